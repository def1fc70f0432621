/*
 * Runs the MiG-21PFM constructor first, then overrides the type name, nation, years, both version
 * flags and Availability for Syria.
 */
using ValleRa.Math;

public class AircraftData_MiG_21PFM_SY : AircraftData_MiG_21PFM {
    public AircraftData_MiG_21PFM_SY() {
        TypeName = "MiG-21PFM_SY";
        Nation = Nations.NationEnum.SYRIA;
        Year = 1968;
        EndYear = 1982;
        MinorVersion = true;
        IsExport = true;

        Availability = 4;
    }
}
