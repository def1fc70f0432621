/*
 * Hawker Hunter records. Two independent base classes, Hunter9 and Hunter6, each build a complete
 * definition from AircraftData, and seven small subclasses relabel them for other nations and
 * periods. Each base constructor assigns scalar fields, declares local Mach and altitude arrays,
 * sets a four-gun layout, calls InitData() and then fills the roll-rate, Mach, altitude and
 * dry-thrust tables. Neither base has an afterburner, so only the dry thrust table is built. The
 * subclasses change only identity and availability fields and so share their parent's physics,
 * guns and tables.
 */
#region Using Directives

using ValleRa.Math;

#endregion

/// <summary>
/// Hunter6 further down repeats most of this constructor rather than inheriting it, so an edit here
/// reaches neither Hunter6 nor its subclasses.
/// </summary>
public class AircraftData_Hunter9 : AircraftData
{
    #region Constructor

    public AircraftData_Hunter9()
        : base()
    {
        TypeName = "Hunter9";
        DisplayName = "Hunter FGA.9";
        Nation = Nations.NationEnum.RAF;
        Year = 1960;
        EndYear = 1969;
        MinorVersion = true;
        // 3 * 60 gives 180, compared with 150 for Hunter6 and 240 for the 1975 F-4E.
        MissionTime = 3 * 60;
        Availability = 2;
        CamDistance = 21.5;
        CamHeight = 4.0;
        Desc = "The Hunter FGA.9 is a fighter-bomber version of the Hunter.";

        // Physical data
        EmptyMass = 6590.8; // 14528 lbs (Source: Royal Air Force Operational Manual)
        FuelMass = 1368.9; // 3018 lbs (Source: Royal Air Force Operational Manual)
        EmptyInertiaX = 46967.6; // 34652 slug-ft^2
        EmptyInertiaY = 12272.6; // 9053 slug-ft^2
        EmptyInertiaZ = 65825.6; // 48,555 slug-ft^2
        ReferenceArea = 32.42; // 349 sq-ft
        ReferenceSpan = 10.26; // 33.7ft (Source: Royal Air Force Operational Manual)
        ReferenceChord = 3.42; // 11.2ft
        StallSpeed = 55.63; // 108 knots CAS at Emp/RO/1.00
        CruiseSpeed = 165.54; // 300 knots at SL Std day at 50% fuel
        ClimbSpeed = 267.95; // 500 knots at SL Std day
        CornerSpeed = 154.78; // 276.5 knots at SL Std day 2G
        MaxG = 7.0;
        MaxSpeedSL = 319.14; // 596 knots
        MachLimit = 0.94;
        // Copied from MachLimit rather than given its own number, so both read 0.94 and change
        // together.
        MachLimitDry = MachLimit;
        Ceiling = 15697.2; // 51500 ft
        CLa = 3.9482;
        CD0 = 0.0123;
        CDL = 0.0119;
        Cmq = -10.8657 * 1.0;
        Cmad = -3.0999;
        Cyb = -0.4186;
        Cyp = 0.0172;
        Cyr = 0.2473;
        Clb = -0.0498;
        Clp = -0.2690;
        Clr = 0.0285;
        Cnb = 0.1431;
        Cnp = -0.0176;
        Cnr = -1.1305;
        Xac = -0.6304;
        ThrottleRate = 0.3;

        // Aerodynamic model of Hunter
        PitchControlRate = 2.0;
        RollControlRate = 2.0;
        MaxAlpha = 16.31;
        MaxRollRate = 281.09;
        MaxRollRateSpeed = 205.89; // 400 knots
        // Thirteen zero-lift drag factors, against twenty-two for the F-4E; they differ from
        // Hunter6 only at the tenth and eleventh entries (1.051 and 2.936 here, 1.021 and 2.447
        // there).
        double[] cd0DeltaMach = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.984, 0.993, 1.001, 1.051, 2.936, 4.947, 4.980 };

