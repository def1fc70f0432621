/*
 * Sets this gun's values over the GunData defaults, then InitData derives TracerTime 60/600×4 =
 * 0.4 s from them.
 */
using UnityEngine;

public class GunData_14MM_KPV : GunData
{
    public GunData_14MM_KPV()
    {
        isMissile = false;
        TypeName = "14MM_KPV";
        DisplayTextName = "14.5mm KPV Machinegun";

        Caliber = 14.5;
        ROF = 600;
        MuzzleVel = 976;
        ProjectileMass = 0.064;
        WarheadMass = 0;
        AmmoMass = 0.200;
        GunFireSound = "50cal";

        InitData();
    }
}
