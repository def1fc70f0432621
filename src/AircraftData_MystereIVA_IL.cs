/*
 * Inherits all of AircraftData_MystereIVA after its constructor runs and changes only nation, era,
 * export flag, availability and text. DisplayName stays as the base sets it.
 */
using ValleRa.Math;

public class AircraftData_MystereIVA_IL : AircraftData_MystereIVA {
    public AircraftData_MystereIVA_IL() {
        TypeName = "MystereIVA_IL";

        Nation = Nations.NationEnum.ISRAEL;

        Year = 1955;
        EndYear = 1975;

        IsExport = true;

        Availability = 2;

        Desc = "The Mystère IVA is a French transonic fighter-bomber exported to Israel.";
    }
}
