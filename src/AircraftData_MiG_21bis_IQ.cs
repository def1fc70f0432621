/*
 * Runs the MiG-21bis constructor first, then overrides the display and type names, nation, years,
 * version flags and Availability for Iraq.
 */
using ValleRa.Math;

public class AircraftData_MiG_21bis_IQ : AircraftData_MiG_21bis {
    public AircraftData_MiG_21bis_IQ() {
        TypeName = "MiG-21bis_IQ";
        DisplayName = "MiG-21bis 'Fishbed-N'";
        Nation = Nations.NationEnum.IRAQ;
        Year = 1983;
        EndYear = 1991;
        MinorVersion = true;
        IsExport = true;

        Availability = 3;
    }
}
