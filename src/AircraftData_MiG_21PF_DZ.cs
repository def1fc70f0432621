/*
 * Inherits all of the AircraftData_MiG_21PF setup, then replaces the type name, nation, years,
 * version flags and Availability for Algeria.
 */
using ValleRa.Math;

public class AircraftData_MiG_21PF_DZ : AircraftData_MiG_21PF {
    public AircraftData_MiG_21PF_DZ() {
        TypeName = "MiG-21PF_DZ";
        Nation = Nations.NationEnum.ALGERIA;
        Year = 1966;
        EndYear = 1973;
        MinorVersion = true;
        IsExport = true;

        Availability = 2;
    }
}
