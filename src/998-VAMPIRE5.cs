/*
 * Defines the data for a British jet fighter and four export variants for Egypt, Iraq, Jordan and
 * Lebanon. The constructor sets hasAfterburner to false, assigns only SLThrustDry and fills only
 * the dry thrust table, so no wet-thrust data is prepared. InitData and SetRollRateTable run after
 * the scalar properties, and the table Set calls follow them. Each subclass inherits every
 * physical value through the base constructor and rewrites TypeName, DisplayName, Nation, years,
 * flags and description.
 */
using UnityEngine;
using ValleRa.Math;

public class AircraftData_Vampire5 : AircraftData
{
    public AircraftData_Vampire5()
    {
        TypeName = "Vampire5";
        DisplayName = "Vampire FB.5";
        Nation = Nations.NationEnum.RAF;
        Year = 1948;
        EndYear = 1953;
        MissionTime = 120.0;
        Availability = 4;
        CamDistance = 18.5;
        CamHeight = 4.0;
        LoadingScreen = "loading_meteor";

        Desc = "TODO Vampire FB.5 RAF";
        EmptyMass = 3290.0;
        FuelMass = 1152.6;
        EmptyInertiaX = 4318.5;
        EmptyInertiaY = 7804.0;
        EmptyInertiaZ = 17242.5;

        ReferenceArea = 24.34;
        ReferenceSpan = 11.58;
        ReferenceChord = 2.43;
        StallSpeed = 43.47;
        CruiseSpeed = 133.77;
        ClimbSpeed = 176.94;
        CornerSpeed = 121.8;
        MaxG = 6.7;
        MaxSpeedSL = 237.38;
        MachLimit = 0.811;
        // Set to 0.0, whereas the afterburning types give a Mach value below MachLimit.
        MachLimitDry = 0.0;
        Ceiling = 10668.0;

        CLa = 5.3896;
        CD0 = 0.0117;
        Cmq = -4.8764;
        Cmad = -0.7276;
        Cyb = -0.3213;
        Cyp = -0.0032;
        Cyr = 0.0536;
        Clb = -0.0558;
        Clp = -0.3924;
        Clr = 0.0028;
        Cnb = 0.0356;
        Cnp = -0.0038;
        Cnr = -0.1358;
        Xac = -0.2182;
        ThrottleRate = 0.2;
        PitchControlRate = 4.0;
        RollControlRate = 4.0;
        MaxAlpha = 16.05;
        MaxRollRate = 120.3;
        MaxRollRateSpeed = 121.8;

        // Thirteen entries, the same length as Clda_alpha; both are loaded with 0.1 and 0.0.
        double[] CD0Table = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.971, 0.984, 1.046, 1.099, 26.549, 20.162, 15.673 };

        hasAfterburner = false;
        SLThrustDry = 13789.5;

        double[] EngineAlt = new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.0 };
        // Eleven dry ratios ending in 0.0, later multiplied by SLThrustDry, so entry 9 becomes
        // 1.16 × 13789.5 = 15995.82.
        double[] DryThrust = new double[] { 1.0, 0.968, .952, .948, .955, .975, 1.006, 1.046, 1.098, 1.16, 0.0 };

        Cmde = -0.0704;

        // Only four entries. Unlike every other table, it is loaded with 0.13 and 0.62 rather than
        // 0.1 and 0.0.
        double[] Cmde_M = new double[] { 1.0, 0.971, .155, 0.0 };

        Clda = 0.0392;

        double[] Clda_alpha = new double[] { 1.248, 1.233, 1.187, 1.11, 1.0, .855, .672, .447, .379, .379, 1.246, -0.315, -0.256 };

        // Armament
        NumGunTypes = 1;
        // There are four guns of one type, so GunCounts, NumTotalGuns and the lengths of
        // GunPositions and GunAmmoCounts must all agree on 4.
        GunTypeNames = new string[] { "20MM_HISPANO2" };
        GunCounts = new int[] { 4 };
        NumTotalGuns = 4;
        GunPositions = new Vector3D[]
        {
            new Vector3D(-0.34, 2.27, -0.44),
            new Vector3D(0.34, 2.27, -0.44),
            new Vector3D(-0.2,  2.60, -0.44),
            new Vector3D(0.2,   2.60, -0.44)
        };
        GunAmmoCounts = new int[] { 250, 250, 250, 250 };

        WingtipPositions = new Vector3D[]
        {
            new Vector3D(-5.74, -0.08, 0.46),
            new Vector3D(5.74, -0.08, 0.46)
        };

        ExhaustPositions = new Vector3D[]
        {
            new Vector3D(0.0, -2.59, -0.32),
        };

        InitData();
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0.0, CD0Table, false);
        CmdeMachTable.Set(0.13, 0.62, Cmde_M, false);
        CldaMachTable.Set(0.1, 0.0, Clda_alpha, false);
        EngineAltitudeTable.Set(2000.0 * 12.0 * 0.0254, 0.0, EngineAlt, false);
        DryThrustTable.Set(0.1, 0.0, DryThrust, false);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}

/// <summary>
/// Assigns the same DisplayName as the base. Unlike the three FB.52 classes, it leaves MinorVersion
/// at the AircraftData default.
/// </summary>
public class AircraftData_Vampire52_EG : AircraftData_Vampire5
{
    public AircraftData_Vampire52_EG()
    {
        TypeName = "Vampire52_EG";
        DisplayName = "Vampire FB.5";
        Nation = Nations.NationEnum.EGYPT_OLD;
        Year = 1949;
        EndYear = 1956;
        IsExport = true;
        Availability = 2;

        Desc = "The Vampire FB.5 is one of the first jet fighters exported to Egypt.";
    }
}

public class AircraftData_Vampire52_IQ : AircraftData_Vampire5
{
    public AircraftData_Vampire52_IQ()
    {
        TypeName = "Vampire52_IQ";
        // Replaces the inherited DisplayName, so the FB.52 variants show a different name from the
        // base type.
        DisplayName = "Vampire FB.52";
        Nation = Nations.NationEnum.IRAQ_OLD;
        Year = 1953;
        EndYear = 1958;
        MinorVersion = true;
        IsExport = true;
        Availability = 1;

        Desc = "The Vampire FB.52 is an export version of the Vampire FB.5. It is the first jet fighter exported to Iraq.";
    }
}

public class AircraftData_Vampire52_JO : AircraftData_Vampire5
{
    public AircraftData_Vampire52_JO()
    {
        TypeName = "Vampire52_JO";
        DisplayName = "Vampire FB.52";
        Nation = Nations.NationEnum.JORDAN;
        Year = 1956;
        EndYear = 1967;
        MinorVersion = true;
        IsExport = true;
        Availability = 1;

        Desc = "The Vampire FB.52 is an export version of the Vampire FB.5. It is the first jet fighter exported to Jordan.";
    }
}

public class AircraftData_Vampire52_LB : AircraftData_Vampire5
{
    public AircraftData_Vampire52_LB()
    {
        TypeName = "Vampire52_LB";
        DisplayName = "Vampire FB.52";
        Nation = Nations.NationEnum.LEBANON;
        Year = 1953;
        EndYear = 1964;
        MinorVersion = true;
        IsExport = true;
        Availability = 1;

        Desc = "The Vampire FB.52 is an export version of the Vampire FB.5. It is the first jet fighter exported to Lebanon.";
    }
}
