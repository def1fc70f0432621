/*
 * Runs the MiG-21bis constructor first, then overrides the display and type names, nation, years,
 * IsExport and Availability for Syria.
 */
using ValleRa.Math;

public class AircraftData_MiG_21bis_SY : AircraftData_MiG_21bis {
    public AircraftData_MiG_21bis_SY() {
        TypeName = "MiG-21bis_SY";
        DisplayName = "MiG-21bis 'Fishbed-N'";
        Nation = Nations.NationEnum.SYRIA;
        Year = 1982;
        EndYear = 2020;
        IsExport = true;

        Availability = 3;
    }
}
