/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/5000×4 = 0.048
 * s from them.
 */
using UnityEngine;

public class GunData_30MM_AO18 : GunData
{
    public GunData_30MM_AO18()
    {
        isMissile = false;
        TypeName = "30MM_AO18";
        DisplayTextName = "30mm AO-18 Cannon";

        Caliber = 30;
        ROF = 5000;
        MuzzleVel = 900;
        ProjectileMass = 0.390;
        WarheadMass = 0.0475;
        AmmoMass = 0.832;
        GunFireSound = "Vulcan";

        InitData();
    }
}
