/*
 * Sets this gun's values but keeps the default AmmoMass; InitData then gives TracerTime 60/3000×4
 * = 0.08 s.
 */
using UnityEngine;

public class GunData_20MM_MK15 : GunData
{
    public GunData_20MM_MK15()
    {
        isMissile = false;
        TypeName = "20MM_MK15";
        DisplayTextName = "20mm M61A1 Vulcan APDS Mk149";

        Caliber = 12.75;
        ROF = 3000;
        MuzzleVel = 1113;
        ProjectileMass = 0.1;
        WarheadMass = 0;
        GunFireSound = "Vulcan";

        InitData();
    }
}
