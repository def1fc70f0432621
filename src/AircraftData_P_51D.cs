/*
 * Sets up a propeller aircraft's model. After the shared coefficients, a PropEngineData object is
 * created and given power and rate. Unlike the jet types, this constructor sets no thrust tables.
 * After InitData and the roll-rate and Mach tables, local propeller values go to
 * _SetPropEngineData, and EngineAltitudeTable is filled last.
 */
using ValleRa.Math;

/// <summary>
/// AircraftData_P_51D_IL derives from this class and keeps all of these values.
/// </summary>
public class AircraftData_P_51D : AircraftData {
    public AircraftData_P_51D() {
        TypeName = "P-51D";

        DisplayName = "F-51D Mustang";
        Nation = Nations.NationEnum.USAF;

        Year = 1945;
        EndYear = 1953;

        MissionTime = 180;

        Availability = 4;
        HitPoints = 2;

        CamDistance = 18.5;
        CamHeight = 4.0;

        LoadingScreen = "loading_p51";

        Desc = "TODO P-51D USAF";

        EmptyMass = 3480.5;
        FuelMass = 829.7;

        EmptyInertiaX = 12141;
        EmptyInertiaY = 7966;
        EmptyInertiaZ = 17116.2;

        ReferenceArea = 22.31;
        ReferenceSpan = 11.29;
        ReferenceChord = 2.02;

        StallSpeed = 42.06;

        CruiseSpeed = 101.28;
        ClimbSpeed = 76.95;
        CornerSpeed = 118.40;   //10000ft
        MaxG = 8.0;
        MaxSpeedSL = 162.72;
        MachLimit = 0.74;
        MachLimitDry = MachLimit;
        Ceiling = 12770.0;

        CLa = 5.9746;

        CD0 = 0.0109;

        Cmq = -13.7296;
        Cmad = -2.3547;

        Cyb = -0.4144;
        Cyp = 0.0141;
        Cyr = 0.2024;

        Clb = -0.1275;
        Clp = -0.4120;
        Clr = 0.0498;

        Cnb = 0.1117;
        Cnp = -0.0129;
        Cnr = -0.3542;

        Xac = -0.4229;

        ThrottleRate = 0.25;
        PitchControlRate = 4;
        RollControlRate = 4;

        MaxAlpha = 14.20;
        MaxRollRate = 95.22;
        MaxRollRateSpeed = 130.27; //Estimated

        // This array has 11 entries, like Clda_Mach, and both are loaded with Set arguments 0.1
        // and 0.0.
        double[] CD0Array = {1, 1, 1, 1, 1, 1, .951, .959, .964, .993, 5.826};

        // The engine object is created before InitData and before _SetPropEngineData is called.
        pPropEngine = new PropEngineData();

        // 123.46101e+03 × 10.0 = 1,234,610.1. This field is separate from the local
        // PropEnginePower (6.13) that is passed to _SetPropEngineData.
        pPropEngine.PropEnginePower = 123.46101e+03 * 10.0;
        pPropEngine.PropRate = 1000;

        // Unlike the jet altitude arrays, this one rises above 1 (to 1.042) before it falls to 0.
        double[] EngineAltData = {1, 1.014, 1.028, 1.042, .984, .916, .878, .888, .897, .906, .875, .813, .750, .688, .626, .564, .502, .440, .378, .284, .191, .098, 0};

        // These three locals are used only in the _SetPropEngineData call near the end.
        double PropDiameter = 3.4;
        double PropEnginePower = 6.13;
        bool UseM4Law = false;

        hasAirbrakes = false;

        Cmde = -0.2268;

        // This array has only four entries, and it is loaded with 0.14 and 0.59 instead of 0.1 and
        // 0.0, so it does not line up by index with CD0Array.
        double[] Cmde_Mach = new double[]{
            1, 0.98, .086, 0
        };

        Clda = 0.0297;

        // The last entry is negative (-0.051), unlike the other ten.
        double[] Clda_Mach = new double[]{
            1.237, 1.223, 1.179, 1.105, 1, .861, .686, .471, .401, .327, -0.051
        };

        NumGunTypes = 1;
        GunTypeNames = new string[] { "50CAL_M2" };
        GunCounts = new int[] { 6 };
        // NumTotalGuns equals GunCounts[0] and the lengths of GunPositions and GunAmmoCounts.
        NumTotalGuns = 6;
        // The positions come in pairs with x negated, moving outward from 2.13 to 2.47.
        GunPositions = new Vector3D[6];
        GunPositions[0] = new Vector3D(-2.130, 0.59, -0.49);
        GunPositions[1] = new Vector3D(2.13, 0.59, -0.49);
        GunPositions[2] = new Vector3D(-2.300, 0.58, -0.47);
        GunPositions[3] = new Vector3D(2.300, 0.58, -0.47);
        GunPositions[4] = new Vector3D(-2.470, 0.51, -0.46);
        GunPositions[5] = new Vector3D(2.470, 0.51, -0.46);

        // Ammunition is listed per position by index. The pair at 2.13 gets 400 rounds each and
        // the other two pairs get 270 each, for 1880 rounds in total.
        GunAmmoCounts = new int[] { 400, 400, 270, 270, 270, 270 };

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-5.54, 0.27, -0.14);
        WingtipPositions[1] = new Vector3D(5.54, 0.27, -0.14);

        // InitData runs after the scalars and before the tables and the propeller setup.
        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0.0, CD0Array, false);

        CmdeMachTable.Set(0.14, 0.59, Cmde_Mach, false);

        CldaMachTable.Set(0.1, 0.0, Clda_Mach, false);

        // This call comes after the Mach tables and before EngineAltitudeTable is set.
        _SetPropEngineData(PropDiameter, PropEnginePower, UseM4Law);
        EngineAltitudeTable.Set(609.6, 0.0, EngineAltData, false);
    }
}
