/*
 * Sets this cannon's values over the defaults, then calls InitData last, deriving TracerTime
 * 60/1800×4 ≈ 0.133 s.
 */
using UnityEngine;

public class GunData_30MM_DEFA554 : GunData
{
    public GunData_30MM_DEFA554()
    {
        isMissile = false;
        TypeName = "30MM_DEFA554";
        DisplayTextName = "30mm DEFA 554 Cannon";

        Caliber = 30;
        ROF = 1800;
        MuzzleVel = 810;
        ProjectileMass = 0.247;
        WarheadMass = 0.042484;
        AmmoMass = 0.520;
        GunFireSound = "Cannon";

        InitData();
    }
}
