/*
 * Sets this gun's values, including Dispersion 0.0025 against the 0.00025 default, then InitData
 * gives TracerTime 60/3000×4 = 0.08 s.
 */
using UnityEngine;

public class GunData_20MM_M168 : GunData
{
    public GunData_20MM_M168()
    {
        isMissile = false;
        TypeName = "20MM_M168";
        DisplayTextName = "20mm M168 Vulcan";

        Caliber = 20;
        ROF = 3000;
        MuzzleVel = 1030;
        ProjectileMass = 0.101;
        WarheadMass = 0.0111;
        AmmoMass = 0.265;
        Dispersion = 0.0025;
        GunFireSound = "Vulcan";

        InitData();
    }
}
