/*
 * Defines the flight, engine and weapon data for one Soviet jet and three export variants. The
 * base constructor assigns properties inherited from AircraftData and builds local ratio arrays.
 * It then calls InitData and SetRollRateTable, and finally loads the arrays into the Mach and
 * altitude tables, multiplying the two thrust tables by the sea-level thrust values. The Egyptian,
 * Iraqi and Syrian subclasses run that constructor first, as C# requires. They then overwrite only
 * identity fields, so they share every physical number.
 */
using UnityEngine;
using ValleRa.Math;

public class AircraftData_Su_7BMK : AircraftData
{
    public AircraftData_Su_7BMK()
    {
        TypeName = "Su-7BMK";
        DisplayName = "Su-7BMK 'Fitter-A'";
        Nation = Nations.NationEnum.SOVIET;
        Year = 1965;
        EndYear = 1970;
        MinorVersion = true;
        MissionTime = 180.0;
        Availability = 2;
        HitPoints = 4;
        CamDistance = 22.5;
        CamHeight = 4.5;

        Desc = "The Su-7BM is an upgraded version of the Su-7B with more fuel.";
        // Evaluates at compile time to 8328.1.
        EmptyMass = 13305.0 - 4976.9;
        FuelMass = 3220.1;
        EmptyInertiaX = 64085.4;
        EmptyInertiaY = 12768.8;
        EmptyInertiaZ = 80462.2;

        ReferenceArea = 34.0;
        ReferenceSpan = 9.31;
        ReferenceChord = 4.31;
        StallSpeed = 76.73;
        CruiseSpeed = 177.71;
        ClimbSpeed = 267.95;
        CornerSpeed = 225.34;
        MaxG = 8.0;
        MaxSpeedSL = 333.33;
        MachLimit = 2.024;
        MachLimitDry = 0.96;
        Ceiling = 18500.0;

        CLa = 3.2819;
        CD0 = 0.0216;
        Cmq = -14.4646;
        Cmad = -2.6506;
        Cyb = -0.5085;
        Cyp = 0.0296;
        Cyr = 0.4268;
        Clb = -0.0687;
        Clp = -0.2087;
        Clr = 0.0328;
        Cnb = 0.1053;
        Cnp = -0.0306;
        Cnr = -1.2292;
        Xac = -1.3145;
        ThrottleRate = 0.3;
        PitchControlRate = 1.0;
        RollControlRate = 2.0;
        MaxAlpha = 25.68;
        MaxRollRate = 230.16;
        MaxRollRateSpeed = 205.89;

        // Twenty-one multipliers, the same length as Cmde_M and Clda_alpha; all three are loaded
        // below with the arguments 0.1 and 0.0.
        double[] CD0Table = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.025, 1.048, 1.072, 1.072, 1.435, 1.52, 1.558, 1.59, 1.603, 1.601, 1.601, 1.603, 1.601, 1.6, 1.6 };

        hasAfterburner = true;
        SLThrustWet = 94143.8;
        SLThrustDry = 66685.2;

        // Thirty-three entries that fall from 1.0 to 0.0. Where the Mach tables pass 0.1,
        // EngineAltitudeTable gets 2000 × 12 × 0.0254 = 609.6, that is 2000 feet in metres.
        double[] EngineAlt = new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.14, 0.127, 0.115, 0.105, .096, 0.0 };
        // The wet and dry arrays each hold 23 ratios that start at 1.0 and end at 0.0. After
        // MultiplyValues, wet entry 10 becomes 1.448 × 94143.8 ≈ 136320.2.
        double[] WetThrust = new double[] { 1.0, .979, .972, .979, 1.0, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0 };
        double[] DryThrust = new double[] { 1.0, .968, .952, .948, .955, .975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.0 };

        Cmde = -0.2715;

        double[] Cmde_M = new double[] { 1.0, 1.0, 1.0, 1.000, 1.0, 1.0, 1.0, .994, .974, .974, .931, .931, .931, .931, .931, .931, .931, .931, .931, .931, .931 };

        Clda = 0.019;

        double[] Clda_alpha = new double[] { 1.283, 1.265, 1.212, 1.124, 1.0, .985, .978, .963, .963, .978, .970, .844, .733, .637, .556, .496, .444, .400, .378, .341, .326 };

        // Armament
        NumGunTypes = 1;
        // GunTypeNames and GunCounts hold one entry per gun type. GunPositions and GunAmmoCounts
        // hold one entry per gun, so their lengths must equal NumTotalGuns, here 2.
        GunTypeNames = new string[] { "30MM_NR30" };
        GunCounts = new int[] { 2 };
        NumTotalGuns = 2;
        GunPositions = new Vector3D[]
        {
            new Vector3D(0.88, 3.67, -0.11),
            new Vector3D(-0.88, 3.67, -0.11)
        };
        GunAmmoCounts = new int[] { 73, 73 };
        AllowLongBurst = false;

        HasRWR = true;

        WingtipPositions = new Vector3D[]
        {
            new Vector3D(-4.57, -3.54, -0.28),
            new Vector3D(4.57, -3.54, -0.28)
        };

        ExhaustPositions = new Vector3D[]
        {
            new Vector3D(-0.00, -6.13, -0.03),
        };

        // Runs only after all properties above are set. SetRollRateTable reads MaxRollRate and
        // MaxRollRateSpeed at call time, so those assignments must stay above it.
        InitData();
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0.0, CD0Table, false);
        CmdeMachTable.Set(0.1, 0.0, Cmde_M, false);
        CldaMachTable.Set(0.1, 0.0, Clda_alpha, false);
        EngineAltitudeTable.Set(2000.0*12.0*0.0254, 0.0, EngineAlt, false);
        WetThrustTable.Set(0.1, 0.0, WetThrust, false);
        // Set comes first so the multiplication acts on the wet ratios just loaded.
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1, 0.0, DryThrust, false);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}

/// <summary>
/// DisplayName and all flight, engine and weapon data come from the Su-7BMK constructor, which has
/// already run.
/// </summary>
public class AircraftData_Su_7BMK_EG : AircraftData_Su_7BMK
{
    public AircraftData_Su_7BMK_EG()
    {
        TypeName = "Su-7BMK_EG";
        Nation = Nations.NationEnum.EGYPT;
        Year = 1966;
        EndYear = 1986;
        MinorVersion = true;
        IsExport = true;
        Availability = 2;

        Desc = "The Su-7BMK is an export version of the ground-attack Su-7 used by Egypt.";
    }
}

public class AircraftData_Su_7BMK_IQ : AircraftData_Su_7BMK
{
    public AircraftData_Su_7BMK_IQ()
    {
        TypeName = "Su-7BMK_IQ";
        Nation = Nations.NationEnum.IRAQ;
        Year = 1968;
        EndYear = 2003;
        MinorVersion = true;
        IsExport = true;
        Availability = 1;

        Desc = "The Su-7BMK is an export version of the ground-attack Su-7 used by Iraq. Iraqi Su-7 units are based in Syria.";
    }
}

public class AircraftData_Su_7BMK_SY : AircraftData_Su_7BMK
{
    /// <summary>
    /// MinorVersion is not assigned here but stays true, because the base constructor sets it.
    /// </summary>
    public AircraftData_Su_7BMK_SY()
    {
        TypeName = "Su-7BMK_SY";
        Nation = Nations.NationEnum.SYRIA;
        Year = 1965;
        EndYear = 2002;
        IsExport = true;
        Availability = 2;

        Desc = "The Su-7BMK is an export version of the ground-attack Su-7 used by Syria.";
    }
}
