/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/260×4 ≈ 0.92 s
 * from them.
 */
using UnityEngine;

public class GunData_37MM_NS37 : GunData
{
    public GunData_37MM_NS37()
    {
        isMissile = false;
        TypeName = "37MM_NS37";
        DisplayTextName = "37mm NS-37 Cannon";

        Caliber = 37;
        ROF = 260;
        MuzzleVel = 900;
        ProjectileMass = 0.735;
        WarheadMass = 0.049;
        AmmoMass = 0.91723;
        GunFireSound = "Cannon";

        InitData();
    }
}
