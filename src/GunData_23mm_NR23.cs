/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/850×4 ≈ 0.28 s
 * from them.
 */
using UnityEngine;

public class GunData_23MM_NR23 : GunData
{
    public GunData_23MM_NR23()
    {
        isMissile = false;
        TypeName = "23MM_NR23";
        DisplayTextName = "23mm NR-23 Cannon";

        Caliber = 23;
        ROF = 850;
        MuzzleVel = 690;
        ProjectileMass = 0.175;
        WarheadMass = 0.0189;
        AmmoMass = 0.354430;
        GunFireSound = "Cannon";

        InitData();
    }
}
