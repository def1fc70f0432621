/*
 * Sets this cannon's values over the defaults, then calls InitData last, deriving TracerTime
 * 60/1300×4 ≈ 0.185 s.
 */
using UnityEngine;

public class GunData_30MM_DEFA553 : GunData
{
    public GunData_30MM_DEFA553()
    {
        isMissile = false;
        TypeName = "30MM_DEFA553";
        DisplayTextName = "30mm DEFA 553 Cannon";

        Caliber = 30;
        ROF = 1300;
        MuzzleVel = 810;
        ProjectileMass = 0.247;
        WarheadMass = 0.042484;
        AmmoMass = 0.520;
        GunFireSound = "Cannon";

        InitData();
    }
}
