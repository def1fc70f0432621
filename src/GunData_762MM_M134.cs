/*
 * Sets this gun's values, including Dispersion 0.0025 against the 0.00025 default, then InitData
 * gives TracerTime 60/4000×4 = 0.06 s.
 */
using UnityEngine;

public class GunData_762MM_M134 : GunData
{
    public GunData_762MM_M134()
    {
        isMissile = false;
        TypeName = "762MM_M134";
        DisplayTextName = "7.62mm M134 Minigun";

        Caliber = 7.62;
        ROF = 4000;
        MuzzleVel = 869;
        ProjectileMass = 0.01;
        WarheadMass = 0;
        AmmoMass = 0.0290;
        Dispersion = 0.0025;
        GunFireSound = "Vulcan";

        InitData();
    }
}
