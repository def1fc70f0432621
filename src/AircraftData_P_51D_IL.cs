/*
 * Inherits the full F-51D model and loadout after its constructor runs and changes only names,
 * nation, years, export flag, availability and text.
 */
using ValleRa.Math;

public class AircraftData_P_51D_IL : AircraftData_P_51D {
    public AircraftData_P_51D_IL() {
        TypeName = "P-51D_IL";

        DisplayName = "P-51D Mustang";
        Nation = Nations.NationEnum.ISRAEL;

        Year = 1948;
        EndYear = 1956;

        IsExport = true;

        Availability = 1;

        Desc = "The P-51D is sold to Israel second-hand from Sweden.";
    }
}
