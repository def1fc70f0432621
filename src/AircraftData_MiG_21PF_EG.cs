/*
 * Inherits the AircraftData_MiG_21PF setup and changes the type name, nation, years, IsExport and
 * Availability. MinorVersion is left as inherited.
 */
using ValleRa.Math;

public class AircraftData_MiG_21PF_EG : AircraftData_MiG_21PF {
    public AircraftData_MiG_21PF_EG() {
        TypeName = "MiG-21PF_EG";
        Nation = Nations.NationEnum.EGYPT;
        Year = 1964;
        EndYear = 1967;
        IsExport = true;

        Availability = 3;
    }
}
