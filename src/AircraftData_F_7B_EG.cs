/*
 * Egyptian F-7B built on the MiG-21F record: after the base constructor runs, it renames the first
 * gun and missile types and replaces the gun layout with two guns.
 */
#region Using Directives

using ValleRa.Math;

#endregion

public class AircraftData_F_7B_EG : AircraftData_MiG_21F
{
    #region Constructor

    public AircraftData_F_7B_EG()
        : base()
    {
        TypeName = "F-7B_EG";
        DisplayName = "F-7B 'Fishbed-C'";
        Nation = Nations.NationEnum.EGYPT;
        Year = 1980;
        EndYear = 2008;
        MinorVersion = true;
        IsUpgrade = true;
        IsExport = true;
        Availability = 2;
        Desc = "The F-7B is the export designation for J-7II, an improved Chinese copy of the MiG-21F.";

        // Weapons data of F-7B (B)
        GunTypeNames[0] = "30MM_TYPE301";
        // GunCounts and GunTypeNames keep the base arrays, so only index 0 is written;
        // NumTotalGuns is set to 2 directly and GunPositions and GunAmmoCounts are reallocated to
        // that length, so all three must agree.
        GunCounts[0] = 2;
        NumTotalGuns = 2;
        GunPositions = new Vector3D[NumTotalGuns];
        GunPositions[0] = new Vector3D(-0.38, 3.49, -0.42);
        GunPositions[1] = new Vector3D(0.38, 3.49, -0.42);
        GunAmmoCounts = new int[NumTotalGuns];
        GunAmmoCounts[0] = 60;
        GunAmmoCounts[1] = 60;
        MissileTypeNames[0] = "AIM-9P";
    }
    #endregion
}
