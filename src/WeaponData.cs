/// <summary>
/// Base weapon description. GetWeaponData looks the type name up first as a missile, then as a gun,
/// and returns the first match as a WeaponData, or null when neither manager knows the name.
/// </summary>
public class WeaponData {
    public bool isMissile;

    public string TypeName;

    public string DisplayTextName;

    public WeaponData ()
    {
    }

    public static WeaponData GetWeaponData (string typeName)
    {
        MissileData seekerdata = MissileDataManager.GetMissileData(typeName);
        if (seekerdata != null)
            return seekerdata;

        GunData gundata = GunDataManager.GetGunData(typeName);
        if (gundata != null)
            return gundata;

        return null;
    }
}
