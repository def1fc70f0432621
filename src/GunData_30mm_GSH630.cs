/*
 * Sets this gun's values, including Dispersion 0.0025 against the 0.00025 default, then InitData
 * gives TracerTime 60/6000×4 = 0.04 s.
 */
using UnityEngine;

public class GunData_30MM_GSH630 : GunData
{
    public GunData_30MM_GSH630()
    {
        isMissile = false;
        TypeName = "30MM_GSH630";
        DisplayTextName = "30mm GSh-6-30 Cannon";

        Caliber = 30;
        ROF = 6000;
        MuzzleVel = 845;
        ProjectileMass = 0.39;
        WarheadMass = 0.04836;
        AmmoMass = 0.83;
        Dispersion = 0.0025;
        GunFireSound = "Vulcan";

        InitData();
    }
}
