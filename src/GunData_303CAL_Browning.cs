/*
 * Sets this gun's values, with Caliber 7.7 for a smaller drag, then InitData gives TracerTime
 * 60/600×4 = 0.4 s.
 */
using UnityEngine;

public class GunData_303CAL_BROWNING : GunData
{
    public GunData_303CAL_BROWNING()
    {
        isMissile = false;
        TypeName = "303CAL_BROWNING";
        DisplayTextName = "0.303-cal Browning Machinegun";

        Caliber = 7.7;
        ROF = 600;
        MuzzleVel = 740;
        ProjectileMass = 0.011;
        WarheadMass = 0;
        AmmoMass = 0.0254;
        GunFireSound = "50cal";

        InitData();
    }
}
