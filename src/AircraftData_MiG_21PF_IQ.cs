/*
 * Inherits all of the AircraftData_MiG_21PF setup, then replaces the type name, nation, years,
 * version flags and Availability for Iraq.
 */
using ValleRa.Math;

public class AircraftData_MiG_21PF_IQ : AircraftData_MiG_21PF {
    public AircraftData_MiG_21PF_IQ() {
        TypeName = "MiG-21PF_IQ";
        Nation = Nations.NationEnum.IRAQ;
        Year = 1966;
        EndYear = 1991;
        MinorVersion = true;
        IsExport = true;

        Availability = 2;
    }
}
