/*
 * Turns the Mirage 5F definition into an Egyptian variant by renaming its missile type and moving
 * the two wing missile stations in place.
 */
using ValleRa.Math;

/// <summary>
/// Mirage 5E2 for Egypt
/// </summary>
public class AircraftData_Mirage5E2 : AircraftData_Mirage5F
{
    public AircraftData_Mirage5E2()
    {
        TypeName = "Mirage5E2";
        DisplayName = "Mirage 5E2";
        Nation = Nations.NationEnum.EGYPT;
        Year = 1975;
        EndYear = 1999;
        MinorVersion = true;
        Availability = 1;

        Desc = "The Mirage 5E2 is a version of the ground-attack Mirage 5 for Egypt with Matra Magic missiles.";

        // The names array is replaced, but the counts stay from the base. The indexed writes below
        // need the base to leave non-null position and angle arrays with at least two entries.
        MissileTypeNames = new string[] { "Matra550" };
        MissilePositions[0] = new Vector3D(-3.38, -2.28, -0.85);
        MissilePositions[1] = new Vector3D(3.38, -2.28, -0.85);
        MissileAngles[0] = new Angles3D(0, -2, 60);
        MissileAngles[1] = new Angles3D(0, -2, -60);
    }
}
