/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/800×4 = 0.3 s
 * from them.
 */
using UnityEngine;

public class GunData_20MM_SHVAK : GunData
{
    public GunData_20MM_SHVAK()
    {
        isMissile = false;
        TypeName = "20MM_SHVAK";
        DisplayTextName = "20mm ShVAK Cannon";

        Caliber = 20;
        ROF = 800;
        MuzzleVel = 790;
        ProjectileMass = 0.068;
        WarheadMass = 0.0067;
        AmmoMass = 0.268;
        GunFireSound = "Cannon";

        InitData();
    }
}
