/*
 * Runs the MiG-21PFM constructor first, then overrides the type name, nation, years, both version
 * flags and Availability for Iraq.
 */
using ValleRa.Math;

public class AircraftData_MiG_21PFM_IQ : AircraftData_MiG_21PFM {
    public AircraftData_MiG_21PFM_IQ() {
        TypeName = "MiG-21PFM_IQ";
        Nation = Nations.NationEnum.IRAQ;
        Year = 1969;
        EndYear = 1991;
        MinorVersion = true;
        IsExport = true;

        Availability = 3;
    }
}
