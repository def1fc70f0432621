/*
 * Sets up the flight model and loadout of one afterburning jet type by filling inherited fields in
 * its constructor. The constructor runs in a fixed order. Scalar coefficients and weapon arrays
 * are assigned first, then InitData is called. Only after that are the roll-rate, drag,
 * roll-control, engine-altitude and thrust tables filled from local arrays. The two thrust arrays
 * hold ratios that the sea-level thrust values scale, so changing SLThrustWet or SLThrustDry
 * rescales every entry of its table.
 */
using ValleRa.Math;

/// <summary>
/// AircraftData_Nesher derives from this class. Its constructor body runs after this one finishes
/// and changes only a few of these values.
/// </summary>
public class AircraftData_Mirage5F : AircraftData {
    public AircraftData_Mirage5F() {
        TypeName = "Mirage5F";

        DisplayName = "Mirage 5F";
        Nation = Nations.NationEnum.FRANCE;

        Year = 1972;
        EndYear = 1975;
        MinorVersion = true;

        MissionTime = 240;

        Availability = 2;
        CamDistance = 20.5;
        CamHeight = 4.0;

        Desc = "The Mirage 5F is a simplified strike-fighter version of the Mirage with additional fuel but with no radar.";

        EmptyMass = 6586.3;
        FuelMass = 2655.9;

        EmptyInertiaX = 52475.7;
        EmptyInertiaY = 6215.5;
        EmptyInertiaZ = 58973.7;

        ReferenceArea = 34.84;
        ReferenceSpan = 8.27;
        ReferenceChord = 5.46;

        StallSpeed = 68.11;
        CruiseSpeed = 190.17;
        ClimbSpeed = 292.44;
        CornerSpeed = 226.40;  //sl-9000m
        MaxG = 6.7;
        MaxSpeedSL = 386.06;
        MachLimit = 2.211;
        MachLimitDry = 0.98;
        Ceiling = 16093.40;

        CLa = 2.5112;

        CD0 = 0.0134;
        CDL = 0.0070;

        Cmq = -7.9260;
        Cmad = -0.2613;

        Cyb = -0.4218;
        Cyp = -0.0121;
        Cyr = 0.3423;

        Clb = -0.0713;
        Clp = -0.1708;
        Clr = 0.0263;

        Cnb = 0.3911;
        Cnp = -0.0012;
        Cnr = -1.4528;

        Xac = -1.0211;

        ThrottleRate = 0.4;
        PitchControlRate = 2;
        RollControlRate = 2;

        MaxAlpha = 27.58;
        MaxRollRate = 248.5;
        MaxRollRateSpeed = 239.5; //Estimated

        // This local array is used only by CD0MachTable.Set below. It has 24 entries, the same
        // count as S552_Mach, and both are loaded with the same first Set arguments (0.1, 0.0).
        double[] CD0Mach = new double[] {
            1,1,1,1,1,
            1,1.005,1.017,1.029,1.053,1.065,
            1.714,1.68,1.645,1.627,1.596,1.564,1.535,1.508,1.485,1.464,1.427,1.391,1.357
        };

        hasAfterburner = true;

        // These two values scale the thrust ratio arrays below. After MultiplyValues, the first
        // WetThrust entry becomes 1 × 62760 = 62760 and the second becomes .979 × 62760 =
        // 61442.04.
        SLThrustWet = 62760.00;
        SLThrustDry = 41973.40;

        // The ratios here end in 0.00. Their table is loaded with a first Set argument of 609.6
        // rather than the 0.1 used by the Mach tables, and no thrust value scales it.
        double[] EngineAlt = new double[] {
            1,.952,.906,.860,.816,.773,.731,.691,.652,.614,
            .578,.543,.509,.477,.446,.416,.388,.361,.335,.303,
            .275,.249,.227,.206,.187,.170,.154,.140,0.00
        };

        // Both thrust arrays start at 1, end in 0.00 and hold 25 entries, one more than CD0Mach.
        double[] WetThrust = new double[] {
            1,.979,.972,.979,1,1.035,1.084,1.149,1.230,1.329,
            1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.170,3.48,
            3.782,4.069,4.335,4.571,0.00
        };

        double[] DryThrust = new double[] {
            1,.968,.952,.948,.955,.975,1.006,1.046,1.098,1.160,
            1.231,1.305,1.382,1.463,1.545,1.626,1.701,1.770,1.827,1.868,
            1.889,1.884,1.849,1.814,0.00
        };

        Cmde = -0.1746;
        Clda = 0.0128;

        double[] S552_Mach = new double[] {
          1.283, 1.266, 1.213, 1.124, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285
        };

        // NumMissileTypes, MissileTypeNames and MissileCounts are parallel by index.
        // NumTotalMissiles (2) equals the MissileCounts sum and the lengths of MissilePositions
        // and MissileAngles. Nesher later replaces MissileTypeNames[0], so these positions and
        // angles carry over to it.
        NumMissileTypes = 1;
        MissileTypeNames = new string[] {"AIM-9B"};
        MissileCounts = new int[] {2};
        NumTotalMissiles = 2;
        // The two stations mirror each other in the sign of x, and each gets the same angle in
        // MissileAngles.
        MissilePositions = new Vector3D[2];
        MissilePositions[0] = new Vector3D(-3.07,-2.28,-0.89);
        MissilePositions[1] = new Vector3D(3.07,-2.28,-0.89);

        MissileAngles = new Angles3D[2];
        MissileAngles[0] = new Angles3D(0, -3.0, 0);
        MissileAngles[1] = new Angles3D(0, -3.0, 0);
        // The gun arrays use the same parallel-by-index layout. GunAmmoCounts has one entry per
        // position, 125 each, for 250 rounds in total.
        NumGunTypes = 1;
        GunTypeNames = new string[] { "30MM_DEFA552" };
        GunCounts = new int[] { 2 };
        GunLoadedMasses = new double[] { 65.0 };
        NumTotalGuns = 2;
        GunPositions = new Vector3D[2];
        GunPositions[0] = new Vector3D(-0.66, 2.35, -0.51);
        GunPositions[1] = new Vector3D(0.66, 2.35, -0.51);

        GunAmmoCounts = new int[] { 125, 125 };

        HasRWR = true;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-4.02, -3.51, -0.48);
        WingtipPositions[1] = new Vector3D(4.02, -3.51, -0.48);
        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0.00, -6.09, -0.00);

        // InitData is called after every scalar field is assigned and before any table is filled.
        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0.0, CD0Mach, false);

        CldaMachTable.Set(0.100, 0, S552_Mach, false);

        EngineAltitudeTable.Set(609.6, 0.0, EngineAlt, false);

        WetThrustTable.Set(0.1, 0.0, WetThrust, false);
        // Scaling happens after Set, so the local array keeps ratios while the table holds thrust.
        // For example, the fifth entry is 1 × 62760.
        WetThrustTable.MultiplyValues(SLThrustWet);

        DryThrustTable.Set(0.1, 0.0, DryThrust, false);
        // The second dry entry becomes .968 × 41973.4 ≈ 40630.25.
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
