/*
 * Sets this cannon's values over the defaults, then InitData derives TracerTime 60/400×4 = 0.6 s
 * from them.
 */
using UnityEngine;

public class GunData_37MM_N37D : GunData
{
    public GunData_37MM_N37D()
    {
        isMissile = false;
        TypeName = "37MM_N37D";
        DisplayTextName = "37mm N-37D Cannon";

        Caliber = 37;
        ROF = 400;
        MuzzleVel = 690;
        ProjectileMass = 0.735;
        WarheadMass = 0.049;
        AmmoMass = 0.91723;
        GunFireSound = "Cannon";

        InitData();
    }
}
