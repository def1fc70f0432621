/*
 * Defines the 1975 F-4E as one aircraft data record. The constructor assigns identity, mass,
 * inertia, aerodynamic coefficients, control and engine figures, weapons, sensors, countermeasures
 * and attachment points to members inherited from AircraftData. Local arrays hold per-Mach and
 * per-altitude factors that exist only inside the constructor and reach the aircraft through the
 * table calls at the end. The order is fixed: scalar fields first, then InitData(), then the
 * roll-rate, Mach, altitude and thrust tables, with the thrust tables scaled by the sea-level
 * thrust values. Subclasses run this whole sequence before their own assignments.
 */
#region Using Directives

using ValleRa.Math;

#endregion

public class AircraftData_F_4E_75 : AircraftData
{
    #region Constructor

    public AircraftData_F_4E_75()
        : base()
    {
        TypeName = "F-4E_75";
        DisplayName = "F-4E Phantom II";
        Nation = Nations.NationEnum.USAF;
        Year = 1975;
        EndYear = 1979;
        Crew = 2;
        MinorVersion = true;
        IsUpgrade = true;
        // 4 * 60 evaluates to 240; the Hunter records put 3 * 60 and 2.5 * 60 in the same field.
        MissionTime = 4 * 60;
        Availability = 4;
        HitPoints = 4;
        CamDistance = 22.5;
        CamHeight = 4.5;
        Desc = "The F-4E in 1975 is upgraded with improved avionics and decoy dispensers.";

        // Physical data
        EmptyMass = 14046.3; // 31336 lbs
        FuelMass = 5469.5; // 12051 lbs
        EmptyInertiaX = 131793.6; // 97170 slug-ft^2
        EmptyInertiaY = 26967.5; // 19890 slug-ft^2
        EmptyInertiaZ = 150640.9; // 111090 slug-ft^2
        ReferenceArea = 49.24; // 530.0 sq-ft
        ReferenceSpan = 11.79; // 38.7 ft
        ReferenceChord = 4.89; // 16.0 ft
        CGPosition = new Vector3D(0, 1.7, 0);
        StallSpeed = 72.12; // 127 knots CAS at Emp/RO/+1.00
        CruiseSpeed = 203.05; // 300 knots at SL Std day at 5400lbs fuel
        ClimbSpeed = 267.95; // 500 knots at SL Std day
        CornerSpeed = 254.71; // 455 knots at SL Std day 2G
        MaxG = 8.5;
        MaxSpeedSL = 377.57; // 667 knots
        MachLimit = 2.055;
        MachLimitDry = 0.98;
        Ceiling = 17678.4; // 58000 ft
        CLa = 3.2988;
        CD0 = 0.0169;
        CDL = 0.01;
        Cmq = -13.6848;
        Cmad = -1.263;
        Cyb = -0.7201;
        Cyp = -0.0029;
        Cyr = 0.1666;
        Clb = -0.1491;
        Clp = -0.181;
        Clr = 0.5;
        Cnb = 0.0701;
        Cnp = -0.0121;
        Cnr = -0.8266;
        Xac = -1.0267;
        ThrottleRate = 0.5; // 2 seconds for 0 to 100%

        // Aerodynamic model of F-4
        PitchControlRate = 1.0; // Tailplane moves at about 20deg/sec
        RollControlRate = 4.0;
        MaxAlpha = 26.41;
        MaxRollRate = 180.0;
        MaxRollRateSpeed = 236.15; // m/s = 460 knots
        SlatAlphaDelta = 2.0;
        // Twenty-two zero-lift drag factors that stay local and reach the aircraft only through
        // CD0MachTable.Set near the end of the constructor.
        double[] cd0DeltaMach = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.952, 0.947, 0.942, 1.121, 2.183, 2.423, 2.446, 2.306, 2.214, 2.224, 2.225, 2.208, 2.178, 2.11, 2.049, 1.993 };

