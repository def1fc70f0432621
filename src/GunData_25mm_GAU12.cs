/*
 * Sets this gun's values, including Dispersion 0.0025 against the 0.00025 default, then InitData
 * gives TracerTime 60/4200×4 ≈ 0.057 s.
 */
using UnityEngine;

public class GunData_25MM_GAU12 : GunData
{
    public GunData_25MM_GAU12()
    {
        isMissile = false;
        TypeName = "25MM_GAU12";
        DisplayTextName = "25mm GAU-12/A Equalizer";

        Caliber = 25;
        ROF = 4200;
        MuzzleVel = 1100;
        ProjectileMass = 0.180;
        WarheadMass = 0.030728;
        AmmoMass = 0.493;
        Dispersion = 0.0025;
        GunFireSound = "Vulcan";

        InitData();
    }
}
