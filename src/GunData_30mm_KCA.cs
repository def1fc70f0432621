/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/1350×4 ≈ 0.178
 * s from them.
 */
using UnityEngine;

public class GunData_30MM_KCA : GunData
{
    public GunData_30MM_KCA()
    {
        isMissile = false;
        TypeName = "30MM_KCA";
        DisplayTextName = "30mm KCA Cannon";

        Caliber = 30;
        ROF = 1350;
        MuzzleVel = 1080;
        ProjectileMass = 0.36;
        WarheadMass = 0.054;
        AmmoMass = 0.89;
        GunFireSound = "Cannon";

        InitData();
    }
}
