/*
 * Sets this gun's values over the GunData defaults, then InitData derives TracerTime 60/1200×4 =
 * 0.2 s from them.
 */
using UnityEngine;

public class GunData_50CAL_M3 : GunData
{
    public GunData_50CAL_M3()
    {
        isMissile = false;
        TypeName = "50CAL_M3";
        DisplayTextName = "0.50-cal M3 Machinegun";

        Caliber = 12.7;
        ROF = 1200;
        MuzzleVel = 880;
        ProjectileMass = 0.046;
        WarheadMass = 0;
        AmmoMass = 0.141;
        GunFireSound = "50cal";

        InitData();
    }
}
