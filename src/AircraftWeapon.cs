/*
 * Tracks one weapon station: its remaining count, position index, looked-up weapon data or decoy
 * flag, and a Timer that each fire method sets or extends. A type name equal to DECOYS in any
 * letter case skips the lookup and leaves weaponData null. In that case IsMissile and IsGun both
 * return false, so only ReleaseDecoys acts.
 */
using System;

public class AircraftWeapon
{
    public const string DecoyTypeName = "DECOYS";
    private const double DecoyReleaseInterval = 0.5;

    public double Timer;

    /// <summary>
    /// Scales the gun's TracerTime, e.g. 0.4 s with fraction 0.5 gives 0.2 s; missile and decoy
    /// stations leave Timer unchanged.
    /// </summary>
    public void SetTracerTimer(double TracerFraction)
    {
        if (IsGun())
        {
            Timer = ((GunData)weaponData).TracerTime * TracerFraction;
        }
    }

    public int count;
    public int positionIndex;

    public AircraftWeapon(int Count, string TypeName, int Index)
    {
        count = Count;
        if (!TypeName.Equals(DecoyTypeName, StringComparison.OrdinalIgnoreCase))
        {
            weaponData = WeaponData.GetWeaponData(TypeName);
        }
        else
        {
            IsDecoy = true;
        }
        positionIndex = Index;
    }

    public WeaponData weaponData;

    public bool IsMissile()
    {
        return (weaponData != null && weaponData.isMissile);
    }

    public bool IsGun()
    {
        return (weaponData != null && !weaponData.isMissile);
    }

    public bool IsDecoy;

    public void FireMissile()
    {
        if (IsMissile())
        {
            // The cast relies on missile data being a MissileData, just as the gun casts rely on
            // non-missile data being a GunData.
            Timer = ((MissileData)weaponData).ArmingTime;
            count--;
        }
    }

    public void FireGun()
    {
        if (IsGun())
        {
            Timer += ((GunData)weaponData).TracerTime;
        }
    }

    public void ReleaseDecoys()
    {
        if (IsDecoy)
        {
            Timer += DecoyReleaseInterval;
            count--;
        }
    }
}
