/// <summary>
/// Takes the full Mirage 5F model, which the base constructor builds first. It then renames the
/// type, changes nation and era, swaps the first missile name while keeping its count, positions
/// and angles, and turns off RWR.
/// </summary>
public class AircraftData_Nesher : AircraftData_Mirage5F {
    public AircraftData_Nesher() {
        TypeName = "Nesher";

        DisplayName = "Nesher";
        Nation = Nations.NationEnum.ISRAEL;

        Year = 1971;
        EndYear = 1981;
        MinorVersion = false;

        Availability = 3;

        Desc = "The Nesher (Eagle) is a copy of Mirage 5 built in Israel after the French embargo.";

        MissileTypeNames[0] = "Shafrir2";

        HasRWR = false;
    }
}
