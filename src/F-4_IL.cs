/*
 * Israeli F-4E variants, each a subclass of a US F-4E record whose constructor runs first. Three
 * only relabel nation, years, availability and missile names, while the 1982 variant also
 * reassigns physical data and adds ECM. Every class writes indices 0 and 1 of MissileTypeNames,
 * which requires the base to have allocated at least two missile types.
 */
#region Using Directives

using ValleRa.Math;

#endregion


public class AircraftData_F_4E_IL : AircraftData_F_4E
{
    #region Constructor

    public AircraftData_F_4E_IL()
        : base()
    {
        TypeName = "F-4E_IL";
        DisplayName = "F-4E Kurnass";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1969;
        EndYear = 1974;
        Availability = 4;
        Desc = "The F-4E Kurnass (Sledgehammer) is exported to Israel under the 'Peace Echo I' program."; ;
        MissileTypeNames[0] = "AIM-9D";
        MissileTypeNames[1] = "AIM-7E";
    }
    #endregion
}

public class AircraftData_F_4E_IL_73 : AircraftData_F_4E_72
{
    #region Constructor

    public AircraftData_F_4E_IL_73()
        : base()
    {
        TypeName = "F-4E_IL_73";
        DisplayName = "F-4E Kurnass";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1973;
        EndYear = 1977;
        MinorVersion = true;
        IsUpgrade = true;
        Availability = 4;
        Desc = "The F-4E exported to Israel in 1973 under 'Peace Echo IV' is the version of F-4E with leading-edge slats.";
        MissileTypeNames[0] = "AIM-9D";
        MissileTypeNames[1] = "AIM-7E-2";
    }
    #endregion
}

/// <summary>
/// No Desc assignment, so the description text set by AircraftData_F_4E_75 remains.
/// </summary>
public class AircraftData_F_4E_IL_75 : AircraftData_F_4E_75
{
    #region Constructor

    public AircraftData_F_4E_IL_75()
        : base()
    {
        TypeName = "F-4E_IL_75";
        DisplayName = "F-4E Kurnass";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1975;
        EndYear = 1984;
        Availability = 4;
        MinorVersion = true;
        IsUpgrade = true;
        MissileTypeNames[0] = "AIM-9D";
        MissileTypeNames[1] = "AIM-7E-2";
    }
    #endregion
}

public class AircraftData_F_4E_IL_82 : AircraftData_F_4E_75
{
    #region Constructor

    public AircraftData_F_4E_IL_82()
        : base()
    {
        TypeName = "F-4E_IL_82";
        DisplayName = "F-4E Kurnass";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1982;
        EndYear = 1994;
        MinorVersion = true;
        IsUpgrade = true;
        Availability = 3;
        Desc = "The Israeli F-4E in 1982 is upgraded to carry locally-built Python-3 missiles.";

        // Physical data
        EmptyMass = 14146.3; // 31336 lbs
        // These assignments run after the base constructor has already called InitData() and built
        // its tables, so they change only the fields themselves. EmptyMass is 100 kg above the
        // base value, while FuelMass, the reference dimensions, ClimbSpeed, MaxG, MaxSpeedSL, both
        // Mach limits and Ceiling repeat the base values.
        FuelMass = 5469.5; // 12051 lbs
        EmptyInertiaX = 132731.9; // 97892 slug-ft^2
        EmptyInertiaY = 27159.5; // 20036 slug-ft^2
        EmptyInertiaZ = 151713.4; // 111939 slug-ft^2
        ReferenceArea = 49.24; // 530.0 sq-ft
        ReferenceSpan = 11.79; // 38.7 ft
        ReferenceChord = 4.89; // 16.0 ft
        StallSpeed = 72.38; // 127 knots CAS at Emp/RO/+1.00
        CruiseSpeed = 203.56; // 300 knots at SL Std day at 5400lbs fuel
        ClimbSpeed = 267.95; // 500 knots at SL Std day
        CornerSpeed = 255.36; // 455 knots at SL Std day 2G
        MaxG = 8.5;
        MaxSpeedSL = 377.57; // 667 knots
        MachLimit = 2.055;
        MachLimitDry = 0.98; // Mach 0.98 with 4 Mk-83 bombs and 600 gallon tank on centerline
        Ceiling = 17678.4; // 58000 ft

        // Weapons data of F-4E (B)
        MissileTypeNames[0] = "Python3";
        MissileTypeNames[1] = "AIM-7E-2";

        // ECM data of F-4E (B)
        HasECM = true;
        // AircraftData_F_4E_75 sets neither HasECM nor ECMStrength, so among the F-4E variants
        // shown only this one assigns ECM, with a strength of 40.
        ECMStrength = 40;
    }
    #endregion
}
