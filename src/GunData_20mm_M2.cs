/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/650×4 ≈ 0.37 s
 * from them.
 */
using UnityEngine;

public class GunData_20MM_M2 : GunData
{
    public GunData_20MM_M2()
    {
        isMissile = false;
        TypeName = "20MM_M2";
        DisplayTextName = "20mm M2 Cannon";

        Caliber = 20;
        ROF = 650;
        MuzzleVel = 880;
        ProjectileMass = 0.13;
        WarheadMass = 0.013;
        AmmoMass = 0.26;
        GunFireSound = "Cannon";

        InitData();
    }
}
