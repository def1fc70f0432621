/*
 * Sets this pod's values over the defaults, then InitData derives TracerTime 60/4200×4 ≈ 0.057 s
 * from them.
 */
using UnityEngine;

public class GunData_GunPod_MK4 : GunData
{
    public GunData_GunPod_MK4()
    {
        isMissile = false;
        TypeName = "GP_MK4";
        DisplayTextName = "20mm Mk.4 Gun Pod";

        Caliber = 20;
        ROF = 4200;
        MuzzleVel = 1010;
        ProjectileMass = 0.11;
        WarheadMass = 0.011;
        AmmoMass = 0.322;
        GunFireSound = "Cannon";

        InitData();
    }
}
