/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/900×4 ≈ 0.27 s
 * from them.
 */
using UnityEngine;

public class GunData_30MM_NR30 : GunData
{
    public GunData_30MM_NR30()
    {
        isMissile = false;
        TypeName = "30MM_NR30";
        DisplayTextName = "30mm NR-30 Cannon";

        Caliber = 30;
        ROF = 900;
        MuzzleVel = 800;
        ProjectileMass = 0.400;
        WarheadMass = 0.0485;
        AmmoMass = 0.84;
        GunFireSound = "Cannon";

        InitData();
    }
}