        // Engine model of Hunter
        hasAfterburner = false;
        // Only the dry figure is set; SLThrustWet and WetThrustTable are left untouched, in line
        // with hasAfterburner being false.
        SLThrustDry = 45189.5;
        // Twenty-eight altitude factors ending in 0.0; the first twenty-seven match the first
        // twenty-seven of the F-4E list.
        double[] engOutput = {
                1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 
                0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 
                0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.0 };
        // Twelve entries: the first eleven equal the first eleven of the F-4E engMachDry, then
        // 0.0.
        double[] engMachDry = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
            1.231, 0.0 };

        // Control model of Hunter
        Cmde = -0.1450; // at clean cruise speed 165.5 m/s
        double cmdeMachLow = 0.0;
        double cmdeMachHigh = 0.1;
        // Thirteen pitch-control factors, the same length as cd0DeltaMach and cldaDeltaMach in
        // this constructor.
        double[] cmdeDeltaMach = { 1.0, 1.0, 1.0, 1.0, 
                                   1.0, 0.998, 0.983, 0.965, 0.944, 
                                   0.944, 0.755, 0.735, 0.735 };
        Clda = 0.0329; // at clean cruise speed 165.5 m/s
        double cldaMachLow = 0.0;
        double cldaMachHigh = 0.1;
        // The first ten entries are nearly the F-4E roll factors (1.268 against 1.267, 1.118
        // against 1.117), after which the list drops to 0.609.
        double[] cldaDeltaMach = { 1.268, 1.251, 1.201, 1.118, 1.0, 0.985, 0.978, 0.963,
        0.963, 0.978, 0.609, 0.530, 0.460 };

        // Weapons data of Hunter 9
        NumGunTypes = 1;
        GunTypeNames = new string[NumGunTypes];
        GunTypeNames[0] = "30MM_ADEN4";
        GunCounts = new int[NumGunTypes];
        GunCounts[0] = 4; // 30mm Aden 4x guns in the nose and underfuselage
        GunLoadedMasses = new double[NumGunTypes];
        GunLoadedMasses[0] = 76.66;
        // Derived from GunCounts[0], which is 4, so GunPositions and GunAmmoCounts each get four
        // entries, one per gun, and all four are filled below.
        NumTotalGuns = GunCounts[0];
        GunPositions = new Vector3D[NumTotalGuns];
        // Two pairs mirrored in x, one at y 4.39 and one at y 3.97.
        GunPositions[0] = new Vector3D(-0.24, 4.39, -0.41);
        GunPositions[1] = new Vector3D(0.24, 4.39, -0.41);
        GunPositions[2] = new Vector3D(-0.37, 3.97, -0.37);
        GunPositions[3] = new Vector3D(0.37, 3.97, -0.37);
        GunAmmoCounts = new int[NumTotalGuns];
        GunAmmoCounts[0] = 150;
        GunAmmoCounts[1] = 150;
        GunAmmoCounts[2] = 150;
        GunAmmoCounts[3] = 150;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-5.12, -2.24, -0.22);
        WingtipPositions[1] = new Vector3D(5.12, -2.24, -0.22);

        // A single exhaust on the centerline, against two offset ones on the F-4E.
        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0.00, -7.64, 0.00);

        // Initialize data structures
        InitData();

        // Initialize structures
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
        // Runs after InitData() and reads the local arrays and fields assigned above; no subclass
        // in this file reassigns those fields, so every Hunter9 subclass gets the same tables.
        CD0MachTable.Set(0.1, 0.0, cd0DeltaMach, false);
        CmdeMachTable.Set(cmdeMachHigh, cmdeMachLow, cmdeDeltaMach, false);
        CldaMachTable.Set(cldaMachHigh, cldaMachLow, cldaDeltaMach, false);
        EngineAltitudeTable.Set(609.6, 0.0, engOutput, false);
        DryThrustTable.Set(0.10, 0.0, engMachDry, false);
        // Only the dry table is scaled, by the 45189.5 assigned earlier.
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
    #endregion
}

/// <summary>
/// Jordanian copy of Hunter9; Year, EndYear and MinorVersion are reassigned to the same 1960, 1969
/// and true the base already set, so only nation, export flag, availability and text differ.
/// </summary>
public class AircraftData_Hunter9_JO : AircraftData_Hunter9
{
    #region Constructor

    public AircraftData_Hunter9_JO()
        : base()
    {
        TypeName = "Hunter9_JO";
        DisplayName = "Hunter FGA.9";
        Nation = Nations.NationEnum.JORDAN;
        Year = 1960;
        EndYear = 1969;
        MinorVersion = true;
        IsExport = true;
        Availability = 1;
        Desc = "The Hunter FGA.9 left by the RAF is used by the Royal Jordanin Air Force.";
    }
    #endregion
}

/// <summary>
/// Sets no IsExport, so Hunter70 keeps that flag as Hunter9 leaves it; only identity, years and
/// availability change.
/// </summary>
public class AircraftData_Hunter70 : AircraftData_Hunter9
{
    #region Constructor

    public AircraftData_Hunter70()
        : base()
    {
        TypeName = "Hunter70";
        DisplayName = "Hunter FGA.70";
        Nation = Nations.NationEnum.LEBANON;
        Year = 1965;
        EndYear = 1976;
        MinorVersion = true;
        Availability = 1;
        Desc = "The Hunter FGA.70 is a version of the ground-attack Hunter FGA.9 for Lebanon.";
    }
    #endregion
}

