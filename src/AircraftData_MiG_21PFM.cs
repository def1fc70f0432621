/*
 * Builds the flight model, engine, weapons and sensor data for one aircraft type, entirely inside
 * its constructor, by assigning inherited AircraftData fields and then loading lookup tables.
 * Scalar fields and local factor arrays are set first. InitData is then called, and only after it
 * are the roll-rate, drag, control and thrust tables loaded from those arrays. The
 * operator-specific subclasses derive from this class. Because a base constructor always runs
 * before a derived one, they inherit all of this and change only a few identity fields.
 */
using ValleRa.Math;

public class AircraftData_MiG_21PFM : AircraftData {
    public AircraftData_MiG_21PFM() {
        TypeName = "MiG-21PFM";
        DisplayName = "MiG-21PFM 'Fishbed-F'";
        Nation = Nations.NationEnum.SOVIET;
        Year = 1964;
        EndYear = 1975;

        MissionTime = 120;
        Availability = 3;

        CamDistance = 20.0;
        CamHeight = 4.0;

        Desc = "The MiG-21PFM is an improved version of the MiG-21PF with a gun pod.";

        EmptyMass = 5383;
        FuelMass = 2198;

        EmptyInertiaX = 35206.4;
        EmptyInertiaY = 4867.9;
        EmptyInertiaZ = 38642.7;

        ReferenceArea = 23.0;
        ReferenceSpan = 7.15;
        ReferenceChord = 4.01;

        StallSpeed = 71.79;
        CruiseSpeed = 193.67;
        ClimbSpeed = 267.95;
        CornerSpeed = 238.21;
        MaxG = 8.5;

        MaxSpeedSL = 361.11;
        MachLimit = 2.1;
        MachLimitDry = 0.98;
        Ceiling = 19000;

        // Only Cmde and Clda among the coefficients get Mach factor arrays further down. Every
        // other coefficient in this constructor is a single constant.
        CLa = 3.2413;
        CD0 = 0.0173;
        CDL = 0.0083;

        Cmq = -12.3698;
        Cmad = -1.1099;

        Cyb = -0.7634;
        Cyp = -0.0293;
        Cyr = 0.5335;

        Clb = -0.056;
        Clp = -0.1947;
        Clr = 0.0515;

        Cnb = 0.1915;
        Cnp = 0.0109;
        Cnr = -1.1879;

        Xac = -0.8281;

        ThrottleRate = 0.4;
        PitchControlRate = 1.0;

        RollControlRate = 2.0;

        MaxAlpha = 26.66;

        MaxRollRate = 231.61;
        MaxRollRateSpeed = 231.63;

        // The 21 factors go into CD0MachTable after InitData. The declared length must equal the
        // number of values, or the code does not compile. The values stay at 1.000 for the first
        // seven entries and jump from 1.023 to 1.945 between the tenth and the eleventh.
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
            2.088,
            2.116,
            2.127,
            2.113,
            2.105,
            2.096,
            2.079,
            2.050,
            2.018
        };

        // With hasAfterburner set, both a wet and a dry thrust table are built below. Each is
        // scaled by its own sea-level figure.
        hasAfterburner = true;

        SLThrustWet = 60556.1;
        SLThrustDry = 38245.9;

        // These 34 factors fall from 1.000 and end at 0.000. They go to EngineAltitudeTable.Set
        // with 609.6 as the first argument, where the Mach tables get 0.1.
        double[] thrp_x = new double[34] {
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
            0.096,
            0.087,
            0.000
        };

        // The wet thrust factors dip below 1.000 in the second to fourth entries, climb to 4.069
        // and end at 0.000. After loading they are multiplied by SLThrustWet, so 4.069 becomes
        // about 4.069 × 60556.1 ≈ 246403.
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

        // The dry thrust factors are scaled by SLThrustDry after loading. The peak of 1.889
        // becomes about 1.889 × 38245.9 ≈ 72246.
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

        // The cmde_mach_x factors go into CmdeMachTable. They are 1.000 for eight entries, 0.979
        // for two, then 0.826 to the end.
        Cmde = -0.1792;
        double[] cmde_mach_x = new double[21] {
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            1.000,
            0.979,
            0.979,
            0.826,
            0.826,
            0.826,
            0.826,
            0.826,
            0.826,
            0.826,
            0.826,
            0.826,
            0.826,
            0.826
        };

        // The clda_mach_x factors start above 1.000 at 1.287, reach 1.000 at the fifth entry and
        // fall to 0.326 by the last.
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

        // MissileTypeNames and MissileCounts are parallel arrays sized by NumMissileTypes, so the
        // same index describes one missile type in both.
        NumMissileTypes = 1;
        MissileTypeNames = new string[NumMissileTypes];
        MissileCounts = new int[NumMissileTypes];

        MissileTypeNames[0] = "AA-2";
        MissileCounts[0] = 2;

        // NumTotalMissiles equals the sum of MissileCounts, which is 2, and it sizes
        // MissilePositions with one entry per missile. The two positions mirror each other in x.
        NumTotalMissiles = 2;
        MissilePositions = new Vector3D[NumTotalMissiles];
        MissilePositions[0] = new Vector3D(-2.10, -0.58, -0.55);
        MissilePositions[1] = new Vector3D(2.10, -0.58, -0.55);

        NumGunTypes = 1;
        GunTypeNames = new string[NumGunTypes];

        GunCounts = new int[NumGunTypes];

        GunTypeNames[0] = "GP_GP9";

        GunCounts[0] = 1;
        IsGunPod = true;

        NumTotalGuns = 1;
        GunPositions = new Vector3D[NumTotalGuns];
        GunPositions[0].x = 0.00;
        GunPositions[0].y = 1.88;
        GunPositions[0].z = -0.72;

        // GunAmmoCounts is sized by NumTotalGuns like GunPositions, so it is indexed per gun, not
        // per gun type.
        GunAmmoCounts = new int[NumTotalGuns];
        GunAmmoCounts[0] = 200;

        RadarName = "RP-21M";
        HasRadar = true;
        RadarRange = 10000;
        HasRWR = true;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-3.63, -2.57, -0.18);
        WingtipPositions[1] = new Vector3D(3.63, -2.57, -0.18);

        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0.0, -6.0, 0.0);

        // InitData is called once every scalar field above is assigned, so any of them it reads
        // already hold their final values. The table loads come after it.
        InitData();

        // SetRollRateTable takes MaxRollRate and MaxRollRateSpeed as arguments, so both must be
        // assigned before this call.
        SetRollRateTable(MaxRollRate,MaxRollRateSpeed);

        CD0MachTable.Set(0.1,0,cd0_x);
        CmdeMachTable.Set(0.1,0,cmde_mach_x);
        CldaMachTable.Set(0.1,0,clda_mach_x);

        // Unlike the two thrust tables, EngineAltitudeTable gets no MultiplyValues call, so it
        // keeps the factors from thrp_x as loaded.
        EngineAltitudeTable.Set(609.6,0,thrp_x);
        WetThrustTable.Set(0.1,0,thrw_x);
        // MultiplyValues comes after Set so that it acts on the factors just loaded from thrw_x.
        // Swapping the two calls would leave those factors unscaled.
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1,0,thrd_x);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
