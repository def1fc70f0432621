/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/1800×4 ≈ 0.133
 * s from them.
 */
using UnityEngine;

public class GunData_30MM_GSH301 : GunData
{
    public GunData_30MM_GSH301()
    {
        isMissile = false;
        TypeName = "30MM_GSH301";
        DisplayTextName = "30mm GSh-301 Cannon";

        Caliber = 30;
        ROF = 1800;
        MuzzleVel = 860;
        ProjectileMass = 0.39;
        WarheadMass = 0.04836;
        AmmoMass = 0.83;
        GunFireSound = "Cannon";

        InitData();
    }
}
