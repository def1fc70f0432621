/*
 * Sets up a propeller aircraft's model in the same order as the F-51D: scalars, a PropEngineData
 * object, InitData, the roll-rate and Mach tables, then the propeller setup, with
 * EngineAltitudeTable last. It also fills a CldaIASTable from two local speed values and a
 * four-entry array. Its two gun types keep their counts, positions and ammunition aligned by
 * index.
 */
using ValleRa.Math;

/// <summary>
/// AircraftData_Spitfire9c_EG derives from this class and keeps all of these values.
/// </summary>
public class AircraftData_Spitfire9c : AircraftData {
    public AircraftData_Spitfire9c() {
        TypeName = "Spitfire9c";

        DisplayName = "Spitfire Mk.IXc";
        Nation = Nations.NationEnum.RAF;

        Year = 1945;
        EndYear = 1953;

        MissionTime = 90;

        Availability = 4;

        HitPoints = 2;
        CamDistance = 18.5;
        CamHeight = 4.0;

        LoadingScreen = "loading_p51";

        Desc = "TODO Spitfire Mk.IXc RAF";

        EmptyMass = 2915.0;
        FuelMass = 296.9;

        EmptyInertiaX = 9437.3;
        EmptyInertiaY = 6601;
        EmptyInertiaZ = 13770.8;

        ReferenceArea = 22.48;
        ReferenceSpan = 11.23;
        ReferenceChord = 2.13;

        StallSpeed = 40.33;

        CruiseSpeed = 68.37;
        ClimbSpeed = 51.95;
        CornerSpeed = 113.81;   //10000ft
        MaxG = 8.0;
        MaxSpeedSL = 150.21;
        MachLimit = 0.65;
        MachLimitDry = MachLimit;
        Ceiling = 12466;

        CLa = 5.6538;

        CD0 = 0.0191;

        Cmq = -10.1097;
        Cmad = -1.9806;

        Cyb = -0.3389;
        Cyp = 0.0191;
        Cyr = 0.2743;

        Clb = -0.0855;
        Clp = -0.3861;
        Clr = 0.0984;

        Cnb = 0.1522;
        Cnp = -0.0149;
        Cnr = -0.4234;

        Xac = -0.4117;

        ThrottleRate = 0.25;
        PitchControlRate = 4;
        RollControlRate = 4;

        MaxAlpha = 10.81;
        MaxRollRate = 107.15;
        MaxRollRateSpeed = 89.41; //Estimated

        // This array has 11 entries, matching Clda_Mach, and both are loaded with Set arguments
        // 0.1 and 0.0.
        double[] CD0Array = {1, 1, 1, 1, 1, 1, .954, .966, .976, 1.012, 7.204};

        pPropEngine = new PropEngineData();

        // This is the same value as on the F-51D, 1,234,610.1. It is separate from the local
        // PropEnginePower (5.13).
        pPropEngine.PropEnginePower = 123.46101e+03 * 10.0;
        pPropEngine.PropRate = 1000;

        double[] EngineAltData = {1, 1.014, 1.028, 1.042, .984, .916, .878, .888, .897, .906, .875, .813, .750, .688, .626, .564, .502, .440, .378, .284, .191, .098, 0};

        // These locals are passed only to _SetPropEngineData below.
        double PropDiameter = 3.28;
        double PropEnginePower = 5.13;
        bool UseM4Law = false;

        hasAirbrakes = false;

        Cmde = -0.1349;

        // The four entries are loaded with 0.13 and 0.60, not the 0.1 and 0.0 used for the drag
        // table.
        double[] Cmde_Mach = new double[]{
            1, .976, .115, 0
        };

        Clda = 0.0453;

        double[] Clda_Mach = new double[]{
            1.239, 1.224, 1.180, 1.106, 1, .86, .684, .468, .399, .325, .086
        };

        // VTASD and then VTASC become the first two arguments of CldaIASTable.Set. ClaTrans
        // supplies its four values, which start at 1 and end negative.
        double VTASC = 111.76;
        double VTASD = 67.06;
        double[] ClaTrans = new double[] { 1, .35, .058, -.233 };


        // GunTypeNames and GunCounts are parallel: 2 of the first type and 4 of the second. That
        // sums to NumTotalGuns = 6, which also sets the lengths of GunPositions and GunAmmoCounts.
        NumGunTypes = 2;
        GunTypeNames = new string[] { "20MM_HISPANO2", "303CAL_BROWNING" };
        GunCounts = new int[] { 2, 4 };
        NumTotalGuns = 6;
        GunPositions = new Vector3D[6];
        GunPositions[0] = new Vector3D(-2.05, 1.77, -0.49);
        GunPositions[1] = new Vector3D(2.05, 1.77, -0.49);
        GunPositions[2] = new Vector3D(-3.12, 0.76, -0.41);
        GunPositions[3] = new Vector3D(3.12, 0.76, -0.41);
        GunPositions[4] = new Vector3D(-3.78, 0.69, -0.34);
        GunPositions[5] = new Vector3D(3.78, 0.69, -0.34);

        // There is one entry per position: 2 × 120 plus 4 × 350 = 1640 rounds.
        GunAmmoCounts = new int[] { 120, 120, 350, 350, 350, 350 };

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-5.57, 0.03, -0.16);
        WingtipPositions[1] = new Vector3D(5.57, 0.03, -0.16);

        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0.0, CD0Array, false);

        CmdeMachTable.Set(0.13, 0.60, Cmde_Mach, false);

        CldaMachTable.Set(0.1, 0.0, Clda_Mach, false);

        // This table is filled after the Mach tables and before the propeller setup.
        CldaIASTable.Set(VTASD, VTASC, ClaTrans, false);

        _SetPropEngineData(PropDiameter, PropEnginePower, UseM4Law);
        EngineAltitudeTable.Set(609.6, 0.0, EngineAltData, false);
    }
}
