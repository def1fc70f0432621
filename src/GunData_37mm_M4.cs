/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/140×4 ≈ 1.71 s
 * from them.
 */
using UnityEngine;

public class GunData_37MM_M4 : GunData
{
    public GunData_37MM_M4()
    {
        isMissile = false;
        TypeName = "37MM_M4";
        DisplayTextName = "37mm M4 Cannon";

        Caliber = 37;
        ROF = 140;
        MuzzleVel = 610;
        ProjectileMass = 0.608;
        WarheadMass = 0.061;
        AmmoMass = 0.91723;
        GunFireSound = "Cannon";

        InitData();
    }
}
