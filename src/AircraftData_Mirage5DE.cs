/*
 * Turns the Mirage IIIE definition into a Libyan variant that carries only the centerline missile.
 * All other IIIE values, including its tables, stay as the base constructor set them.
 */
using ValleRa.Math;

/// <summary>
/// Mirage 5DE for Libya
/// </summary>
public class AircraftData_Mirage5DE : AircraftData_Mirage3E
{
    public AircraftData_Mirage5DE()
    {
        TypeName = "Mirage5DE";
        DisplayName = "Mirage 5DE";
        Nation = Nations.NationEnum.LIBYA;
        Year = 1971;
        EndYear = 2004;
        Availability = 2;

        Desc = "The Mirage 5DE is a version of Mirage IIIE for Libya.";

        // The arrays are replaced rather than edited, so one type, one count and one position all
        // agree at length 1.
        NumMissileTypes = 1;
        MissileTypeNames = new string[] { "Matra530" };
        MissileCounts = new int[] { 1 };
        NumTotalMissiles = 1;
        MissilePositions = new Vector3D[1];
        MissilePositions[0] = new Vector3D(0.00, -0.97, -1.10);
        MissileAngles = new Angles3D[1];
        MissileAngles[0] = new Angles3D(0, -3, 0);
    }
}
