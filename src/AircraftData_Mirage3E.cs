/*
 * Builds the French Mirage IIIE definition, which two other classes derive from. Its constructor
 * sets scalars and arrays, calls InitData, and then fills the tables. A derived constructor runs
 * after this one has finished, so any fields it reassigns replace values that InitData and the
 * tables have already seen.
 */
using ValleRa.Math;

/// <summary>
/// Mirage IIIE
/// </summary>
public class AircraftData_Mirage3E : AircraftData
{
    public AircraftData_Mirage3E()
    {
        TypeName = "Mirage3E";
        DisplayName = "Mirage IIIE";
        Nation = Nations.NationEnum.FRANCE;
        Year = 1964;
        EndYear = 1975;
        MissionTime = 180;
        Availability = 3;
        CamDistance = 20.5;
        CamHeight = 4.0;

        Desc = "The Mirage IIIE is a strike fighter version of the Mirage with additional fuel and avionics.";

        EmptyMass = 7050;
        FuelMass = 2075.7;

        EmptyInertiaX = 56170.2;
        EmptyInertiaY = 6576.9;
        EmptyInertiaZ = 62859.9;

        ReferenceArea = 34.84;
        ReferenceSpan = 8.22;
        ReferenceChord = 5.46;

        StallSpeed = 70.57;
        CruiseSpeed = 189.88;
        ClimbSpeed = 267.95;
        CornerSpeed = 226.03;

        MaxG = 6.7;
        MaxSpeedSL = 386.06;
        MachLimit = 2.2;
        MachLimitDry = 0.98;

        Ceiling = 17700;

        CLa = 2.4858;
        CD0 = 0.0133;
        // This class assigns CDL, while the other direct AircraftData definitions here do not.
        CDL = 0.0070;
        Cmq = -8.227;
        Cmad = -0.2512;
        Cyb = -0.4217;
        Cyp = -0.0120;
        Cyr = 0.3454;
        Clb = -0.0712;
        Clp = -0.1692;
        Clr = 0.0264;
        Cnb = 0.4074;
        Cnp = -0.0011;
        Cnr = -1.5421;
        Xac = -1.0159;

        ThrottleRate = 0.4;

        PitchControlRate = 2.0;
        RollControlRate = 2.0;

        MaxAlpha = 27.58;

        MaxRollRate = 251.95;
        MaxRollRateSpeed = 239.10;

        hasAfterburner = true;
        SLThrustWet = 62760;
        SLThrustDry = 41973.4;

        Cmde = -0.1669;
        Clda = 0.0128;

        // The parallel-array rule holds: counts {2, 1} sum to 3, and the two mirrored wing
        // stations are listed before the centerline one.
        NumMissileTypes = 2;
        MissileTypeNames = new string[] { "AIM-9B", "Matra530" };
        MissileCounts = new int[] { 2, 1 };
        NumTotalMissiles = 3;
        MissilePositions = new Vector3D[3];
        MissilePositions[0] = new Vector3D(-3.07, -2.28, -0.89);
        MissilePositions[1] = new Vector3D(3.07, -2.28, -0.89);
        MissilePositions[2] = new Vector3D(0.00, -0.97, -1.10);
        MissileAngles = new Angles3D[3];
        MissileAngles[0] = new Angles3D(0, -3, 0);
        MissileAngles[1] = new Angles3D(0, -3, 0);
        MissileAngles[2] = new Angles3D(0, -3, 0);

        NumGunTypes = 1;
        GunTypeNames = new string[] { "30MM_DEFA552" };
        GunCounts = new int[] { 2 };
        GunLoadedMasses = new double[] { 65 };
        NumTotalGuns = 2;
        GunPositions = new Vector3D[2];
        GunPositions[0] = new Vector3D(-0.66, 2.35, -0.51);
        GunPositions[1] = new Vector3D(0.66, 2.35, -0.51);
        GunAmmoCounts = new int[] { 125, 125 };

        RadarName = "Cyrano II";
        HasRadar = true;
        RadarRange = 50004;
        // HasRWR is set next to the radar fields, and derived classes inherit it without change.
        HasRWR = true;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-4.02, -3.51, -0.48);
        WingtipPositions[1] = new Vector3D(4.02, -3.51, -0.48);

        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0, -6.09, -0.00);

        // InitData must come after every scalar and array assignment and before the tables.
        // Derived classes do not call it again.
        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
        // This drag table has 24 entries, so with a 0.1 step it reaches Mach 2.3. The jump from
        // 1.027 to 1.818 happens at entry 10, one step earlier than in the CJ tables.
        CD0MachTable.Set(0.1, 0, new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.003, 1.015, 1.027, 1.027, 1.818, 1.801, 1.818, 1.888, 1.858, 1.832, 1.808, 1.777, 1.747, 1.721, 1.695, 1.652, 1.612, 1.572 });
        CldaMachTable.Set(0.1, 0, new double[] { 1.283, 1.266, 1.213, 1.124, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285 });
        EngineAltitudeTable.Set(609.6, 0, new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0 });
        // Both thrust tables gain a 4.571 or 1.814 entry before the trailing 0, which places that
        // 0 one step further out.
        WetThrustTable.Set(0.1, 0, new double[] { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 4.571, 0 });
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1, 0, new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 0 });
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
