/*
 * Sets this cannon's values, including a nonzero WarheadMass, then InitData derives TracerTime
 * 60/600×4 = 0.4 s.
 */
using UnityEngine;

public class GunData_20MM_HISPANO2 : GunData
{
    public GunData_20MM_HISPANO2()
    {
        isMissile = false;
        TypeName = "20MM_HISPANO2";
        DisplayTextName = "20mm Hispano Mk.II Cannon";

        Caliber = 20;
        ROF = 600;
        MuzzleVel = 880;
        ProjectileMass = 0.13;
        WarheadMass = 0.013;
        AmmoMass = 0.245;
        GunFireSound = "Cannon";

        InitData();
    }
}
