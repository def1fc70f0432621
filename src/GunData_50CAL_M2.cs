/*
 * Sets this gun's values over the GunData defaults, then InitData derives TracerTime 60/750×4 =
 * 0.32 s from them.
 */
using UnityEngine;

public class GunData_50CAL_M2 : GunData
{
    public GunData_50CAL_M2()
    {
        isMissile = false;
        TypeName = "50CAL_M2";
        DisplayTextName = "0.50-cal M2 Machinegun";

        Caliber = 12.7;
        ROF = 750;
        MuzzleVel = 880;
        ProjectileMass = 0.046;
        WarheadMass = 0;
        AmmoMass = 0.141;
        GunFireSound = "50cal";

        InitData();
    }
}
