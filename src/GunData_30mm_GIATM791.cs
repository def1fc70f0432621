/*
 * Sets this cannon's values over the defaults, then calls InitData last, deriving TracerTime
 * 60/2500×4 = 0.096 s.
 */
using UnityEngine;

public class GunData_30MM_GIATM791 : GunData
{
    public GunData_30MM_GIATM791()
    {
        isMissile = false;
        TypeName = "30MM_GIATM791";
        DisplayTextName = "30mm GIAT 30M 791 Cannon";

        Caliber = 30;
        ROF = 2500;
        MuzzleVel = 1025;
        ProjectileMass = 0.275;
        WarheadMass = 0.048125;
        AmmoMass = 0.530;
        GunFireSound = "Cannon";

        InitData();
    }
}
