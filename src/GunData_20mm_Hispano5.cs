/*
 * Sets this cannon's values, including a nonzero WarheadMass, then InitData derives TracerTime
 * 60/750×4 = 0.32 s.
 */
using UnityEngine;

public class GunData_20MM_HISPANO5 : GunData
{
    public GunData_20MM_HISPANO5()
    {
        isMissile = false;
        TypeName = "20MM_HISPANO5";
        DisplayTextName = "20mm Hispano Mk.V Cannon";

        Caliber = 20;
        ROF = 750;
        MuzzleVel = 850;
        ProjectileMass = 0.13;
        WarheadMass = 0.013;
        AmmoMass = 0.245;
        GunFireSound = "Cannon";

        InitData();
    }
}
