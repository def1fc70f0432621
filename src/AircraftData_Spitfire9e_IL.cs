/*
 * Inherits the full Spitfire Mk.IXe model and loadout after its constructor runs and changes only
 * nation, years, export flag, availability and text.
 */
using ValleRa.Math;

public class AircraftData_Spitfire9e_IL : AircraftData_Spitfire9e {
    public AircraftData_Spitfire9e_IL() {
        TypeName = "Spitfire9e_IL";

        Nation = Nations.NationEnum.ISRAEL;

        Year = 1948;
        EndYear = 1954;

        IsExport = true;

        Availability = 1;

        Desc = "The Spitfire Mk.IXe is sold to Israel second-hand from Czechoslovakia.";
    }
}
