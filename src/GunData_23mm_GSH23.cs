/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/3200×4 = 0.075
 * s from them.
 */
using UnityEngine;

public class GunData_23MM_GSH23 : GunData
{
    public GunData_23MM_GSH23()
    {
        isMissile = false;
        TypeName = "23MM_GSH23";
        DisplayTextName = "23mm GSh-23 Cannon";

        Caliber = 23;
        ROF = 3200;
        MuzzleVel = 715;
        ProjectileMass = 0.175;
        WarheadMass = 0.0189;
        AmmoMass = 0.354430;
        GunFireSound = "Cannon";

        InitData();
    }
}
