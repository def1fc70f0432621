/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/800×4 = 0.3 s
 * from them.
 */
using UnityEngine;

public class GunData_20MM_M24 : GunData
{
    public GunData_20MM_M24()
    {
        isMissile = false;
        TypeName = "20MM_M24";
        DisplayTextName = "20mm M24 Cannon";

        Caliber = 20;
        ROF = 800;
        MuzzleVel = 945;
        ProjectileMass = 0.102;
        WarheadMass = 0.010;
        AmmoMass = 0.26;
        GunFireSound = "Cannon";

        InitData();
    }
}
