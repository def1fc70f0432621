/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/750×4 = 0.32 s
 * from them.
 */
using UnityEngine;

public class GunData_20MM_M3 : GunData
{
    public GunData_20MM_M3()
    {
        isMissile = false;
        TypeName = "20MM_M3";
        DisplayTextName = "20mm M3 Cannon";

        Caliber = 20;
        ROF = 750;
        MuzzleVel = 880;
        ProjectileMass = 0.13;
        WarheadMass = 0.013;
        AmmoMass = 0.26;
        GunFireSound = "Cannon";

        InitData();
    }
}
