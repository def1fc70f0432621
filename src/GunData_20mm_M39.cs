/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/1700×4 ≈ 0.14 s
 * from them.
 */
using UnityEngine;

public class GunData_20MM_M39 : GunData
{
    public GunData_20MM_M39()
    {
        isMissile = false;
        TypeName = "20MM_M39";
        DisplayTextName = "20mm M39E Cannon";

        Caliber = 20;
        ROF = 1700;
        MuzzleVel = 1030;
        ProjectileMass = 0.101;
        WarheadMass = 0.0111;
        AmmoMass = 0.318;
        GunFireSound = "Cannon";

        InitData();
    }
}
