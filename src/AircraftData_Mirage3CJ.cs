/*
 * Builds one complete aircraft definition inside its constructor, writing only inherited
 * AircraftData members. The order is fixed: scalar identity, mass, inertia, speed, aerodynamic and
 * engine values first, then the parallel weapon, radar, wingtip and exhaust arrays, then InitData,
 * and last the roll-rate, drag, aileron, engine-altitude and thrust tables. Every value is a
 * literal, so nothing varies between instances.
 */
using ValleRa.Math;

/// <summary>
/// Mirage IIICJ Shahak
/// </summary>
public class AircraftData_Mirage3CJ : AircraftData
{
    public AircraftData_Mirage3CJ()
    {
        TypeName = "Mirage3CJ";
        DisplayName = "Mirage IIICJ Shahak";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1962;
        EndYear = 1979;
        MissionTime = 120;
        Availability = 3;
        CamDistance = 20.5;
        CamHeight = 4.0;

        Desc = "The Mirage IIICJ Shahak (Skyblazer) is the first Mach 2 fighter exported to Israel.";

        EmptyMass = 5915;
        FuelMass = 2095.2;

        EmptyInertiaX = 42517;
        EmptyInertiaY = 5518.1;
        EmptyInertiaZ = 49424.6;

        ReferenceArea = 34.84;
        ReferenceSpan = 8.22;
        ReferenceChord = 5.46;

        StallSpeed = 64.55;
        CruiseSpeed = 177.46;
        ClimbSpeed = 282.65;
        CornerSpeed = 210.59;

        MaxG = 6.7;
        MaxSpeedSL = 386.06;
        MachLimit = 2.161;
        MachLimitDry = 0.98;

        Ceiling = 17700;

        CLa = 2.4852;
        CD0 = 0.0134;
        Cmq = -6.8117;
        Cmad = -0.2454;
        Cyb = -0.4209;
        Cyp = -0.0124;
        Cyr = 0.3408;
        Clb = -0.0714;
        Clp = -0.1692;
        Clr = 0.0262;
        Cnb = 0.3888;
        Cnp = -0.0008;
        Cnr = -1.3462;
        Xac = -0.9551;

        ThrottleRate = 0.3;

        PitchControlRate = 2.0;
        RollControlRate = 2.0;

        MaxAlpha = 27.58;

        MaxRollRate = 232.7;
        MaxRollRateSpeed = 222.77;

        hasAfterburner = true;
        SLThrustWet = 58716.5;
        SLThrustDry = 41635.4;

        Cmde = -0.1738;
        Clda = 0.0127;

        // These arrays are parallel and must agree: counts {2, 1} sum to NumTotalMissiles 3, which
        // is also the length of both the position and angle arrays. The two mirrored positions at
        // x = ±3.07 come before the single centerline one, in the same order as the counts.
        NumMissileTypes = 2;
        MissileTypeNames = new string[] { "AIM-9B", "Matra530" };
        MissileCounts = new int[] { 2, 1 };
        NumTotalMissiles = 3;
        MissilePositions = new Vector3D[3];
        MissilePositions[0] = new Vector3D(-3.07, -2.28, -0.89);
        MissilePositions[1] = new Vector3D(3.07, -2.28, -0.89);
        MissilePositions[2] = new Vector3D(0.00, -0.97, -1.10);
        MissileAngles = new Angles3D[3];
        MissileAngles[0] = new Angles3D(0, -3, 0);
        MissileAngles[1] = new Angles3D(0, -3, 0);
        MissileAngles[2] = new Angles3D(0, -3, 0);

        // GunCounts {2} matches NumTotalGuns and both GunPositions. GunAmmoCounts has one entry
        // per gun, while GunLoadedMasses has one per type.
        NumGunTypes = 1;
        GunTypeNames = new string[] { "30MM_DEFA552" };
        GunCounts = new int[] { 2 };
        GunLoadedMasses = new double[] { 65 };
        NumTotalGuns = 2;
        GunPositions = new Vector3D[2];
        GunPositions[0] = new Vector3D(-0.66, 2.35, -0.51);
        GunPositions[1] = new Vector3D(0.66, 2.35, -0.51);
        GunAmmoCounts = new int[] { 125, 125 };

        RadarName = "Cyrano Ibis";
        HasRadar = true;
        RadarRange = 50004;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-4.02, -3.51, -0.48);
        WingtipPositions[1] = new Vector3D(4.02, -3.51, -0.48);

        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0, -6.49, -0.00);

        // InitData runs only after every scalar and array above is set, and the tables below are
        // filled after it returns, so new scalar settings belong above this call.
        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
        // If 0.1 and 0 are the step and start, the 23 factors span Mach 0 to 2.2. The factor jumps
        // from 1.069 to 1.825 between entries 10 and 11.
        CD0MachTable.Set(0.1, 0, new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.005, 1.018, 1.030, 1.055, 1.069, 1.825, 1.833, 1.869, 1.839, 1.814, 1.791, 1.759, 1.730, 1.704, 1.679, 1.636, 1.596 });
        CldaMachTable.Set(0.1, 0, new double[] { 1.283, 1.266, 1.213, 1.124, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312, 0.298 });
        EngineAltitudeTable.Set(609.6, 0, new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0 });
        WetThrustTable.Set(0.1, 0, new double[] { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 0 });
        // The ratios start at 1.0 and are then multiplied by the sea-level thrust, so entry 1 is
        // 0.979 × 58716.5 ≈ 57483.5.
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1, 0, new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 1.849, 0 });
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
