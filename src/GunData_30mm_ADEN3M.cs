/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/1200×4 = 0.2 s
 * from them.
 */
using UnityEngine;

public class GunData_30MM_ADEN3M : GunData
{
    public GunData_30MM_ADEN3M()
    {
        isMissile = false;
        TypeName = "30MM_ADEN3M";
        DisplayTextName = "30mm ADEN 3M Cannon";

        Caliber = 30;
        ROF = 1200;
        MuzzleVel = 604;
        ProjectileMass = 0.273;
        WarheadMass = 0.027;
        AmmoMass = 0.603;
        GunFireSound = "Cannon";

        InitData();
    }
}
