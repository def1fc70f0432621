/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/1000×4 = 0.24 s
 * from them.
 */
using UnityEngine;

public class GunData_23MM_AZP23 : GunData
{
    public GunData_23MM_AZP23()
    {
        isMissile = false;
        TypeName = "23MM_AZP23";
        DisplayTextName = "23mm AZP-23 Cannon";

        Caliber = 23;
        ROF = 1000;
        MuzzleVel = 1000;
        ProjectileMass = 0.183;
        WarheadMass = 0.0183;
        AmmoMass = 0.35443;
        GunFireSound = "Cannon";

        InitData();
    }
}