public class AircraftData_Hunter73 : AircraftData_Hunter9
{
    #region Constructor

    public AircraftData_Hunter73()
        : base()
    {
        TypeName = "Hunter73";
        DisplayName = "Hunter FGA.73";
        Nation = Nations.NationEnum.JORDAN;
        Year = 1967;
        EndYear = 1975;
        MinorVersion = true;
        Availability = 1;
        Desc = "The Hunter FGA.73 is the ex-RAF F.6 upgraded to the ground-attack Hunter FGA.9 standard for Jordan.";
    }
    #endregion
}

/// <summary>
/// Same pattern for Iraq, with the longest span of the Hunter9 subclasses, 1964 to 1990, and
/// availability 2.
/// </summary>
public class AircraftData_Hunter59 : AircraftData_Hunter9
{
    #region Constructor

    public AircraftData_Hunter59()
        : base()
    {
        TypeName = "Hunter59";
        DisplayName = "Hunter FGA.59";
        Nation = Nations.NationEnum.IRAQ;
        Year = 1964;
        EndYear = 1990;
        MinorVersion = true;
        Availability = 2;
        Desc = "The Hunter FGA.59 is the ex-RAF F.6 upgraded to the ground-attack Hunter FGA.9 standard for Iraq.";
    }
    #endregion
}

/// <summary>
/// A separate full definition, not a subclass of Hunter9. Compared with it, this one sets lower
/// empty mass, inertias and stall speed, ClimbSpeed 266.67 instead of 267.95, Cnr -1.1030 instead
/// of -1.1305, SLThrustDry 44704.6 instead of 45189.5 and two different drag factors, and it does
/// not set MinorVersion.
/// </summary>
public class AircraftData_Hunter6 : AircraftData
{
    #region Constructor

    public AircraftData_Hunter6()
        : base()
    {
        TypeName = "Hunter6";
        DisplayName = "Hunter F.6";
        Nation = Nations.NationEnum.RAF;
        Year = 1956;
        EndYear = 1963;
        // 2.5 * 60 gives 150.
        MissionTime = 2.5 * 60;
        Availability = 2;
        CamDistance = 21.5;
        CamHeight = 4.0;
        Desc = "The Hunter F.6 is the definitive version of Hunter with more powerful engine and improved wings.";

        // Physical data
        EmptyMass = 6291.4; // 13866 lbs (Source: Royal Air Force Operational Manual)
        FuelMass = 1368.9; // 3018 lbs (Source: Royal Air Force Operational Manual)
        EmptyInertiaX = 44834.0; // 33077 slug-ft^2
        EmptyInertiaY = 11715.1; // 8642 slug-ft^2
        EmptyInertiaZ = 62835.3; // 46356 slug-ft^2
        ReferenceArea = 32.42; // 349 sq-ft
        ReferenceSpan = 10.26; // 33.7ft (Source: Royal Air Force Operational Manual)
        ReferenceChord = 3.42; // 11.2ft
        StallSpeed = 54.37; // 105.5 knots CAS at Emp/RO/1.00
        CruiseSpeed = 165.54; // 300 knots at SL Std day at 50% fuel
        ClimbSpeed = 266.67; // 500 knots at SL Std day
        CornerSpeed = 154.78; // 276.5 knots at SL Std day 2G
        MaxG = 7.0;
        MaxSpeedSL = 319.14; // 596 knots
        MachLimit = 0.94; // 601 mph (Source: Royal Air Force Operational Manual)
        // Tied to MachLimit at 0.94, as in Hunter9.
        MachLimitDry = MachLimit;
        Ceiling = 15697.2; // 51500 ft
        CLa = 3.9482;
        CD0 = 0.0123;
        CDL = 0.0119;
        Cmq = -10.8657 * 1.0;
        Cmad = -3.0999;
        Cyb = -0.4186;
        Cyp = 0.0172;
        Cyr = 0.2473;
        Clb = -0.0498;
        Clp = -0.2690;
        Clr = 0.0285;
        Cnb = 0.1431;
        Cnp = -0.0176;
        Cnr = -1.1030 * 1.0;
        Xac = -0.6304;
        ThrottleRate = 0.3;

        // Aerodynamic model of Hunter
        PitchControlRate = 2.0;
        RollControlRate = 2.0;
        MaxAlpha = 16.31;
        MaxRollRate = 281.09;
        MaxRollRateSpeed = 205.89; // 400 knots
        double[] cd0DeltaMach = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.984, 0.993, 1.001, 1.021, 2.447, 4.947, 4.980 };

