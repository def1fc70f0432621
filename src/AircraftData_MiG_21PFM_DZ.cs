/*
 * Runs the whole MiG-21PFM constructor first, then overrides the type name, nation, years, version
 * flags and Availability for Algeria.
 */
using ValleRa.Math;


public class AircraftData_MiG_21PFM_DZ : AircraftData_MiG_21PFM {
    public AircraftData_MiG_21PFM_DZ() {
        TypeName = "MiG-21PFM_DZ";
        Nation = Nations.NationEnum.ALGERIA;
        Year = 1968;
        EndYear = 1982;
        MinorVersion = true;
        IsExport = true;

        Availability = 1;
    }
}
