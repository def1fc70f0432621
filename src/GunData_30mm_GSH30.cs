/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/3000×4 = 0.08 s
 * from them.
 */
using UnityEngine;

public class GunData_30MM_GSH30 : GunData
{
    public GunData_30MM_GSH30()
    {
        isMissile = false;
        TypeName = "30MM_GSH30";
        DisplayTextName = "30mm GSh-30 Cannon";

        Caliber = 30;
        ROF = 3000;
        MuzzleVel = 870;
        ProjectileMass = 0.39;
        WarheadMass = 0.04836;
        AmmoMass = 0.83;
        GunFireSound = "Cannon";

        InitData();
    }
}
