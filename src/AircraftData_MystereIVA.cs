/*
 * Sets up the flight model of a jet without afterburner. It follows the same constructor sequence
 * as the afterburning types, but defines only dry thrust, copies MachLimit into MachLimitDry and
 * also fills a CmdeMachTable. Scalars are set first, then InitData runs. After that, the
 * roll-rate, Mach and altitude tables are filled from local arrays.
 */
using ValleRa.Math;

/// <summary>
/// AircraftData_MystereIVA_IL derives from this class, inherits every value set here and changes
/// only identity fields.
/// </summary>
public class AircraftData_MystereIVA : AircraftData {
    public AircraftData_MystereIVA() {
        TypeName = "MystereIVA";

        DisplayName = "Mystère IVA";
        Nation = Nations.NationEnum.FRANCE;

        Year = 1955;
        EndYear = 1975;

        MissionTime = 120;

        Availability = 3;
        CamDistance = 22;
        CamHeight = 4.5;

        Desc = "The Mystère IVA is a French transonic fighter-bomber. It is an evolutionary development of the Mystère II.";

        EmptyMass = 5874.1;
        FuelMass = 1660;

        EmptyInertiaX = 22967.7;
        EmptyInertiaY = 13575;
        EmptyInertiaZ = 30698;

        ReferenceArea = 32.01;
        ReferenceSpan = 11.12;
        ReferenceChord = 3.06;

        StallSpeed = 53.30;
        CruiseSpeed = 151.25;
        ClimbSpeed = 209.21;
        CornerSpeed = 157.25;
        MaxG = 7.33;
        MaxSpeedSL = 308.85;
        MachLimit = 0.94;
        // MachLimitDry copies MachLimit instead of getting its own value, so both limits are
        // equal, in line with hasAfterburner = false below.
        MachLimitDry = MachLimit;
        Ceiling = 15240;

        CLa = 4.3391;

        CD0 = 0.0157;
        CDL = 0.0109;

        Cmq = -9.0991;
        Cmad = -2.7432;

        Cyb = -0.6311;
        Cyp = 0.0215;
        Cyr = 0.3104;

        Clb = -0.0692;
        Clp = -0.3099;
        Clr = 0.0202;

        Cnb = 0.1569;
        Cnp = -0.0153;
        Cnr = -0.3843;

        Xac = -0.5495;

        ThrottleRate = 0.2;
        PitchControlRate = 1;
        RollControlRate = 2;

        MaxAlpha = 20.56;
        MaxRollRate = 180.68;
        MaxRollRateSpeed = 180.16;

        // CD0Mach, Cmde_Mach and S552_Mach each hold 13 entries and are loaded with the same first
        // Set arguments (0.1, 0.0), so index i refers to the same point in each.
        double[] CD0Mach = new double[] {
            1,1,1,1,1,
            1,.983,.993,1.001,1.023,
            1.398,6.533,6.753
        };

        // Without an afterburner, this constructor leaves SLThrustWet and WetThrustTable
        // unassigned.
        hasAfterburner = false;

        SLThrustDry = 34318.00;

        // The ratios match the Mirage 5F altitude array up to .170, then drop to 0.00 two entries
        // earlier.
        double[] EngineAlt = new double[] {
            1,.952,.906,.860,.816,.773,.731,.691,.652,.614,
            .578,.543,.509,.477,.446,.416,.388,.361,.335,.303,
            .275,.249,.227,.206,.187,.170,0.00
        };

        // This array has only 12 entries. It matches the Mirage 5F dry ratios up to 1.231 and then
        // ends in 0.00.
        double[] DryThrust = new double[] {
            1,.968,.952,.948,.955,.975,1.006,1.046,1.098,1.160,
            1.231,0.00
        };

        Cmde = -0.2060;

        double[] Cmde_Mach = new double[]{
            1, 1, 1, 1, 1,
            .994, .976, .953, .926, .894,
            .864, .733, .733
        };

        Clda = 0.0302;

        double[] S552_Mach = new double[]{
            1.256, 1.240, 1.192, 1.113, 1,
            .985, .978, .963, .963, .978,
            .513, .446, .388
        };

        NumGunTypes = 1;
        GunTypeNames = new string[] { "30MM_DEFA552" };
        GunCounts = new int[] { 2 };
        GunLoadedMasses = new double[] { 78.0 };
        NumTotalGuns = 2;
        GunPositions = new Vector3D[2];
        GunPositions[0] = new Vector3D(-0.5, 3.23, -0.52);
        GunPositions[1] = new Vector3D(0.5, 3.23, -0.52);

        GunAmmoCounts = new int[] { 150, 150 };

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-5.47, -3.04, -0.48);
        WingtipPositions[1] = new Vector3D(5.47, -3.04, -0.48);
        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0.00, -6.10, -0.00);

        // InitData runs after the scalar fields are assigned and before the tables are filled.
        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

        CD0MachTable.Set(0.1, 0, CD0Mach, false);

        CmdeMachTable.Set(0.1, 0.0, Cmde_Mach, false);

        CldaMachTable.Set(0.1, 0.0, S552_Mach, false);

        EngineAltitudeTable.Set(609.6, 0.0, EngineAlt, false);

        DryThrustTable.Set(0.1, 0.0, DryThrust, false);
        // MultiplyValues turns the ratios into thrust. For example, the second entry becomes .968
        // × 34318 = 33219.82.
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
