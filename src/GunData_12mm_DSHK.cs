/*
 * Sets this gun's values over the GunData defaults, then InitData derives TracerTime 60/600×4 =
 * 0.4 s from them.
 */
using UnityEngine;

public class GunData_12MM_DSHK : GunData
{
    public GunData_12MM_DSHK()
    {
        isMissile = false;
        TypeName = "12MM_DSHK";
        DisplayTextName = "12.7mm DShK-38 Machinegun";

        Caliber = 12.7;
        ROF = 600;
        MuzzleVel = 850;
        ProjectileMass = 0.052;
        WarheadMass = 0;
        AmmoMass = 0.141;
        GunFireSound = "50cal";

        InitData();
    }
}
