/*
 * Builds the Israeli Mirage IIICJ definition in its constructor, setting fields in the same order
 * as the earlier variant: scalars, then arrays, then InitData, then tables. It differs in mass,
 * inertia, stability terms, thrust, throttle rate and radar name. It also carries one missile type
 * instead of two, and it sets MinorVersion, IsUpgrade and HasRWR.
 */
using ValleRa.Math;

/// <summary>
/// Mirage IIICJ in 1971
/// </summary>
public class AircraftData_Mirage3CJ_71 : AircraftData
{
    public AircraftData_Mirage3CJ_71()
    {
        TypeName = "Mirage3CJ_71";
        DisplayName = "Mirage IIICJ Shahak";
        Nation = Nations.NationEnum.ISRAEL;
        Year = 1971;
        EndYear = 1982;
        // Only these two flags are set here. Their effect depends on code that reads them, so
        // leave both in place when copying this definition.
        MinorVersion = true;
        IsUpgrade = true;
        MissionTime = 180;
        Availability = 2;
        CamDistance = 20.5;
        CamHeight = 4.0;

        Desc = "The Mirage IIICJ in 1971 is upgraded locally with more powerful engine and locally-built Shafrir missiles.";

        EmptyMass = 6021;
        FuelMass = 2095.2;

        EmptyInertiaX = 43278.9;
        EmptyInertiaY = 5617.0;
        EmptyInertiaZ = 50310.3;

        ReferenceArea = 34.84;
        ReferenceSpan = 8.22;
        ReferenceChord = 5.46;

        StallSpeed = 65.21;
        CruiseSpeed = 178.62;
        ClimbSpeed = 291.66;
        CornerSpeed = 211.96;

        MaxG = 6.7;
        MaxSpeedSL = 386.06;
        MachLimit = 2.161;
        MachLimitDry = 0.98;

        Ceiling = 17700;

        CLa = 2.4852;
        CD0 = 0.0134;
        Cmq = -7.0371;
        Cmad = -0.2553;
        Cyb = -0.4209;
        Cyp = -0.0121;
        Cyr = 0.3448;
        Clb = -0.0713;
        Clp = -0.1692;
        Clr = 0.0264;
        Cnb = 0.3913;
        Cnp = -0.0009;
        Cnr = -1.3630;
        Xac = -1.0075;

        ThrottleRate = 0.4;

        PitchControlRate = 2.0;
        RollControlRate = 2.0;

        MaxAlpha = 27.58;

        MaxRollRate = 236.27;
        MaxRollRateSpeed = 224.22;

        hasAfterburner = true;
        SLThrustWet = 62631;
        SLThrustDry = 41973.4;

        Cmde = -0.1746;
        Clda = 0.0128;

        // There is one type with a count of 2, so NumTotalMissiles and both array lengths are 2.
        // Only the two mirrored wing stations are filled; there is no centerline entry.
        NumMissileTypes = 1;
        MissileTypeNames = new string[] { "Shafrir2" };
        MissileCounts = new int[] { 2 };
        NumTotalMissiles = 2;
        MissilePositions = new Vector3D[2];
        MissilePositions[0] = new Vector3D(-3.07, -2.28, -0.89);
        MissilePositions[1] = new Vector3D(3.07, -2.28, -0.89);
        MissileAngles = new Angles3D[2];
        MissileAngles[0] = new Angles3D(0, -3, 0);
        MissileAngles[1] = new Angles3D(0, -3, 0);

        NumGunTypes = 1;
        GunTypeNames = new string[] { "30MM_DEFA552" };
        GunCounts = new int[] { 2 };
        // GunLoadedMasses has one entry per gun type, and GunAmmoCounts has one entry for each of
        // the two guns.
        GunLoadedMasses = new double[] { 65 };
        NumTotalGuns = 2;
        GunPositions = new Vector3D[2];
        GunPositions[0] = new Vector3D(-0.66, 2.35, -0.51);
        GunPositions[1] = new Vector3D(0.66, 2.35, -0.51);
        GunAmmoCounts = new int[] { 125, 125 };

        RadarName = "Cyrano II";
        HasRadar = true;
        RadarRange = 50004;
        HasRWR = true;

        WingtipPositions = new Vector3D[2];
        WingtipPositions[0] = new Vector3D(-4.02, -3.51, -0.48);
        WingtipPositions[1] = new Vector3D(4.02, -3.51, -0.48);

        ExhaustPositions = new Vector3D[1];
        ExhaustPositions[0] = new Vector3D(0, -6.09, -0.00);

        // All scalars, including the larger SLThrustWet of 62631, are set before InitData, and the
        // tables are filled after it.
        InitData();

        SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
        // This drag table matches the earlier variant's apart from entry 12, which is 1.844 here.
        CD0MachTable.Set(0.1, 0, new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.005, 1.018, 1.030, 1.055, 1.069, 1.825, 1.844, 1.869, 1.839, 1.814, 1.791, 1.759, 1.730, 1.704, 1.679, 1.636, 1.596 });
        CldaMachTable.Set(0.1, 0, new double[] { 1.283, 1.266, 1.213, 1.124, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312, 0.298 });
        EngineAltitudeTable.Set(609.6, 0, new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0 });
        WetThrustTable.Set(0.1, 0, new double[] { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 0 });
        // Scaling uses this class's SLThrustWet, so entry 1 becomes 0.979 × 62631 ≈ 61315.7.
        WetThrustTable.MultiplyValues(SLThrustWet);
        DryThrustTable.Set(0.1, 0, new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 1.849, 0 });
        DryThrustTable.MultiplyValues(SLThrustDry);
    }
}
