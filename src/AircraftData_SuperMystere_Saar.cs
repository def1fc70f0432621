/*
 * Defines the data for an Israeli ground-attack Super Mystère carrying missiles and cannon. It
 * derives directly from AircraftData, not from the B.2 class. Its gun layout, wingtip and exhaust
 * points and control arrays repeat the B.2 values, yet edits to one class never reach the other.
 * The constructor keeps the same order as the other aircraft: properties, then InitData and
 * SetRollRateTable, then the table Set calls. It fills only a dry thrust table because
 * hasAfterburner is false.
 */
using UnityEngine;
using ValleRa.Math;

public class AircraftData_SuperMystere_Saar : AircraftData
{
    public AircraftData_SuperMystere_Saar()
    {
        TypeName = "SuperMystere_Saar";
        DisplayName = "Super Mystère Sa'ar";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1969;
        EndYear = 1975;
        MinorVersion = true;
        MissionTime = 180.0;
        Availability = 1;
        HitPoints = 4;
        CamDistance = 21.5;
        CamHeight = 4.5;

        Desc = "The Sa'ar (Tempest) is a locally-modified ground-attack version of the Super Mystère.";
        EmptyMass = 6930.0;
        FuelMass = 2130.0;
        EmptyInertiaX = 48754.1;
        EmptyInertiaY = 13566.5;
        EmptyInertiaZ = 70184.8;

        ReferenceArea = 35.0;
        ReferenceSpan = 10.52;
        ReferenceChord = 3.52;
        StallSpeed = 58.12;
        CruiseSpeed = 177.02;
        ClimbSpeed = 249.29;
        CornerSpeed = 174.27;
        MaxG = 7.33;
        MaxSpeedSL = 388.57;
        MachLimit = 1.142;
        MachLimitDry = 0.0;
        Ceiling = 16550.6;

        CLa = 3.6384;
        CD0 = 0.0123;
        
        Cmq = -6.8556;
        Cmad = -2.0993;
        Cyb = -0.6203;
        Cyp = -0.0191;
        Cyr = 0.3581;
        Clb = -0.0829;
        Clp = -0.2633;
        Clr = 0.0239;
        Cnb = 0.1309;
        Cnp = 0.0015;
        Cnr = -0.6207;
        Xac = -0.3370;
        ThrottleRate = 0.3;
        PitchControlRate = 1.0;
        RollControlRate = 2.0;
        MaxAlpha = 23.06;
        MaxRollRate = 134.03;
        MaxRollRateSpeed = 205.89;

        // Thirteen entries loaded into CD0MachTable with 0.1 and 0.0, the same length as Cmde_M
        // and Clda_alpha.
        double[] CD0Table = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.985, 0.995, 1.004, 1.030, 1.127, 0.903, 0.947 };

        hasAfterburner = false;
        // Only dry thrust is given. It multiplies DryThrustTable at the end, so entry 12 becomes
        // 1.382 × 41368.5 ≈ 57171.3.
        SLThrustDry = 41368.5;

        // Thirty entries ending in 0.0, loaded with 609.6 as the first argument.
        double[] EngineAlt = new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.14, 0.127, 0.0 };
        double[] DryThrust = new double[] { 1.0, 0.968, .952, .948, .955, .975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 0.0 };

        Cmde = -0.1162;

        double[] Cmde_M = new double[] { 1.0, 1.0, 1.0, 1.000, 1.0, 1.0, 0.99, .977, .96, .941, .927, .762, .762 };

        Clda = 0.0157;

        double[] Clda_alpha = new double[] { 1.265, 1.249, 1.199, 1.116, 1.0, .985, .978, .963, .963, .978, .815, .709, .616 };

        // Armament
        NumMissileTypes = 1;
        MissileTypeNames = new string[] { "Shafrir2" };
        MissileCounts = new int[] { 2 };
        NumTotalMissiles = 2;
        MissilePositions = new Vector3D[]
        {
            new Vector3D(-0.81, 1.22, -1.19),
            new Vector3D(0.81, 1.22, -1.19)
        };
        // Both launchers get the same angle triple, with only the second component nonzero.
        MissileAngles = new Angles3D[]
        {
            new Angles3D(0.0, -3.0, 0.0),
            new Angles3D(0.0, -3.0, 0.0)
        };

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

        // Runs after the missile, gun, wingtip and exhaust arrays have been assigned along with
        // the flight values.
        InitData();
        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0.0, CD0Table, false);
        CmdeMachTable.Set(0.1, 0.0, Cmde_M, false);
        CldaMachTable.Set(0.1, 0.0, Clda_alpha, false);
        EngineAltitudeTable.Set(2000.0*12.0*0.0254, 0.0, EngineAlt, false);
        DryThrustTable.Set(0.1, 0.0, DryThrust, false);
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
