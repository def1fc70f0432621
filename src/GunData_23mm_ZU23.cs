/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/800×4 = 0.3 s
 * from them.
 */
using UnityEngine;

public class GunData_23MM_ZU23 : GunData
{
    public GunData_23MM_ZU23()
    {
        isMissile = false;
        TypeName = "23MM_ZU23";
        DisplayTextName = "23mm ZU-23 Cannon";

        Caliber = 23;
        ROF = 800;
        MuzzleVel = 970;
        ProjectileMass = 0.183;
        WarheadMass = 0.018;
        AmmoMass = 0.354430;
        GunFireSound = "Cannon";

        InitData();
    }
}
