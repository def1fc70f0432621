/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/100×4 = 2.4 s
 * from them.
 */
using UnityEngine;

public class GunData_40MM_TYPE_S : GunData
{
    public GunData_40MM_TYPE_S()
    {
        isMissile = false;
        TypeName = "40MM_TYPE_S";
        DisplayTextName = "40mm Type S";

        Caliber = 40;
        ROF = 100;
        MuzzleVel = 615;
        ProjectileMass = 1.13;
        WarheadMass = 0.113;
        AmmoMass = 1.072;
        GunFireSound = "Cannon";

        InitData();
    }
}
