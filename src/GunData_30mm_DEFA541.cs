/*
 * Sets this cannon's values over the defaults, then calls InitData last, deriving TracerTime
 * 60/1200×4 = 0.2 s.
 */
using UnityEngine;

public class GunData_30MM_DEFA541 : GunData
{
    public GunData_30MM_DEFA541()
    {
        isMissile = false;
        TypeName = "30MM_DEFA541";
        DisplayTextName = "30mm DEFA 541 Cannon";

        Caliber = 30;
        ROF = 1200;
        MuzzleVel = 670;
        ProjectileMass = 0.296;
        WarheadMass = 0.029;
        AmmoMass = 0.603;
        GunFireSound = "Cannon";

        InitData();
    }
}
