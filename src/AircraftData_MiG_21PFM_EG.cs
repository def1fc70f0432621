/*
 * Keeps all MiG-21PFM data from the base constructor and changes the type name, nation, years,
 * IsExport and Availability. MinorVersion stays as inherited.
 */
using ValleRa.Math;

public class AircraftData_MiG_21PFM_EG : AircraftData_MiG_21PFM {
    public AircraftData_MiG_21PFM_EG() {
        TypeName = "MiG-21PFM_EG";
        Nation = Nations.NationEnum.EGYPT;
        Year = 1966;
        EndYear = 1992;
        IsExport = true;

        Availability = 3;
    }
}
