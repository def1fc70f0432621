/*
 * Sets this gun's values, including Dispersion 0.0025 against the 0.00025 default, then InitData
 * gives TracerTime 60/10000×4 = 0.024 s.
 */
using UnityEngine;

public class GunData_23MM_GSH623 : GunData
{
    public GunData_23MM_GSH623()
    {
        isMissile = false;
        TypeName = "23MM_GSH623";
        DisplayTextName = "23mm GSh-6-23 Cannon";

        Caliber = 23;
        ROF = 10000;
        MuzzleVel = 715;
        ProjectileMass = 0.175;
        WarheadMass = 0.0189;
        AmmoMass = 0.354430;
        Dispersion = 0.0025;
        GunFireSound = "Vulcan";

        InitData();
    }
}
