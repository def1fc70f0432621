/*
 * Inherits the whole Spitfire Mk.IXc model and loadout after its constructor runs and changes only
 * nation, years, export flag, availability and text.
 */
using ValleRa.Math;

public class AircraftData_Spitfire9c_EG : AircraftData_Spitfire9c {
    public AircraftData_Spitfire9c_EG() {
        TypeName = "Spitfire9c_EG";

        Nation = Nations.NationEnum.EGYPT_OLD;

        Year = 1945;
        EndYear = 1951;

        IsExport = true;

        Availability = 2;

        Desc = "The Spitfire Mk.IXc is supplied to Egypt by Britain during the Second World War.";
    }
}
