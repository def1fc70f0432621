/*
 * Turns the Mirage IIIE definition into a Lebanese variant by reassigning some fields after the
 * base constructor has completed. Anything not reassigned here keeps the base value.
 */
using ValleRa.Math;

/// <summary>
/// Mirage IIIEL for Lebanon
/// </summary>
public class AircraftData_Mirage3EL : AircraftData_Mirage3E
{
    public AircraftData_Mirage3EL()
    {
        TypeName = "Mirage3EL";
        DisplayName = "Mirage IIIEL";
        Nation = Nations.NationEnum.LEBANON;
        Year = 1968;
        EndYear = 1978;
        Availability = 1;

        Desc = "The Mirage IIIEL is a version of Mirage III for Lebanon.";

        // Mass, inertia and speed change here, after the base InitData call, and this class does
        // not call InitData again.
        EmptyMass = 6949;
        FuelMass = 2338.4;

        EmptyInertiaX = 55365.5;
        EmptyInertiaY = 6482.7;
        EmptyInertiaZ = 61959.4;

        StallSpeed = 70.09;
        CruiseSpeed = 189.04;
        ClimbSpeed = 267.95;
        CornerSpeed = 225.03;

        // Only the single centerline Matra530 remains, so each missile array has length 1.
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
