/*
 * Builds the flight model, engine, weapons, sensors and animation data for one MiG-23 type,
 * entirely inside its constructor. Inherited scalar fields, factor arrays, per-missile positions
 * and angles, and a two-column animation table are assigned first. InitData is then called, and
 * afterwards the roll-rate, drag, control and thrust tables are loaded, with both thrust tables
 * scaled by their sea-level values. A Syrian subclass reuses all of this and changes only a few
 * identity fields.
 */
using ValleRa.Math;

public class AircraftData_MiG_23MF : AircraftData {
    public AircraftData_MiG_23MF() {
        TypeName = "MiG-23MF";
        DisplayName = "MiG-23MF 'Flogger-B'";
        Nation = Nations.NationEnum.EGERMANY;
        Year = 1978;
        EndYear = 1990;
        // MinorVersion and IsExport are both set true here. A subclass that needs a different
        // value must assign it itself, as the Syrian subclass does with MinorVersion.
        MinorVersion = true;
        IsExport = true;

        MissionTime = 180;
        Availability = 1;

        CamDistance = 22.5;
        CamHeight = 4.5;

        Desc = "The MiG-23MF is an export version of the MiG-23M for Warsaw Pact countries.";

        EmptyMass = 10890;
        FuelMass = 4090;

        EmptyInertiaX = 91787.1;
        EmptyInertiaY = 23308.6;
        EmptyInertiaZ = 127105.8;

        ReferenceArea = 35.3;
        ReferenceSpan = 11.0;
        ReferenceChord = 3.0;

        StallSpeed = 68.37;
        CruiseSpeed = 203.74;
        ClimbSpeed = 377.64;
        CornerSpeed = 261.11;
        MaxG = 8.0;

        MaxSpeedSL = 375.00;
        MachLimit = 2.354;
        MachLimitDry = 0.98;
        Ceiling = 17500;

        CLa = 3.8072;
        CD0 = 0.0151;
        CDL = 0.0094;

        Cmq = -20.3607;
        Cmad = -2.7825;

        Cyb = -0.3374;
        Cyp = -0.0036;
        Cyr = 0.1214;

        Clb = 0;
        Clp = -0.25;
        Clr = -0.0016;

        Cnb = 0.0265;
        Cnp = -0.0039;
        Cnr = -0.5955;

        Xac = -0.5966;

        ThrottleRate = 0.5;
        PitchControlRate = 1.0;

        RollControlRate = 2.0;

        MaxAlpha = 24.03;

        MaxRollRate = 125.42;
        MaxRollRateSpeed = 236.15;

        // There are 25 drag factors. The trailing comma after the last value is allowed in C# and
        // adds no element. The factors peak at 1.567 in the twelfth entry and then ease down to
        // 1.275.
        double[] cd0_x = new double[25] {
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.005,
            1.020,
            1.035,
            1.011,
            1.029,
            1.567,
            1.468,
            1.428,
            1.397,
            1.372,
            1.358,
            1.345,
            1.334,
            1.325,
            1.317,
            1.307,
            1.298,
            1.286,
            1.275,
        };

        hasAfterburner = true;

        SLThrustWet = 122583.1;
        SLThrustDry = 81395.2;

        // These 31 altitude factors fall from 1.000 and end at 0.000. The declared size must match
        // the number of values.
        double[] thrp_x = new double[31] {
            1.000,
            0.952,
            0.906,
            0.860,
            0.816,
            0.773,
            0.731,
            0.691,
            0.652,
            0.614,
            0.578,
            0.543,
            0.509,
            0.477,
            0.446,
            0.416,
            0.388,
            0.361,
            0.335,
            0.303,
            0.275,
            0.249,
            0.227,
            0.206,
            0.187, 
            0.170,
            0.154,
            0.140,
            0.127,
            0.115,
            0.000
        };

        // The 26 wet thrust factors are scaled by SLThrustWet after loading. The highest value,
        // 4.772, becomes about 4.772 × 122583.1 ≈ 584967, and the final 0.000 stays zero.
        double[] thrw_x = new double[26] {
            1.000,
            0.979,
            0.972,
            0.979,
            1.000,
            1.035,
            1.084,
            1.149,
            1.230,
            1.329,
            1.448,
            1.581,
            1.734,
            1.908,
            2.105,
            2.328,
            2.579,
            2.859,
            3.170,
            3.480,
            3.782,
            4.069,
            4.335,
            4.571,
            4.772,
            0.000
        };

        // The 26 dry thrust factors are scaled by SLThrustDry after loading. The peak of 1.889
        // becomes about 1.889 × 81395.2 ≈ 153756.
        double[] thrd_x = new double[26] {
            1.000,
            0.968,
            0.952,
            0.948,
            0.955,
            0.975,
            1.006,
            1.046,
            1.098,
            1.160,
            1.231,
            1.305,
            1.382,
            1.463,
            1.545,
            1.626,
            1.701,
            1.770,
            1.827,
            1.868,
            1.889,
            1.884,
            1.849,
            1.814,
            1.781,
            0.000
        };

        // The cmde_mach_x factors go into CmdeMachTable. They are 1.000 for eight entries, step
        // down through 0.992, 0.959 and 0.925, then hold at 0.9 to the end.
        Cmde = -0.2804;
        double[] cmde_mach_x = new double[25] {
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            0.992,
            0.959,
            0.925,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9,
            0.9
        };

        // The clda_mach_x factors stay near 1.000 for the first ten entries, drop to 0.686 at the
        // eleventh and settle at 0.092 for the last five.
        Clda = 0.0127;
        double[] clda_mach_x = new double[25] {
            0.990,
            0.991,
            0.993,
            0.996,
            1.000,
            1.000,
            1.000,
            0.992,
            0.976,
            0.961,
            0.686,
            0.571,
            0.433,
            0.340,
            0.271,
            0.219,
            0.173,
            0.144,
            0.115,
            0.098,
            0.092,
            0.092,
            0.092,
            0.092,
            0.092
        };

        // The counts array is allocated before the names array here. Pairing still comes from the
        // index alone, with AA-2D at 0 and AA-7A at 1, each with a count of 2.
        NumMissileTypes = 2;
        MissileCounts = new int[NumMissileTypes];
        MissileTypeNames = new string[NumMissileTypes];

        MissileCounts[0] = 2;
        MissileTypeNames[0] = "AA-2D";
        MissileCounts[1] = 2;
        MissileTypeNames[1] = "AA-7A";

        // NumTotalMissiles equals 2 + 2 = 4 and sizes both MissilePositions and MissileAngles.
        NumTotalMissiles = 4;
        MissilePositions = new Vector3D[NumTotalMissiles];
        MissilePositions[0] = new Vector3D(-0.43, 1.31, -0.80);
        MissilePositions[1] = new Vector3D(0.43, 1.31, -0.80);
        MissilePositions[2] = new Vector3D(-1.47, 0.24, -0.10);
        MissilePositions[3] = new Vector3D(1.47, 0.24, -0.10);

        // MissileAngles has one entry per missile, at the same index as its position. The first
        // pair differs only in the sign of the third component, and the second pair is identical.
        MissileAngles = new Angles3D[NumTotalMissiles];
        MissileAngles[0] = new Angles3D(0, -1, 10);
        MissileAngles[1] = new Angles3D(0, -1, -10);
        MissileAngles[2] = new Angles3D(0, -1, 0);
        MissileAngles[3] = new Angles3D(0, -1, 0);

        NumGunTypes = 1;
        GunTypeNames = new string[NumGunTypes];

        GunCounts = new int[NumGunTypes];

        GunTypeNames[0] = "23MM_GSH23";

        GunCounts[0] = 1;

        NumTotalGuns = 1;
        GunPositions = new Vector3D[NumTotalGuns];
        GunPositions[0].x = 0.00;
        GunPositions[0].y = 3.36;
        GunPositions[0].z = -0.57;

        // Ammo is stored per gun, sized by NumTotalGuns like GunPositions.
        GunAmmoCounts = new int[NumTotalGuns];
        GunAmmoCounts[0] = 200;
        

        NumTotalGuns = 1;
        GunPositions = new Vector3D[NumTotalGuns];
        GunPositions[0].x = 0.00;
        GunPositions[0].y = 3.36;
        GunPositions[0].z = -0.57;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-3.76, -5.47, 0.2);
        WingtipPositions[1] = new Vector3D(3.76, -5.47, 0.2);

        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0.0, -6.0, 0.0);

        RadarName = "S-23E";
        HasRadar = true;
        RadarRange = 35000;
        HasRWR = true;

        // In each row, the first column rises in order. The second column holds 1.0 up to 0.40,
        // 0.480 from 0.41 to 0.80, and 0.000 from 0.81. Because each drop happens across a 0.01
        // gap, the value changes almost as a step.
        double[,] animation_mach = new double[,]
        {
            {0.40,1.0},
            {0.41,0.480},
            {0.80,0.480},
            {0.81,0.000}
        };

        AnimationTableMach = new TablePair(animation_mach);
        AnimationMachControlRate = 0.2;

        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0.0, -6.0, 0.0);

        // InitData is called after every scalar field and AnimationTableMach are assigned. The
        // table loads below come after it.
        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1,0,cd0_x);
        CmdeMachTable.Set(0.1,0,cmde_mach_x);
        CldaMachTable.Set(0.1,0,clda_mach_x);

        // EngineAltitudeTable is never scaled, unlike the two thrust tables, so it keeps the
        // factors from thrp_x as loaded.
        EngineAltitudeTable.Set(609.6,0,thrp_x);
        WetThrustTable.Set(0.1,0,thrw_x);
        // MultiplyValues comes after Set so that it scales the factors just loaded. Swapping the
        // two calls would leave them unscaled.
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1,0,thrd_x);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
