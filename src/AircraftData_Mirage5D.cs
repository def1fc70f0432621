/*
 * Turns the Mirage 5F definition into a Libyan variant that carries no missiles, keeping every
 * other field from the base.
 */
using ValleRa.Math;

/// <summary>
/// Mirage 5D for Libya
/// </summary>
public class AircraftData_Mirage5D : AircraftData_Mirage5F
{
    public AircraftData_Mirage5D()
    {
        TypeName = "Mirage5D";
        DisplayName = "Mirage 5D";
        Nation = Nations.NationEnum.LIBYA;
        Year = 1971;
        EndYear = 2004;
        MinorVersion = true;
        Availability = 2;

        Desc = "The Mirage 5D is a version of the ground-attack Mirage 5 for Libya.";

        // The count is set to 0 and each missile array to null together, so any code that reads
        // these fields must check the count before indexing.
        NumMissileTypes = 0;
        MissileTypeNames = null;
        MissileCounts = null;
        NumTotalMissiles = 0;
        MissilePositions = null;
        MissileAngles = null;
    }
}
