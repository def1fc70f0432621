#region Using Directives

using ValleRa.Math;

#endregion

/// <summary>
/// Egyptian F-6C built on AircraftData_MiG_19S: new mass and speeds, with the missile fit replaced
/// completely.
/// </summary>
public class AircraftData_F_6C_EG : AircraftData_MiG_19S
{
    #region Constructor

    public AircraftData_F_6C_EG()
        : base()
    {
        TypeName = "F-6C_EG";
        DisplayName = "F-6C 'Farmer-C'";
        Nation = Nations.NationEnum.EGYPT;
        Year = 1979;
        EndYear = 2007;
        MinorVersion = true;
        IsUpgrade = true;
        IsExport = true;
        Availability = 1;
        Desc = "The F-6C is the export designation for J-6III, an improved Chinese copy of the MiG-19S.";

        // Physical data
        EmptyMass = 5760.0; // 12698 lbs
        EmptyInertiaX = 21974.3; // 19789 slug-ft^2
        EmptyInertiaY = 8253.0; // 6085 slug-ft^2
        EmptyInertiaZ = 36184.6; // 33129 slug-ft^2
        StallSpeed = 68.89; // 121.2 knots CAS at Emp/RO/1.00
        CruiseSpeed = 189.11; // 350 knots at SL Std day at 50% fuel
        ClimbSpeed = 267.95; // 500 knots at SL Std day
        CornerSpeed = 210.72; // 362.5 knots at SL Std day 2G
        // This limit is lower than the Mach 1.7 in the comment.
        MachLimit = 1.45; // Mach 1.7 at 11000 meters at internal fuel

        // Weapons data of F-6C (B)
        NumMissileTypes = 1;
        MissileTypeNames = new string[NumMissileTypes];
        MissileTypeNames[0] = "Matra550";
        MissileCounts = new int[NumMissileTypes];
        MissileCounts[0] = 2;
        NumTotalMissiles = 2;
        MissilePositions = new Vector3D[NumTotalMissiles];
        MissilePositions[0] = new Vector3D(-1.74, 2.17, -0.52);
        MissilePositions[1] = new Vector3D(1.74, 2.17, -0.52);
        MissileAngles = new Angles3D[NumTotalMissiles];
        MissileAngles[0] = new Angles3D(0.0, 0.0, 0.0);
        MissileAngles[1] = new Angles3D(0.0, 0.0, 0.0);
        // Only the gun name changes; gun count, positions and ammo stay those of the base MiG-19S.
        GunTypeNames[0] = "30MM_TYPE301";
    }
    #endregion
}
