/*
 * Sets this gun's values over the GunData defaults, then InitData derives TracerTime 60/600×4 =
 * 0.4 s from them.
 */
using UnityEngine;

public class GunData_30CAL_M2 : GunData
{
    public GunData_30CAL_M2()
    {
        isMissile = false;
        TypeName = "30CAL_M2";
        DisplayTextName = "0.30-cal M2 Machinegun";

        Caliber = 7.62;
        ROF = 600;
        MuzzleVel = 835;
        ProjectileMass = 0.010;
        WarheadMass = 0;
        AmmoMass = 0.029;
        GunFireSound = "50cal";

        InitData();
    }
}
