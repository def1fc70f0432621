/*
 * Runs the MiG-23MF constructor first, then overrides the type name, nation, years, flags,
 * Availability and Desc for Syria. It sets MinorVersion back to false.
 */
using ValleRa.Math;

public class AircraftData_MiG_23MF_SY : AircraftData_MiG_23MF {
    public AircraftData_MiG_23MF_SY() {
        TypeName = "MiG-23MF_SY";
        Nation = Nations.NationEnum.SYRIA;
        Year = 1980;
        EndYear = 2020;
        MinorVersion = false;
        IsExport = true;

        Availability = 2;

        Desc = "The MiG-23MF is an export version of the MiG-23M used by Syria.";
    }
}
