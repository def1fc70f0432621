/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/1250×4 = 0.192
 * s from them.
 */
using UnityEngine;

public class GunData_23MM_AM23 : GunData
{
    public GunData_23MM_AM23()
    {
        isMissile = false;
        TypeName = "23MM_AM23";
        DisplayTextName = "23mm AM-23 Cannon";

        Caliber = 23;
        ROF = 1250;
        MuzzleVel = 715;
        ProjectileMass = 0.175;
        WarheadMass = 0.0189;
        AmmoMass = 0.354430;
        GunFireSound = "Cannon";

        InitData();
    }
}
