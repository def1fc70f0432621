/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/1700×4 ≈ 0.14 s
 * from them.
 */
using UnityEngine;

public class GunData_27MM_BK27 : GunData
{
    public GunData_27MM_BK27()
    {
        isMissile = false;
        TypeName = "27MM_BK27";
        DisplayTextName = "27mm BK-27";

        Caliber = 27;
        ROF = 1700;
        MuzzleVel = 1025;
        ProjectileMass = 0.26;
        WarheadMass = 0.039;
        AmmoMass = 0.516;
        GunFireSound = "Cannon";

        InitData();
    }
}
