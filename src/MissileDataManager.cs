/*
 * Keeps one shared instance of each registered missile data class and finds one by its type name.
 * The list is built lazily: the first GetMissileData call runs Init, which constructs every entry.
 * Later calls hand back those same objects rather than new ones.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class MissileDataManager
{
    /// <summary>
    /// Stays false until Init has added every entry, so a lookup before that rebuilds the list
    /// first.
    /// </summary>
    private static bool isInitalized;
    /// <summary>
    /// Filled once by Init, with one object per class, each built by its parameterless constructor.
    /// </summary>
    private static List<MissileData> missileTypeList;

    private static void Init()
    {
        missileTypeList = new List<MissileData>();
        // The order of these Add calls decides which entry GetMissileData reaches first.
        missileTypeList.Add(new MissileData_AIM_4D());
        missileTypeList.Add(new MissileData_AIM_9B());
        missileTypeList.Add(new MissileData_AIM_9D());
        missileTypeList.Add(new MissileData_AIM_9E());
        missileTypeList.Add(new MissileData_AIM_9E_2());
        missileTypeList.Add(new MissileData_AIM_9F());
        missileTypeList.Add(new MissileData_AIM_9G());
        missileTypeList.Add(new MissileData_AIM_9H());
        missileTypeList.Add(new MissileData_AIM_9J());
        missileTypeList.Add(new MissileData_AIM_9L());
        missileTypeList.Add(new MissileData_AIM_9M());
        missileTypeList.Add(new MissileData_AIM_9N());
        missileTypeList.Add(new MissileData_AIM_9P());
        missileTypeList.Add(new MissileData_AIM_7D());
        missileTypeList.Add(new MissileData_AIM_7E());
        missileTypeList.Add(new MissileData_AIM_7E_2());
        missileTypeList.Add(new MissileData_AIM_7E_4());
        missileTypeList.Add(new MissileData_AIM_7F());
        missileTypeList.Add(new MissileData_AIM_7M());
        missileTypeList.Add(new MissileData_AIM_7P());
        missileTypeList.Add(new MissileData_AIM_54A());
        missileTypeList.Add(new MissileData_Firestreak());
        missileTypeList.Add(new MissileData_Redtop());
        missileTypeList.Add(new MissileData_Skyflash());
        missileTypeList.Add(new MissileData_Matra530());
        missileTypeList.Add(new MissileData_Matra530E());
        missileTypeList.Add(new MissileData_Matra550());
        missileTypeList.Add(new MissileData_Matra550_2());
        missileTypeList.Add(new MissileData_Shafrir2());
        missileTypeList.Add(new MissileData_Python3());
        missileTypeList.Add(new MissileData_AA_2());
        missileTypeList.Add(new MissileData_AA_2C());
        missileTypeList.Add(new MissileData_AA_2D());
        missileTypeList.Add(new MissileData_AA_7A());
        missileTypeList.Add(new MissileData_AA_7C());
        missileTypeList.Add(new MissileData_AA_8());
        missileTypeList.Add(new MissileData_AA_8B());

        isInitalized = true;
    }

    /// <summary>
    /// Scans the list in registration order using an ordinal, case-insensitive match, so "aim-9l"
    /// finds the entry whose TypeName is "AIM-9L". If two entries shared a name, the earlier one
    /// would win. It returns null when nothing matches, including for a null argument, so callers
    /// must check the result.
    /// </summary>
    public static MissileData GetMissileData(string TypeName)
    {
        if (!isInitalized) Init();

        foreach (MissileData data in missileTypeList)
        {
            if (data.TypeName.Equals(TypeName, StringComparison.OrdinalIgnoreCase))
            {
                return data;
            }
        }
        return null;
    }
}
