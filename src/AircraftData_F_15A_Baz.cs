/// <summary>
/// Sets up the flight model, armament, sensors and countermeasures for a type with two exhaust
/// positions, plus a derived variant that reuses all of it. The base constructor fills the
/// inherited properties and five local factor arrays, and sizes the missile arrays from
/// NumMissileTypes and NumTotalMissiles. It then calls InitData, SetRollRateTable and the table
/// setters in that fixed order. The derived constructor runs after all of that and overwrites only
/// identity fields and ECMStrength; the tables, weapons and other sensor fields pass through
/// unchanged.
/// </summary>
public class AircraftData_F_15A : AircraftData
{
    public AircraftData_F_15A()
    {
        TypeName = "F-15A";
        DisplayName = "F-15A Eagle";
        Nation = Nations.NationEnum.USAF;
        Year = 1976;
        EndYear = 1997;
        MissionTime = 240;
        Availability = 3;
        HitPoints = 4;
        CamDistance = 22;
        CamHeight = 4.5;
        Desc = "The F-15A is a Mach 2 air-superiority fighter for the US Air Force replacing the F-4.";
        EmptyMass = 12474;
        FuelMass = 5216.4;
        EmptyInertiaX = 260995.5;
        EmptyInertiaY = 31548.9;
        EmptyInertiaZ = 286808.2;
        ReferenceArea = 56.49;
        ReferenceSpan = 13.01;
        ReferenceChord = 4.86;
        StallSpeed = 56.5;
        CruiseSpeed = 177.95;
        ClimbSpeed = 267.95;
        CornerSpeed = 172.44;
        MaxG = 7.33;
        MaxSpeedSL = 411.79;
        MachLimit = 2.54;
        MachLimitDry = 1.03;
        Ceiling = 19812;
        CLa = 4.5577;
        CD0 = 0.018;
        CDL = 0.0113;
        Cmq = -24.1996;
        Cmad = -2.0091;
        Cyb = -0.7831;
        Cyp = -0.0292;
        Cyr = 0.3216;
        Clb = -0.0672;
        Clp = -0.3002;
        Clr = 0.0322;
        Cnb = 0.1780;
        Cnp = -0.093;
        Cnr = -1.4692;
        Xac = -1.708;
        MaxAlpha = 24.9;
        MaxRollRate = 161.03;
        MaxRollRateSpeed = 191.02;
        // All 27 entries match Cmdetable and Cldatable in length, and all three arrays go to Set
        // with 0.1 and 0.0. The factor jumps from 1 at the 10th entry to 3.312 at the 11th.
        double[] cd0table = { 1, 1, 1, 1, 1, 1, 0.982, 0.993, 1.001, 1,
            3.312, 3.201, 3.135, 3.057, 2.968, 2.787, 2.627, 2.492, 2.381, 2.287, 2.206, 2.131, 2.064, 2.002, 1.946, 1.904, 1.855 };

        hasAfterburner = true;
        SLThrustWet = 212002.2;
        SLThrustDry = 130510.8;
        ThrottleRate = 0.5;
        // The altitude array here runs to 35 entries, five more than the F-104A one, before its
        // closing 0.0.
        double[] wetthrusttable = { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68,
            0.636, 0.593, 0.553, 0.515, 0.479, 0.444,  0.412,  0.382, 0.353, 0.326,
            0.3, 0.277,  0.25,  0.227,  0.206,  0.187,  0.17,  0.155,  0.14,
            0.128,  0.116,   0.105, 0.096, 0.087,  0.079,   0.072,  0.065, 0.0 };
        // After MultiplyValues(212002.2), the 11th entry 1.596 stands for about 338,356. This
        // array and drythrusttable both hold 28 entries ending in 0.0.
        double[] wetthrusttableM = { 1, 0.98, 0.98, 0.99, 1.02,  1.071,
            1.131, 1.212, 1.323, 1.444, 1.596, 1.768,  1.97,  2.192,  2.424,
            2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 0.0 };
        double[] drythrusttable = { 1, 0.974, 0.957, 0.965, 0.983, 1.017,   1.07,
            1.139, 1.226, 1.357, 1.496, 1.678,   1.896,   2.148, 2.4, 2.443,
            2.487, 2.53, 2.583, 2.643, 2.704, 2.765,   2.696,   2.557, 2.391, 2.209, 1.991, 0.0 };
        Cmde = -0.5274;
        PitchControlRate = 1;
        double[] Cmdetable = { 1,     1,      1,      1,      1,      1,
					0.993,   0.972,   0.946,   0.946, 0.887,  0.887,
								0.887, 0.887, 0.887, 0.887, 0.887,  0.887,  0.887,
								0.887,  0.887, 0.887,  0.887,  0.887,  0.887,  0.887,
								0.887};
        Clda = 0.0287;
        RollControlRate = 4;
        double[] Cldatable = { 1.271, 1.254, 1.203, 1.119, 1, 0.985,   0.978,   0.963,
					0.963,   0.978,  0.97,   0.844,   0.733, 0.637, 0.556,
					0.496, 0.444, 0.4,  0.378,  0.341,   0.326,   0.312,
					0.298,   0.285, 0.285, 0.285, 1 };

        NumMissileTypes = 2;
        // Both arrays are sized from NumMissileTypes, so it must be assigned first. Index 0 and
        // index 1 each pair a name with its count, and NumTotalMissiles, 8, is their sum 4 + 4;
        // that total also sizes MissilePositions and MissileAngles.
        MissileCounts = new int[NumMissileTypes];
        MissileTypeNames = new string[NumMissileTypes];
        MissileCounts[0] = 4;
        MissileTypeNames[0] = "AIM-9J";
        MissileCounts[1] = 4;
        MissileTypeNames[1] = "AIM-7F";
        NumTotalMissiles = 8;
        MissilePositions = new ValleRa.Math.Vector3D[8];
        // Each even index and the odd index after it form a pair with x mirrored. Entries 0 to 3
        // share y 0.81 and z -0.11, while entries 4 to 7 sit at z -0.9, two above and two below in
        // y.
        MissilePositions[0] = new ValleRa.Math.Vector3D(-3.26, 0.81, -0.11);
        MissilePositions[1] = new ValleRa.Math.Vector3D(3.26, 0.81, -0.11);
        MissilePositions[2] = new ValleRa.Math.Vector3D(-2.60, 0.81, -0.11);
        MissilePositions[3] = new ValleRa.Math.Vector3D(2.60, 0.81, -0.11);
        MissilePositions[4] = new ValleRa.Math.Vector3D(-1.63, 1.84, -0.9);
        MissilePositions[5] = new ValleRa.Math.Vector3D(1.63, 1.84, -0.9);
        MissilePositions[6] = new ValleRa.Math.Vector3D(-1.47, -1.85, -0.9);
        MissilePositions[7] = new ValleRa.Math.Vector3D(1.47, -1.85, -0.9);
        MissileAngles = new ValleRa.Math.Angles3D[8];
        MissileAngles[0] = new ValleRa.Math.Angles3D(0, -1, 90);
        MissileAngles[1] = new ValleRa.Math.Angles3D(0, -1, -90);
        MissileAngles[2] = new ValleRa.Math.Angles3D(0, -1, -90);
        MissileAngles[3] = new ValleRa.Math.Angles3D(0, -1, 90);
        MissileAngles[4] = new ValleRa.Math.Angles3D(-1, 0, 45);
        MissileAngles[5] = new ValleRa.Math.Angles3D(1, 0, 45);
        MissileAngles[6] = new ValleRa.Math.Angles3D(-2, -2, 45);
        MissileAngles[7] = new ValleRa.Math.Angles3D(2, -2, 45);

        NumGunTypes = 1;
        GunTypeNames = new string[]{"20MM_M61A1"};
        GunCounts = new int[] { 1 };
        GunLoadedMasses = new double[] { 248.9 };
        NumTotalGuns = 1;
        GunPositions = new ValleRa.Math.Vector3D[1];
        GunPositions[0] = new ValleRa.Math.Vector3D(1.87, 3.07, 0.28);
        GunAmmoCounts = new int[] { 940 };

        // The derived Baz class keeps HasRadar, RadarRange, HasRWR and HasECM from here and
        // replaces only ECMStrength, lowering 60 to 40.
        HasRadar = true;
        RadarRange = 148160;
        HasRWR = true;
        HasECM = true;
        ECMStrength = 60;

        ChaffCount = 60;
        FlareCount = 60;
        WingtipPositions = new ValleRa.Math.Vector3D[2];
        WingtipPositions[0] = new ValleRa.Math.Vector3D(-6.57, -2.69, 0.12);
        WingtipPositions[1] = new ValleRa.Math.Vector3D(6.57, -2.69, 0.12);
        ExhaustPositions = new ValleRa.Math.Vector3D[2];
        ExhaustPositions[0] = new ValleRa.Math.Vector3D(-0.7, -6.5, 0);
        ExhaustPositions[1] = new ValleRa.Math.Vector3D(0.7, -6.5, 0);
        InitData();
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
        CD0MachTable.Set(0.1, 0.0, cd0table);
        CmdeMachTable.Set(0.1, 0.0, Cmdetable);
        // The int literal 0 converts implicitly to the same double 0.0 that the neighbouring Set
        // calls pass.
        CldaMachTable.Set(0.1, 0, Cldatable);
        EngineAltitudeTable.Set(609.6, 0.0, wetthrusttable);
        WetThrustTable.Set(0.1, 0.0, wetthrusttableM);
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1, 0.0, drythrusttable);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}

public class AircraftData_F_15A_Baz : AircraftData_F_15A
{
    /// <summary>
    /// Year receives the same 1976 the base already set, and Availability drops from 3 to 2. These
    /// assignments run after InitData in the base constructor, so anything it derived from them
    /// keeps the base values.
    /// </summary>
    public AircraftData_F_15A_Baz()
    {
        TypeName = "F-15A_Baz";
        DisplayName = "F-15A Baz";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1976;
        EndYear = 2020;
        Availability = 2;
        Desc = "The F-15A Baz (Falcon) is exported to Israel under the 'Peace Fox' program.";
        ECMStrength = 40;
    }
}
