/*
 * Builds the flight model, engine, weapons and sensor data for one MiG-21 type, all inside its
 * constructor. Inherited scalar fields and local factor arrays are set first. InitData is called
 * next, and then the roll-rate, drag, control and thrust tables are loaded from the arrays, with
 * both thrust tables scaled by their sea-level values. Two operator subclasses reuse all of this
 * and change only their identity fields afterwards.
 */
using ValleRa.Math;

public class AircraftData_MiG_21bis : AircraftData {
    public AircraftData_MiG_21bis() {
        TypeName = "MiG-21bis";
        DisplayName = "MiG-21bis 'Fishbed-L'";
        Nation = Nations.NationEnum.SOVIET;
        Year = 1972;
        EndYear = 1990;

        MissionTime = 180;
        Availability = 4;

        CamDistance = 20.0;
        CamHeight = 4.0;

        Desc = "The MiG-21bis is the final version of MiG-21 with more powerful engine and improved avionics.";

        EmptyMass = 5895;
        FuelMass = 2388.3;

        EmptyInertiaX = 38555.0;
        EmptyInertiaY = 5330.9;
        EmptyInertiaZ = 42318.1;

        ReferenceArea = 23.0;
        ReferenceSpan = 7.15;
        ReferenceChord = 4.01;

        StallSpeed = 74.68;
        CruiseSpeed = 202.93;
        ClimbSpeed = 267.95;
        CornerSpeed = 248.0;
        MaxG = 8.5;

        MaxSpeedSL = 361.11;
        MachLimit = 2.048;
        MachLimitDry = 0.98;
        Ceiling = 17800;

        CLa = 3.2413;
        CD0 = 0.0173;
        CDL = 0.0083;

        Cmq = -12.6808;
        Cmad = -1.0727;

        Cyb = -0.7678;
        Cyp = -0.0301;
        Cyr = 0.5368;

        Clb = -0.0569;
        Clp = -0.1944;
        Clr = 0.0524;

        Cnb = 0.1918;
        Cnp = 0.0116;
        Cnr = -1.4200;

        Xac = -0.7781;

        ThrottleRate = 0.4;
        PitchControlRate = 1.0;

        RollControlRate = 2.0;

        MaxAlpha = 26.66;

        MaxRollRate = 231.97;
        MaxRollRateSpeed = 231.63;

        // The 21 drag factors go into CD0MachTable after InitData. The declared size must equal
        // the number of values, or the code does not compile. They jump from 1.023 to 1.945
        // between the tenth and the eleventh entry.
        double[] cd0_x = new double[21] {
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.012,
            1.023,
            1.023,
            1.945,
            2.062,
            2.089,
            2.116,
            2.128,
            2.114,
            2.105,
            2.096,
            2.080,
            2.051,
            2.019
        };

        // With the afterburner flag set, a wet table and a dry table are both loaded and scaled
        // below.
        hasAfterburner = true;

        SLThrustWet = 69627.2;
        SLThrustDry = 40207.3;

        // These 32 altitude factors fall from 1.000 and end at 0.000. Adding or removing an entry
        // also means changing the declared size.
        double[] thrp_x = new double[32] {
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
            0.105,
            0.000
        };

        // The wet thrust factors are scaled by SLThrustWet once loaded. The top value of 4.069
        // becomes about 4.069 × 69627.2 ≈ 283313, and the final 0.000 stays zero.
        double[] thrw_x = new double[23] {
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
            0.000
        };

        // The dry thrust factors are scaled by SLThrustDry once loaded. The peak of 1.889 becomes
        // about 1.889 × 40207.3 ≈ 75952, and the final 0.000 stays zero.
        double[] thrd_x = new double[23] {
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
            0.000
        };

        // The cmde_mach_x factors go into CmdeMachTable. They are 1.000 for eight entries, 0.985
        // for two, then 0.831 to the end.
        Cmde = -0.1771;
        double[] cmde_mach_x = new double[21] {
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            0.985,
            0.985,
            0.831,
            0.831,
            0.831,
            0.831,
            0.831,
            0.831,
            0.831,
            0.831,
            0.831,
            0.831,
            0.831
        };

        // The clda_mach_x factors start at 1.287, pass 1.000 at the fifth entry and decline to
        // 0.326 at the last.
        Clda = 0.0121;
        double[] clda_mach_x = new double[21] {
            1.287,
            1.269,
            1.215,
            1.126,
            1.000,
            0.985,
            0.978,
            0.963,
            0.963,
            0.978,
            0.970,
            0.844,
            0.733,
            0.637,
            0.556,
            0.496,
            0.444,
            0.400,
            0.378,
            0.341,
            0.326
        };

        // Missile types are held in parallel arrays. Index 0 pairs AA-8 with a count of 4, and
        // index 1 pairs AA-2C with 2.
        NumMissileTypes = 2;
        MissileTypeNames = new string[NumMissileTypes];
        MissileCounts = new int[NumMissileTypes];

        MissileTypeNames[0] = "AA-8";
        MissileCounts[0] = 4;
        MissileTypeNames[1] = "AA-2C";
        MissileCounts[1] = 2;

        // NumTotalMissiles equals 4 + 2 = 6 and sizes MissilePositions. The six positions form
        // three left and right pairs that differ only in the sign of x.
        NumTotalMissiles = 6;
        MissilePositions = new Vector3D[NumTotalMissiles];
        MissilePositions[0] = new Vector3D(-2.23, -0.58, -0.42);
        MissilePositions[1] = new Vector3D(2.23, -0.58, -0.42);
        MissilePositions[2] = new Vector3D(-2.01, -0.58, -0.7);
        MissilePositions[3] = new Vector3D(2.01, -0.58, -0.7);
        MissilePositions[4] = new Vector3D(-2.68, -1.49, -0.58);
        MissilePositions[5] = new Vector3D(2.68, -1.49, -0.58);

        NumGunTypes = 1;
        GunTypeNames = new string[NumGunTypes];

        GunCounts = new int[NumGunTypes];

        GunTypeNames[0] = "23MM_GSH23";

        GunCounts[0] = 1;

        NumTotalGuns = 1;
        GunPositions = new Vector3D[NumTotalGuns];
        GunPositions[0].x = 0.00;
        GunPositions[0].y = 2.34;
        GunPositions[0].z = -0.64;

        // Ammo is stored per gun, sized by NumTotalGuns like GunPositions, not per gun type.
        GunAmmoCounts = new int[NumTotalGuns];
        GunAmmoCounts[0] = 250;
        
        RadarName = "RP-22";
        HasRadar = true;
        RadarRange = 15000;
        HasRWR = true;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-3.63, -2.57, -0.18);
        WingtipPositions[1] = new Vector3D(3.63, -2.57, -0.18);

        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0.0, -6.0, 0.0);

        // InitData is called once all scalar fields above hold their final values. The table loads
        // below follow it.
        InitData();

        // SetRollRateTable reads MaxRollRate and MaxRollRateSpeed, which are assigned earlier in
        // this constructor.
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1,0,cd0_x);
        CmdeMachTable.Set(0.1,0,cmde_mach_x);
        CldaMachTable.Set(0.1,0,clda_mach_x);

        // EngineAltitudeTable is not passed to MultiplyValues, so it keeps the factors from thrp_x
        // as loaded.
        EngineAltitudeTable.Set(609.6,0,thrp_x);
        WetThrustTable.Set(0.1,0,thrw_x);
        // Each MultiplyValues call follows its Set call so that it scales the factors just loaded.
        // Reversing the order would leave the table unscaled.
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1,0,thrd_x);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
