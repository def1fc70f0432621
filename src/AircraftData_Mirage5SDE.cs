/// <summary>
/// Reuses the whole model and loadout of AircraftData_Mirage3E_75, whose constructor runs first,
/// and replaces only identity, era, flag and availability fields.
/// </summary>
public class AircraftData_Mirage5SDE : AircraftData_Mirage3E_75 {
    public AircraftData_Mirage5SDE() {
        TypeName = "Mirage5SDE";

        DisplayName = "Mirage 5SDE";
        Nation = Nations.NationEnum.EGYPT;

        Year = 1975;
        EndYear = 2010;
        MinorVersion = false;
        IsUpgrade = false;

        Availability = 2;

        Desc = "The Mirage 5SDE is a version of Mirage IIIE for Egypt with Matra Magic missiles.";
    }
}