        // Engine model of Hunter
        hasAfterburner = false;
        SLThrustDry = 44704.6; // Rolls Royce Avon R.A.7 Mk 113 9890 lbs
        double[] engOutput = {
                1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 
                0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 
                0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.0 };
        double[] engMachDry = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
            1.231, 0.0 };

        // Control model of Hunter
        Cmde = -0.1450; // at clean cruise speed 165.5 m/s
        double cmdeMachLow = 0.0;
        double cmdeMachHigh = 0.1;
        double[] cmdeDeltaMach = { 1.0, 1.0, 1.0, 1.0, 
                                   1.0, 0.998, 0.983, 0.965, 0.944, 
                                   0.944, 0.755, 0.735, 0.735 };
        Clda = 0.0329; // at clean cruise speed 165.5 m/s
        double cldaMachLow = 0.0;
        double cldaMachHigh = 0.1;
        double[] cldaDeltaMach = { 1.268, 1.251, 1.201, 1.118, 1.0, 0.985, 0.978, 0.963,
        0.963, 0.978, 0.609, 0.530, 0.460 };

        // Weapons data of Hunter 6
        NumGunTypes = 1;
        GunTypeNames = new string[NumGunTypes];
        GunTypeNames[0] = "30MM_ADEN4";
        GunCounts = new int[NumGunTypes];
        GunCounts[0] = 4; // 30mm Aden 4x guns in the nose and underfuselage
        GunLoadedMasses = new double[NumGunTypes];
        GunLoadedMasses[0] = 76.66;
        NumTotalGuns = GunCounts[0];
        GunPositions = new Vector3D[NumTotalGuns];
        GunPositions[0] = new Vector3D(-0.24, 4.39, -0.41);
        GunPositions[1] = new Vector3D(0.24, 4.39, -0.41);
        GunPositions[2] = new Vector3D(-0.37, 3.97, -0.37);
        GunPositions[3] = new Vector3D(0.37, 3.97, -0.37);
        GunAmmoCounts = new int[NumTotalGuns];
        GunAmmoCounts[0] = 150;
        GunAmmoCounts[1] = 150;
        GunAmmoCounts[2] = 150;
        GunAmmoCounts[3] = 150;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-5.12, -2.24, -0.22);
        WingtipPositions[1] = new Vector3D(5.12, -2.24, -0.22);

        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0.00, -7.64, 0.00);

        // Initialize data structures
        InitData();

        // Initialize structures
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
        // Same table sequence as Hunter9, after InitData(), but reading this constructor's own
        // arrays.
        CD0MachTable.Set(0.1, 0.0, cd0DeltaMach, false);
        CmdeMachTable.Set(cmdeMachHigh, cmdeMachLow, cmdeDeltaMach, false);
        CldaMachTable.Set(cldaMachHigh, cldaMachLow, cldaDeltaMach, false);
        EngineAltitudeTable.Set(609.6, 0.0, engOutput, false);
        DryThrustTable.Set(0.10, 0.0, engMachDry, false);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
    #endregion
}

/// <summary>
/// Iraqi export of Hunter6; apart from identity it leaves MinorVersion unset, unlike the Jordanian
/// and Lebanese subclasses, which set it true.
/// </summary>
public class AircraftData_Hunter6_IQ : AircraftData_Hunter6
{
    #region Constructor

    public AircraftData_Hunter6_IQ()
        : base()
    {
        TypeName = "Hunter6_IQ";
        Nation = Nations.NationEnum.IRAQ;
        Year = 1957;
        EndYear = 1967;
        IsExport = true;
        Availability = 1;
        Desc = "The Hunter F.6 is the first transonic jet fighter exported to Iraq.";
    }
    #endregion
}

public class AircraftData_Hunter6_JO : AircraftData_Hunter6
{
    #region Constructor

    public AircraftData_Hunter6_JO()
        : base()
    {
        TypeName = "Hunter6_JO";
        Nation = Nations.NationEnum.JORDAN;
        Year = 1958;
        EndYear = 1967;
        MinorVersion = true;
        IsExport = true;
        Availability = 2;
        Desc = "The Hunter F.6 is the first transonic jet fighter exported to Jordan.";
    }
    #endregion
}

/// <summary>
/// Lebanese export with service years 1959 to 1991; its physics, guns and tables all come from
/// Hunter6 unchanged.
/// </summary>
public class AircraftData_Hunter6_LB : AircraftData_Hunter6
{
    #region Constructor

    public AircraftData_Hunter6_LB()
        : base()
    {
        TypeName = "Hunter6_LB";
        Nation = Nations.NationEnum.LEBANON;
        Year = 1959;
        EndYear = 1991;
        MinorVersion = true;
        IsExport = true;
        Availability = 1;
        Desc = "The Hunter F.6 is the first transonic jet fighter exported to Lebanon.";
    }
    #endregion
}
