/// <summary>
/// Configures a type with one exhaust position using the same constructor sequence as the other
/// aircraft. It assigns scalar flight and handling values, then builds local Mach and altitude
/// arrays, weapons, sensors and effect positions. It finishes with InitData, SetRollRateTable and
/// the table Set and MultiplyValues calls. It also sets a slat field and an alpha animation table,
/// which is built from a 2 by 2 array and rescaled before InitData runs.
/// </summary>
public class AircraftData_F_16A : AircraftData
{
    public AircraftData_F_16A()
    {
        TypeName = "F-16A";
        DisplayName = "F-16A Fighting Falcon";
        Nation = Nations.NationEnum.USAF;
        Year = 1978;
        EndYear = 1993;
        MissionTime = 240;
        Availability = 2;
        CamDistance = 19;
        CamHeight = 4;
        Desc = "The F-16A is a light-weight, low-cost, air-superiority day fighter for the US Air Force.";
        EmptyMass = 7076.2;
        FuelMass = 3152.5;
        EmptyInertiaX = 57585.9;
        EmptyInertiaY = 9797.5;
        EmptyInertiaZ = 65103.2;
        ReferenceArea = 27.87;
        ReferenceSpan = 9.14;
        ReferenceChord = 3.45;
        StallSpeed = 57.79;
        CruiseSpeed = 191.74;
        ClimbSpeed = 267.95;
        CornerSpeed = 204.02;
        MaxG = 9.0;
        MaxSpeedSL = 401.5;
        MachLimit = 2.023;
        MachLimitDry = 0.98;
        Ceiling = 17617;
        CLa = 4.1865;
        CD0 = 0.0159;
        CDL = 0.0119;
        Cmq = -11.6464;
        Cmad = -1.7407;
        Cyb = -1.0959;
        Cyp = -0.0435;
        Cyr = 0.5596;
        Clb = -0.0899;
        Clp = -0.345;
        Clr = -0.0021;
        Cnb = 0.182;
        Cnp = -0.0080;
        Cnr = -1.7067;
        Xac = -0.456;
        ThrottleRate = 0.5;
        PitchControlRate = 5;
        RollControlRate = 10;
        MaxAlpha = 27.6;
        MaxRollRate = 397.17;
        MaxRollRateSpeed = 204.02;
        SlatAlphaDelta = 2;
        // The 22 entries equal the length of Cmdetable and Cldatable, and of the two Mach thrust
        // arrays once their trailing 0.0 is left aside. The factor jumps from 1 at the 10th entry
        // to 3.218 at the 11th.
        double[] cd0table = { 1, 1, 1, 1, 1, 1, 0.987, 0.994, 1, 1,
            3.218, 3.234, 3.315, 3.33, 3.237, 3.135, 3.037, 2.946, 2.869, 2.798, 2.736, 2.679 };

        hasAfterburner = true;
        SLThrustWet = 106001.1;
        SLThrustDry = 65255.4;
        // Holds 31 entries ending in 0.0, and the first 30 equal the F-15A altitude array. The two
        // Mach arrays below likewise repeat the F-15A's first 22 entries before their closing 0.0.
        double[] wetthrusttable = { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68,
            0.636, 0.593, 0.553, 0.515, 0.479, 0.444,  0.412,  0.382, 0.353, 0.326,
            0.3, 0.277,  0.25,  0.227,  0.206,  0.187,  0.17,  0.155,  0.14,
            0.128,  0.116,   0.105, 0.096, 0.0 };
        // MultiplyValues(106001.1) makes the 11th entry 1.596 stand for about 169,178. That is
        // exactly half the F-15A figure, because SLThrustWet here is half of 212002.2.
        double[] wetthrusttableM = { 1, 0.98, 0.98, 0.99, 1.02,  1.071,
            1.131, 1.212, 1.323, 1.444, 1.596, 1.768,  1.97,  2.192,  2.424,
            2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 0.0 };
        double[] drythrusttable = { 1, 0.974, 0.957, 0.965, 0.983, 1.017,   1.07,
            1.139, 1.226, 1.357, 1.496, 1.678,   1.896,   2.148, 2.4, 2.443,
            2.487, 2.53, 2.583, 2.643, 2.704, 2.765,   0.0 };
        Cmde = -0.2766;
        double[] Cmdetable = { 1,     1,      1,      1,      1,      1,
					0.993,   0.972,   0.946,   0.946, 0.936,  0.887,   0.567,
					0.457,  0.448,  0.448,  0.448,  0.448,  0.448,  0.448,
					0.448,  0.448};
        Clda = 0.0536;
        double[] Cldatable = { 1.26, 1.244, 1.196, 1.114, 1, 0.985,   0.978,   0.963,
					0.963,   0.978,  0.97,   0.844,   0.733, 0.637, 0.556,
					0.496, 0.444, 0.4,  0.378,  0.341,   0.326,   0.312
					 };

        NumMissileTypes = 1;
        // NumMissileTypes sizes both arrays before index 0 is filled. NumTotalMissiles, 6, equals
        // MissileCounts[0] and sets the lengths of MissilePositions and MissileAngles.
        MissileCounts = new int[NumMissileTypes];
        MissileTypeNames = new string[NumMissileTypes];
        MissileCounts[0] = 6;
        MissileTypeNames[0] = "AIM-9L";
        NumTotalMissiles = 6;
        MissilePositions = new ValleRa.Math.Vector3D[6];
        // Pairs 0 and 1, 2 and 3, and 4 and 5 mirror in x. Only the outer pair at x ±4.85 has a
        // nonzero third angle component, 90 and -90; the rest use 0.
        MissilePositions[0] = new ValleRa.Math.Vector3D(-3.9, -1.1, -0.49);
        MissilePositions[1] = new ValleRa.Math.Vector3D(3.9, -1.1, -0.49);
        MissilePositions[2] = new ValleRa.Math.Vector3D(-3.03, -0.72, -0.5);
        MissilePositions[3] = new ValleRa.Math.Vector3D(3.03, -0.72, -0.5);
        MissilePositions[4] = new ValleRa.Math.Vector3D(-4.85, -1.31, -0.08);
        MissilePositions[5] = new ValleRa.Math.Vector3D(4.85, -1.31, -0.08);
        MissileAngles = new ValleRa.Math.Angles3D[6];
        MissileAngles[0] = new ValleRa.Math.Angles3D(0, -3, 0);
        MissileAngles[1] = new ValleRa.Math.Angles3D(0, -3, 0);
        MissileAngles[2] = new ValleRa.Math.Angles3D(0, -3, 0);
        MissileAngles[3] = new ValleRa.Math.Angles3D(0, -3, 0);
        MissileAngles[4] = new ValleRa.Math.Angles3D(0, -2.5, 90);
        MissileAngles[5] = new ValleRa.Math.Angles3D(0, -2.5, -90);

        NumGunTypes = 1;
        GunTypeNames = new string[]{"20MM_M61A1"};
        GunCounts = new int[] { 1 };
        GunLoadedMasses = new double[] { 136.4 };
        NumTotalGuns = 1;
        GunPositions = new ValleRa.Math.Vector3D[1];
        GunPositions[0] = new ValleRa.Math.Vector3D(-0.74, 2.87, 0.17);
        GunAmmoCounts = new int[] { 515 };

        HasRadar = true;
        RadarRange = 74080;
        HasRWR = true;
        ChaffCount = 60;
        FlareCount = 60;
        // Each row pairs a key with a value, 12 with 0 and 18 with 1. The keys are written in
        // degrees, which is why MultiplyScale must run after construction.
        double[,] values = new double[2, 2] { { 12.0, 0.0 }, { 18.0, 1.0} };
        AnimationTableAlpha = new ValleRa.Math.TablePair(values, false);
        // Misc.deg2rad converts the 12° and 18° keys to radians (about 0.209 and 0.314).
        AnimationTableAlpha.MultiplyScale(ValleRa.Math.Misc.deg2rad);
        AnimationAlphaControlRate = 2;
        WingtipPositions = new ValleRa.Math.Vector3D[2];
        WingtipPositions[0] = new ValleRa.Math.Vector3D(-4.58, -1.55, 0);
        WingtipPositions[1] = new ValleRa.Math.Vector3D(4.58, -1.55, 0);
        ExhaustPositions = new ValleRa.Math.Vector3D[1];
        ExhaustPositions[0] = new ValleRa.Math.Vector3D(0, -6.1, 0);
        InitData();
        // SetRollRateTable receives 397.17 and 204.02; MaxRollRateSpeed was set equal to
        // CornerSpeed above.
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
