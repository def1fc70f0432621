/// <summary>
/// Fills in the flight-model, weapon and effect parameters for one aircraft type inside a
/// constructor, and a derived class then reuses all of them while changing only identity and
/// service fields. The base constructor assigns inherited scalar properties and builds local arrays
/// of relative factors. It sets the missile, gun, wingtip and exhaust positions, then calls
/// InitData, SetRollRateTable and the table Set and MultiplyValues methods in that order. C# runs
/// the base constructor to completion before the derived body, so those calls see the base type's
/// values, and the derived class's assignments land only afterwards.
/// </summary>
public class AircraftData_F_104A : AircraftData
{
    public AircraftData_F_104A()
    {
        TypeName = "F-104A";
        DisplayName = "F-104A Starfighter";
        Nation = Nations.NationEnum.USAF;
        Year = 1958;
        EndYear = 1962;
        MinorVersion = true;
        MissionTime = 120;
        Availability = 1;
        CamDistance = 20;
        CamHeight = 4;
        Desc = "The F-104A, entering service with the US Air Defense Command, is the world's first Mach 2 interceptor.";
        EmptyMass = 5697.7;
        FuelMass = 2630.2;
        EmptyInertiaX = 61237.7;
        EmptyInertiaY = 3708.1;
        EmptyInertiaZ = 62343.1;
        ReferenceArea = 18.22;
        ReferenceSpan = 6.69;
        ReferenceChord = 2.91;
        CGPosition = new ValleRa.Math.Vector3D(0, 1, 0);
        StallSpeed = 59.26;
        CruiseSpeed = 195.34;
        ClimbSpeed = 267.95;
        CornerSpeed = 180.59;
        MaxG = 7.33;
        MaxSpeedSL = 344.22;
        MachLimit = 2.2;
        MachLimitDry = 0.98;
        Ceiling = 16825;
        CLa = 3.8535;
        CD0 = 0.03;
        CDL = 0.0122;
        Cmq = -19.3494;
        Cmad = -1.5999;
        Cyb = -1.17;
        Cyp = 0.0263;
        Cyr = 0.3785;
        Clb = -0.1751;
        Clp = -0.285;
        Clr = 0.2649;
        Cnb = 1.5549;
        Cnp = -0.14;
        Cnr = -4.0539;
        Xac = -0.4803;
        ThrottleRate = 0.5;
        PitchControlRate = 1;
        RollControlRate = 2;
        MaxAlpha = 26.12;
        MaxRollRate = 278.48;
        MaxRollRateSpeed = 180.56;
        // The 24 entries here match Cmdetable and Cldatable in length, and all three go to their
        // Set calls with the same 0.1 and 0.0 arguments, so entry n of each lines up. The first
        // six factors are exactly 1, and the value jumps from 1.047 at the 10th entry to 2.567 at
        // the 11th.
        double[] cd0table = { 1, 1, 1, 1, 1, 1,	1.015, 1.031, 1.047, 1.047,
            2.567, 1.942, 1.832, 1.683, 1.58, 1.501, 1.434, 1.378, 1.335, 1.294, 1.257, 1.221, 1.19, 1.161 };

        hasAfterburner = true;
        SLThrustWet = 65833.7;
        SLThrustDry = 42702.9;
        // Holds 30 entries ending in 0.0, like the other thrust arrays, and goes to
        // EngineAltitudeTable with 609.6 as its first argument instead of the 0.1 the Mach-named
        // tables get.
        double[] wetthrusttable = { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731,
            0.691, 0.652, 0.614, 0.578, 0.543, 0.509,  0.477,  0.446, 0.416,
            0.388, 0.361,  0.335,  0.303, 0.275,  0.249,  0.227,  0.206,  0.187,
            0.17,  0.154,  0.14,   0.127, 0.0 };
        // Entries are ratios to the first entry, 1, and the table is later passed SLThrustWet
        // through MultiplyValues. For example, the 11th entry 1.448 times 65833.7 gives about
        // 95,327. This array and drythrusttable both hold 25 entries.
        double[] wetthrusttableM = { 1, 0.979, 0.972, 0.979, 1, 1.035,  1.084,
            1.149, 1.23, 1.329, 1.448, 1.581,  1.734,  1.908, 2.105, 2.328,  2.579,
            2.859, 3.17, 3.48, 3.782, 4.069, 4.335, 4.571, 0.0 };
        double[] drythrusttable = {  1, 0.968, 0.952, 0.948, 0.955, 0.975,
            1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626,
            1.701, 1.77, 1.827,  1.868, 1.889,  1.884,  1.849,  1.814, 0.0 };
        Cmde = -0.3719;
        double[] Cmdetable = { 1,     1,      1,      1,      1,      1,
					0.981, 0.948, 0.907, 0.907, 0.75,  0.686,  0.686,
					0.686, 0.686, 0.686,  0.686,   0.686,  0.686,  0.686,
					0.686, 0.686,  0.686,   0.686};
        Clda = 0.0257;
        double[] Cldatable = {1.268, 1.251, 1.201, 1.117, 1, 0.985,
					0.978,  0.963,  0.963, 0.978, 0.97,  0.844,   0.733,
					0.637,  0.556,  0.496, 0.444, 0.4,  0.378,   0.341,
					0.326,  0.312,   0.298,   0.285
					};

        // NumTotalMissiles must equal the sum of MissileCounts, here 2, and sets the lengths of
        // MissilePositions and MissileAngles. The two positions mirror in x, and the third angle
        // component flips from 90 to -90.
        NumMissileTypes = 1;
        MissileTypeNames = new string[] {"AIM-9B"};
        MissileCounts = new int[] { 2 };
        NumTotalMissiles = 2;
        MissilePositions = new ValleRa.Math.Vector3D[2];
        MissilePositions[0] = new ValleRa.Math.Vector3D(-3.51, -0.18, -0.51);
        MissilePositions[1] = new ValleRa.Math.Vector3D(3.51, -0.18, -0.51);
        MissileAngles = new ValleRa.Math.Angles3D[2];
        MissileAngles[0] = new ValleRa.Math.Angles3D(0, 0, 90);
        MissileAngles[1] = new ValleRa.Math.Angles3D(0, 0, -90);

        NumGunTypes = 1;
        GunTypeNames = new string[]{"20MM_M61A1"};
        GunCounts = new int[] { 1 };
        GunLoadedMasses = new double[] { 192.0 };
        NumTotalGuns = 1;
        GunPositions = new ValleRa.Math.Vector3D[1];
        GunPositions[0] = new ValleRa.Math.Vector3D(-0.55, 7.06, -0.07);
        GunAmmoCounts = new int[] { 725 };

        WingtipPositions = new ValleRa.Math.Vector3D[2];
        WingtipPositions[0] = new ValleRa.Math.Vector3D(-3.32, 0.11, -0.46);
        WingtipPositions[1] = new ValleRa.Math.Vector3D(3.32, 0.11, -0.46);
        ExhaustPositions = new ValleRa.Math.Vector3D[1];
        ExhaustPositions[0] = new ValleRa.Math.Vector3D(0, -5.19, 0.33);

        // By now MaxRollRate and MaxRollRateSpeed hold 278.48 and 180.56, the values passed on the
        // next line.
        InitData();
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
        CD0MachTable.Set(0.1, 0.0, cd0table);
        CmdeMachTable.Set(0.1, 0.0, Cmdetable);
        CldaMachTable.Set(0.1, 0.0, Cldatable);
        EngineAltitudeTable.Set(609.6, 0.0, wetthrusttable);
        WetThrustTable.Set(0.1, 0.0, wetthrusttableM);
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1, 0.0, drythrusttable);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}

public class AircraftData_F_104A_JO : AircraftData_F_104A
{
    /// <summary>
    /// Only identity and service fields change here. Because this body runs after the base
    /// constructor has already called InitData and filled the tables, anything InitData derived
    /// from Nation, Year or Availability keeps the base values.
    /// </summary>
    public AircraftData_F_104A_JO()
    {
        TypeName = "F-104A_JO";
        Nation = Nations.NationEnum.JORDAN;
        Year = 1968;
        EndYear = 1976;
        MinorVersion = false;
        IsExport = true;
        Availability = 1;
        Desc = "The F-104A is exported to Jordan under the US Military Assistance Program.";
    }
}
