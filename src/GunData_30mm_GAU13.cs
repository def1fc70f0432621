/*
 * Sets this gun's values, including Dispersion 0.0025 against the 0.00025 default, then InitData
 * gives TracerTime 60/2400×4 = 0.1 s.
 */
using UnityEngine;

public class GunData_30MM_GAU13 : GunData
{
    public GunData_30MM_GAU13()
    {
        isMissile = false;
        TypeName = "30MM_GAU13";
        DisplayTextName = "30mm GAU-13/A Cannon";

        Caliber = 30;
        ROF = 2400;
        MuzzleVel = 1030;
        ProjectileMass = 0.425;
        WarheadMass = 0.054;
        AmmoMass = 0.955;
        Dispersion = 0.0025;
        GunFireSound = "Vulcan";

        InitData();
    }
}
