/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/4200×4 ≈ 0.057
 * s from them.
 */
using UnityEngine;

public class GunData_20MM_Mk11 : GunData
{
    public GunData_20MM_Mk11()
    {
        isMissile = false;
        TypeName = "20MM_MK11";
        DisplayTextName = "20mm Mk.11 Cannon";

        Caliber = 20;
        ROF = 4200;
        MuzzleVel = 1010;
        ProjectileMass = 0.11;
        WarheadMass = 0.011;
        AmmoMass = 0.322;
        GunFireSound = "Cannon";

        InitData();
    }
}
