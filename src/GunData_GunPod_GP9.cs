/*
 * Sets this pod's values over the defaults, then InitData derives TracerTime 60/3200×4 = 0.075 s
 * from them.
 */
using UnityEngine;

public class GunData_GunPod_GP9 : GunData
{
    public GunData_GunPod_GP9()
    {
        isMissile = false;
        TypeName = "GP_GP9";
        DisplayTextName = "23mm GP-9 Gun Pod";

        Caliber = 23;
        ROF = 3200;
        MuzzleVel = 715;
        ProjectileMass = 0.175;
        WarheadMass = 0.0189;
        AmmoMass = 0.354430;
        GunFireSound = "Cannon";

        InitData();
    }
}
