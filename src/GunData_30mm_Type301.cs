/*
 * Sets this cannon's values over the defaults, then calls InitData last, deriving TracerTime
 * 60/850×4 ≈ 0.28 s.
 */
using UnityEngine;

public class GunData_30MM_TYPE301 : GunData
{
    public GunData_30MM_TYPE301()
    {
        isMissile = false;
        TypeName = "30MM_TYPE301";
        DisplayTextName = "30mm Type 30-1 Cannon";

        Caliber = 30;
        ROF = 850;
        MuzzleVel = 800;
        ProjectileMass = 0.400;
        WarheadMass = 0.0485;
        AmmoMass = 0.84;
        GunFireSound = "Cannon";

        InitData();
    }
}
