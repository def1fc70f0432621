/*
 * Egyptian export of the 1975 F-4E: the base constructor builds every physical, engine and weapon
 * table first, and this one then changes only identity, availability and the two entries of the
 * MissileTypeNames array the base allocated.
 */
#region Using Directives

using ValleRa.Math;

#endregion

public class AircraftData_F_4E_EG : AircraftData_F_4E_75
{
    #region Constructor

    public AircraftData_F_4E_EG()
        : base()
    {
        TypeName = "F-4E_EG";
        Nation = Nations.NationEnum.EGYPT;
        Year = 1980;
        EndYear = 2020;
        MinorVersion = false;
        IsUpgrade = false;
        IsExport = true;
        Availability = 1;
        Desc = "The F-4E is exported to Egypt under the 'Peace Pharaoh' program.";
        MissileTypeNames[0] = "AIM-9P";
        MissileTypeNames[1] = "AIM-7E-2";
    }
    #endregion
}
