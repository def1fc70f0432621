/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/550×4 ≈ 0.44 s
 * from them.
 */
using UnityEngine;

public class GunData_23MM_NS23 : GunData
{
    public GunData_23MM_NS23()
    {
        isMissile = false;
        TypeName = "23MM_NS23";
        DisplayTextName = "23mm NS-23 Cannon";

        Caliber = 23;
        ROF = 550;
        MuzzleVel = 690;
        ProjectileMass = 0.175;
        WarheadMass = 0.0189;
        AmmoMass = 0.354430;
        GunFireSound = "Cannon";

        InitData();
    }
}
