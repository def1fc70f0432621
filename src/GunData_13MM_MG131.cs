/*
 * Overwrites the inherited gun fields, then calls InitData last, which gives TracerTime 60/900×4 ≈
 * 0.27 s.
 */
using UnityEngine;

public class GunData_13MM_MG131 : GunData
{
    public GunData_13MM_MG131()
    {
        isMissile = false;
        TypeName = "13MM_MG131";
        DisplayTextName = "13mm MG-131 Machinegun";

        Caliber = 13;
        ROF = 900;
        MuzzleVel = 710;
        ProjectileMass = 0.039;
        WarheadMass = 0;
        AmmoMass = 0.141;
        GunFireSound = "50cal";

        InitData();
    }
}
