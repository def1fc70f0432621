/*
 * Sets this pod's values, including Dispersion 0.0025 against the 0.00025 default, then InitData
 * gives TracerTime 60/6000×4 = 0.04 s.
 */
using UnityEngine;

public class GunData_GunPod_SUU23 : GunData
{
    public GunData_GunPod_SUU23()
    {
        isMissile = false;
        TypeName = "GP_SUU23";
        DisplayTextName = "20mm SUU-23/A Gun Pod";

        Caliber = 20;
        ROF = 6000;
        MuzzleVel = 1030;
        ProjectileMass = 0.101;
        WarheadMass = 0.0111;
        AmmoMass = 0.265;
        Dispersion = 0.0025;
        GunFireSound = "Vulcan";

        InitData();
    }
}
