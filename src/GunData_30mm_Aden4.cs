/*
 * Sets this cannon's values over the defaults, then calls InitData last, deriving TracerTime
 * 60/1200×4 = 0.2 s.
 */
using UnityEngine;

public class GunData_30MM_ADEN4 : GunData
{
    public GunData_30MM_ADEN4()
    {
        isMissile = false;
        TypeName = "30MM_ADEN4";
        DisplayTextName = "30mm ADEN Mk.4 Cannon";

        Caliber = 30;
        ROF = 1200;
        MuzzleVel = 810;
        ProjectileMass = 0.247;
        WarheadMass = 0.042484;
        AmmoMass = 0.520;
        GunFireSound = "Cannon";

        InitData();
    }
}
