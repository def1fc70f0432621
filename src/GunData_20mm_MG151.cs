/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/700×4 ≈ 0.34 s
 * from them.
 */
using UnityEngine;

public class GunData_20MM_MG151 : GunData
{
    public GunData_20MM_MG151()
    {
        isMissile = false;
        TypeName = "20MM_MG151";
        DisplayTextName = "20mm MG-151/20 Cannon";

        Caliber = 20;
        ROF = 700;
        MuzzleVel = 800;
        ProjectileMass = 0.092;
        WarheadMass = 0.020;
        AmmoMass = 0.268;
        GunFireSound = "Cannon";

        InitData();
    }
}
