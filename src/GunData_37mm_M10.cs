/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/150×4 = 1.6 s
 * from them.
 */
using UnityEngine;

public class GunData_37MM_M10 : GunData
{
    public GunData_37MM_M10()
    {
        isMissile = false;
        TypeName = "37MM_M10";
        DisplayTextName = "37mm M10 Cannon";

        Caliber = 37;
        ROF = 150;
        MuzzleVel = 610;
        ProjectileMass = 0.608;
        WarheadMass = 0.061;
        AmmoMass = 0.91723;
        GunFireSound = "Cannon";

        InitData();
    }
}
