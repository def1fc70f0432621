/*
 * Defines the data for a French supersonic fighter-bomber and an Israeli export variant. The
 * constructor sets the scalar properties on AircraftData and calls InitData and SetRollRateTable.
 * It then loads local ratio arrays into the drag, control and engine tables and multiplies the wet
 * and dry thrust tables by their sea-level values. The Israeli subclass reuses all of this and
 * changes only identity fields after the base constructor has run.
 */
using UnityEngine;
using ValleRa.Math;

public class AircraftData_SuperMystereB2 : AircraftData
{
    public AircraftData_SuperMystereB2()
    {
        TypeName = "SuperMystereB2";
        DisplayName = "Super Mystère B.2";
        Nation = Nations.NationEnum.FRANCE;
        Year = 1957;
        EndYear = 1960;
        MissionTime = 120.0;
        Availability = 2;
        CamDistance = 21.5;
        CamHeight = 4.5;

        Desc = "The Super Mystère B.2 is a French supersonic fighter-bomber.";
        // Adds to 6985.4.
        EmptyMass = 6245.0 + 740.4;
        FuelMass = 2130.0;
        EmptyInertiaX = 43739.1;
        EmptyInertiaY = 13675.0;
        EmptyInertiaZ = 66253.4;

        ReferenceArea = 35.0;
        ReferenceSpan = 10.52;
        ReferenceChord = 3.52;
        StallSpeed = 58.35;
        CruiseSpeed = 169.85;
        ClimbSpeed = 237.15;
        CornerSpeed = 174.27;
        MaxG = 7.33;
        MaxSpeedSL = 373.82;
        MachLimit = 1.142;
        MachLimitDry = 0.95;
        Ceiling = 17069.0;

        CLa = 3.6443;
        CD0 = 0.0145;
        CDL = 0.0094;
        Cmq = -6.4366;
        Cmad = -2.0969;
        Cyb = -0.6354;
        Cyp = -0.0191;
        Cyr = 0.3581;
        Clb = -0.0829;
        Clp = -0.2633;
        Clr = 0.0239;
        Cnb = 0.1387;
        Cnp = 0.0015;
        Cnr = -0.6193;
        Xac = -0.3364;
        ThrottleRate = 0.3;
        PitchControlRate = 1.0;
        RollControlRate = 2.0;
        MaxAlpha = 23.06;
        MaxRollRate = 134.03;
        MaxRollRateSpeed = 205.89;

        // Thirteen entries, as in Cmde_M and Clda_alpha. Each thrust array has 14. All of them are
        // loaded with 0.1 and 0.0 as the first two arguments.
        double[] CD0Table = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.999, 1.013, 1.027, 1.054, 1.140, 1.497, 1.568 };

        hasAfterburner = true;
        SLThrustWet = 44126.4;
        SLThrustDry = 33339.4;

        // Thirty-one entries ending in 0.0, loaded with 609.6 as the first argument.
        double[] EngineAlt = new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.0 };
        // After MultiplyValues, wet entry 12 becomes 1.734 × 44126.4 ≈ 76515.2, and the final 0.0
        // stays 0.
        double[] WetThrust = new double[] { 1.0, 0.979, .972, .979, 1.0, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 0.0 };
        double[] DryThrust = new double[] { 1.0, 0.968, .952, .948, .955, .975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 0.0 };

        Cmde = -0.1162;

        double[] Cmde_M = new double[] { 1.0, 1.0, 1.0, 1.000, 1.0, 1.0, 0.99, .977, .96, .941, .927, .762, .762 };

        Clda = 0.0157;

        double[] Clda_alpha = new double[] { 1.265, 1.249, 1.199, 1.116, 1.0, .985, .978, .963, .963, .978, .815, .709, .616 };

        // Armament
        NumGunTypes = 1;
        GunTypeNames = new string[] { "30MM_DEFA552" };
        GunCounts = new int[] { 2 };
        // One loaded mass per gun type, parallel to GunTypeNames and GunCounts.
        GunLoadedMasses = new double[] { 78.0 };
        NumTotalGuns = 2;
        GunPositions = new Vector3D[]
        {
            new Vector3D(-0.53, 4.25, -0.80),
            new Vector3D(0.53, 4.25, -0.80)
        };
        GunAmmoCounts = new int[] { 150, 150 };

        WingtipPositions = new Vector3D[]
        {
            new Vector3D(-5.15, -2.09, -0.59),
            new Vector3D(5.15, -2.09, -0.59)
        };

        ExhaustPositions = new Vector3D[]
        {
            new Vector3D(0.0, -5.50, 0.0),
        };

        InitData();
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0.0, CD0Table, false);
        CmdeMachTable.Set(0.1, 0.0, Cmde_M, false);
        CldaMachTable.Set(0.1, 0.0, Clda_alpha, false);
        EngineAltitudeTable.Set(2000.0*12.0*0.0254, 0.0, EngineAlt, false);
        WetThrustTable.Set(0.1, 0.0, WetThrust, false);
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1, 0.0, DryThrust, false);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}

/// <summary>
/// DisplayName is not reassigned, so the B.2 string carries over. MinorVersion keeps whatever
/// AircraftData gives it, since neither constructor here sets it.
/// </summary>
public class AircraftData_SuperMystereB2_IL : AircraftData_SuperMystereB2
{
    public AircraftData_SuperMystereB2_IL()
    {
        TypeName = "SuperMystereB2_IL";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1958;
        EndYear = 1973;
        IsExport = true;
        Availability = 1;

        Desc = "The Super Mystère B.2 is the first supersonic fighter exported to Israel.";
    }
}