        // Engine model of F-4
        hasAfterburner = true;
        // In newtons: 2 × 17900 lbf is 35800 lbf, and 35800 × 4.448 N/lbf is about 159246.
        SLThrustWet = 159246.4; // 2x 17900lb
        SLThrustDry = 105600.8; // 2x 11900lb
        // Thirty-one altitude factors that start at 1.0 and end at 0.0; they go to
        // EngineAltitudeTable.Set together with 609.6, which is 2000 ft in meters.
        double[] engOutput = {
                1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 
                0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 
                0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 
                0.0 };
        // Twenty-three wet-thrust Mach factors ending in 0.0; MultiplyValues(SLThrustWet) is
        // called on the table after Set, so this array itself keeps the unscaled ratios.
        double[] engMach = { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.230, 1.329,
            1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0.0 };
        // The dry counterpart of engMach, also twenty-three entries ending in 0.0, later paired
        // with SLThrustDry.
        double[] engMachDry = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
            1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.0 };

        // Control model of F-4
        Cmde = -0.2108; // at clean cruise speed 203 m/s
        // cmdeMachLow and cmdeMachHigh are passed to CmdeMachTable.Set high first, in the same
        // 0.1, 0.0 order as the literals given to CD0MachTable.
        double cmdeMachLow = 0.0;
        double cmdeMachHigh = 0.1;
        // Twenty-two entries, the same length as cd0DeltaMach and cldaDeltaMach; the first eight
        // are 1.0.
        double[] cmdeDeltaMach = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.978,
            0.806, 0.602, 0.602, 0.602, 0.602, 0.602, 0.602, 0.602, 0.602, 0.602, 0.602, 0.602, 0.602 };
        Clda = 0.0092; // 15 deg aileron
        double cldaMachLow = 0.0;
        double cldaMachHigh = 0.1;
        // Unlike the pitch factors, the roll factors start above 1.0 (1.267) and reach 1.000 only
        // at the fifth entry.
        double[] cldaDeltaMach = { 1.267, 1.251, 1.201, 1.117, 1.000, 0.985, 0.978, 0.963,
            0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312 };

        // Weapons data of F-4E (B)
        NumMissileTypes = 2;
        // These two arrays are indexed by missile type, so their length follows NumMissileTypes;
        // subclasses overwrite entries in them instead of reallocating them.
        MissileCounts = new int[NumMissileTypes];
        MissileTypeNames = new string[NumMissileTypes];
        MissileCounts[0] = 4;
        MissileTypeNames[0] = "AIM-9J";
        MissileCounts[1] = 4;
        MissileTypeNames[1] = "AIM-7E-2";
        // Set by hand to 4 + 4 rather than summed from MissileCounts; it sizes MissilePositions
        // and MissileAngles, so changing a count means changing this value and both eight-entry
        // arrays together.
        NumTotalMissiles = 8;
        MissilePositions = new Vector3D[NumTotalMissiles];
        // Positions come in left/right pairs that differ only in the sign of x.
        MissilePositions[0] = new Vector3D(-2.39, 2.63, -1.12);
        MissilePositions[1] = new Vector3D(2.39, 2.63, -1.12);
        MissilePositions[2] = new Vector3D(-1.71, 2.63, -1.12);
        MissilePositions[3] = new Vector3D(1.71, 2.63, -1.12);
        MissilePositions[4] = new Vector3D(-0.5, 5.07, -0.94);
        MissilePositions[5] = new Vector3D(0.5, 5.07, -0.94);
        MissilePositions[6] = new Vector3D(-1.08, -0.65, -0.97);
        MissilePositions[7] = new Vector3D(1.08, -0.65, -0.97);
        MissileAngles = new Angles3D[NumTotalMissiles];
        MissileAngles[0] = new Angles3D(0.0, -1.0, 90.0);
        MissileAngles[1] = new Angles3D(0.0, -1.0, -90);
        MissileAngles[2] = new Angles3D(0.0, -1.0, -90);
        MissileAngles[3] = new Angles3D(0.0, -1.0, 90.0);
        MissileAngles[4] = new Angles3D(2.0, 0.0, 47.0);
        MissileAngles[5] = new Angles3D(-2.0, 0.0, 43.0);
        MissileAngles[6] = new Angles3D(0.0, 2.0, 50.0);
        MissileAngles[7] = new Angles3D(0.0, 2.0, 40.0);
        NumGunTypes = 1;
        GunTypeNames = new string[NumGunTypes];
        GunTypeNames[0] = "20MM_M61A1";
        GunCounts = new int[NumGunTypes];
        GunCounts[0] = 1; // 20mm M61-A1 Rotary Cannon Gondola
        GunLoadedMasses = new double[NumGunTypes];
        GunLoadedMasses[0] = 169.2;
        // Derived from the count of the single gun type, so GunPositions and GunAmmoCounts get one
        // entry per gun, here exactly one.
        NumTotalGuns = GunCounts[0];
        GunPositions = new Vector3D[NumTotalGuns];
        GunPositions[0] = new Vector3D(0.0, 10.20, -1.15);
        GunAmmoCounts = new int[NumTotalGuns];
        GunAmmoCounts[0] = 639;

        // Sensor data of F-4E (B)
        HasRadar = true;
        RadarRange = 80.0 * ValleRa.Physics.UnitConversion.NM.toMeters;
        HasRWR = true;

        // ECM data of F-4E (A)
        ChaffCount = 60;
        FlareCount = 60;

        // Animation data
        double[,] al = { { 13.5, 0.0 }, { 14.5, 1.0 } };
        AnimationTableAlpha = new TablePair(al, false);
        // Multiplies by pi / 180 to change the degree values into radians.
        AnimationTableAlpha.MultiplyScale(Misc.deg2rad);
        AnimationAlphaControlRate = 2.0;

        // Both wingtips and both exhausts mirror each other across x.
        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-5.84, -1.75, -0.34);
        WingtipPositions[1] = new Vector3D(5.84, -1.75, -0.34);

        ExhaustPositions = new Vector3D[2];
        ExhaustPositions[0] = new Vector3D(-0.65, -3.63, -0.58);
        ExhaustPositions[1] = new Vector3D(0.65, -3.63, -0.58);

        // Initialize data structures
        InitData();

        // Initialize structures
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
        // These calls come after InitData() and read MaxRollRate, MaxRollRateSpeed, SLThrustWet
        // and SLThrustDry as they stand now; a subclass that changes those fields after base()
        // returns does not alter what was passed here.
        CD0MachTable.Set(0.1, 0.0, cd0DeltaMach, false);
        CmdeMachTable.Set(cmdeMachHigh, cmdeMachLow, cmdeDeltaMach, false);
        CldaMachTable.Set(cldaMachHigh, cldaMachLow, cldaDeltaMach, false);
        EngineAltitudeTable.Set(609.6, 0.0, engOutput, false);
        WetThrustTable.Set(0.10, 0.0, engMach, false);
        // Applied after Set, so the scaling acts on the table's contents, not on engMach; the
        // Hunter records, with no afterburner, build no wet table at all.
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.10, 0.0, engMachDry, false);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
    #endregion
}
