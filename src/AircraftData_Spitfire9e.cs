/*
 * Sets up the Mk.IXe propeller model with the same sequence as the Mk.IXc: scalars, a
 * PropEngineData object, InitData, then the roll-rate, Mach and speed tables, then
 * _SetPropEngineData, with EngineAltitudeTable last. Its geometry, coefficients and four-gun
 * loadout differ, while VTASC, VTASD and ClaTrans match the Mk.IXc.
 */
using ValleRa.Math;

/// <summary>
/// AircraftData_Spitfire9e_IL derives from this class and keeps all of these values.
/// </summary>
public class AircraftData_Spitfire9e : AircraftData {
    public AircraftData_Spitfire9e() {
        TypeName = "Spitfire9e";

        DisplayName = "Spitfire Mk.IXe";
        Nation = Nations.NationEnum.RAF;

        Year = 1945;
        EndYear = 1953;

        MissionTime = 90;

        Availability = 4;

        HitPoints = 2;
        CamDistance = 18.5;
        CamHeight = 4.0;

        LoadingScreen = "loading_p51";

        Desc = "TODO Spitfire Mk.IXe RAF";

        EmptyMass = 2983.1;
        FuelMass = 296.9;

        EmptyInertiaX = 9657.9;
        EmptyInertiaY = 5281.8;
        EmptyInertiaZ = 12378.2;

        ReferenceArea = 21.46;
        ReferenceSpan = 9.93;
        ReferenceChord = 2.24;

        StallSpeed = 41.83;

        CruiseSpeed = 73.63;
        ClimbSpeed = 55.95;
        CornerSpeed = 119.12;   //10000ft
        MaxG = 8.0;
        MaxSpeedSL = 150.21;
        MachLimit = 0.65;
        MachLimitDry = MachLimit;
        Ceiling = 12466;

        CLa = 5.3208;

        CD0 = 0.0195;

        Cmq = -10.6892;
        Cmad = -2.3244;

        Cyb = -0.3540;
        Cyp = 0.0226;
        Cyr = 0.3245;

        Clb = -0.1122;
        Clp = -0.3549;
        Clr = 0.0772;

        Cnb = 0.1802;
        Cnp = -0.0188;
        Cnr = -0.5622;

        Xac = -0.4633;

        ThrottleRate = 0.25;
        PitchControlRate = 4;
        RollControlRate = 4;

        MaxAlpha = 10.97;
        MaxRollRate = 140.15;
        MaxRollRateSpeed = 108.03; //Estimated


        // This array has 11 entries, matching Clda_Mach, and both are loaded with Set arguments
        // 0.1 and 0.0.
        double[] CD0Array = {1, 1, 1, 1, 1, 1, .953, .967, .977, 1.012, 7.173};

        pPropEngine = new PropEngineData();

        // The result is 1,234,610.1, which is separate from the local PropEnginePower (5.13).
        pPropEngine.PropEnginePower = 123.46101e+03 * 10.0;
        pPropEngine.PropRate = 1000;

        double[] EngineAltData = {1, 1.014, 1.028, 1.042, .984, .916, .878, .888, .897, .906, .875, .813, .750, .688, .626, .564, .502, .440, .378, .284, .191, .098, 0};

        // These locals are passed only to _SetPropEngineData below.
        double PropDiameter = 3.28;
        double PropEnginePower = 5.13;
        bool UseM4Law = false;

        hasAirbrakes = false;

        Cmde = -0.1273;

        // The four entries are loaded with 0.13 and 0.61, while the Mk.IXc uses 0.13 and 0.60.
        double[] Cmde_Mach = new double[]{
            1, .973, .14, 0
        };

        Clda = 0.0399;

        double[] Clda_Mach = new double[]{
            1.25, 1.235, 1.188, 1.111, 1, .855, .674, .454, .297, .235, .095
        };

        // VTASD and then VTASC become the first two arguments of CldaIASTable.Set, and ClaTrans
        // supplies its four values.
        double VTASC = 111.76;
        double VTASD = 67.06;
        double[] ClaTrans = new double[] { 1, .35, .058, -.233 };


        // The arrays are parallel by index, with 2 guns of each type. That sums to NumTotalGuns =
        // 4, which sets the lengths of GunPositions and GunAmmoCounts.
        NumGunTypes = 2;
        GunTypeNames = new string[] { "20MM_HISPANO2", "50CAL_M2" };
        GunCounts = new int[] { 2, 2 };
        NumTotalGuns = 4;
        GunPositions = new Vector3D[4];
        GunPositions[0] = new Vector3D(-2.23, 1.77, -0.48);
        GunPositions[1] = new Vector3D(2.23, 1.77, -0.48);
        GunPositions[2] = new Vector3D(-2.05, 0.94, -0.52);
        GunPositions[3] = new Vector3D(2.05, 0.94, -0.52);

        // There is one entry per position: 2 × 120 plus 2 × 250 = 740 rounds.
        GunAmmoCounts = new int[] { 120, 120, 250, 250 };

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-4.98, 0.46, -0.19);
        WingtipPositions[1] = new Vector3D(4.98, 0.46, -0.19);

        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0.0, CD0Array, false);

        CmdeMachTable.Set(0.13, 0.61, Cmde_Mach, false);

        CldaMachTable.Set(0.1, 0.0, Clda_Mach, false);

        // This table is filled after the Mach tables and before the propeller setup.
        CldaIASTable.Set(VTASD, VTASC, ClaTrans, false);

        _SetPropEngineData(PropDiameter, PropEnginePower, UseM4Law);
        EngineAltitudeTable.Set(609.6, 0.0, EngineAltData, false);
    }
}
