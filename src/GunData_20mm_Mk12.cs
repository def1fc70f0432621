/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/1000×4 = 0.24 s
 * from them.
 */
using UnityEngine;

public class GunData_20MM_Mk12 : GunData
{
    public GunData_20MM_Mk12()
    {
        isMissile = false;
        TypeName = "20MM_MK12";
        DisplayTextName = "20mm Mk.12 Cannon";

        Caliber = 20;
        ROF = 1000;
        MuzzleVel = 1010;
        ProjectileMass = 0.11;
        WarheadMass = 0.011;
        AmmoMass = 0.322;
        GunFireSound = "Cannon";

        InitData();
    }
}
