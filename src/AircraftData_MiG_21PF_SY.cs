/*
 * Inherits the AircraftData_MiG_21PF setup, then replaces the type name, nation, years, version
 * flags, Availability and Desc for Syria. Because the base constructor runs first, this Desc is
 * the one that remains.
 */
using ValleRa.Math;

public class AircraftData_MiG_21PF_SY : AircraftData_MiG_21PF {
    public AircraftData_MiG_21PF_SY() {
        TypeName = "MiG-21PF_SY";
        Nation = Nations.NationEnum.SYRIA;
        Year = 1966;
        EndYear = 1973;
        MinorVersion = true;
        IsExport = true;

        Availability = 2;

        Desc = "The MiG-21PF is a limited all-weather interceptor version of the MiG-21.";
    }
}
