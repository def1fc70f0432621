/*
 * Keeps a gun data registry that is built on first use and answers lookups by type name.
 * GetGunData runs Init on its first call. Init fills the list in a fixed order and only then sets
 * the flag. Each lookup scans that list and returns the first entry whose TypeName matches without
 * regard to case, or null if none does.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public static class GunDataManager
{
	/// <summary>
	/// Stays false until Init has added every entry, and nothing clears it, so the list is built
	/// once.
	/// </summary>
	static bool isInitalized;
	static List<GunData> gunTypeList; 

	public static GunData GetGunData(string TypeName)
	{
		if(!isInitalized)
		{	Init();	}

		// The scan runs in insertion order, so if two entries shared a TypeName, the one added
		// earlier in Init would be returned.
		foreach(GunData data in gunTypeList)
		{
			// OrdinalIgnoreCase compares characters without culture rules, so a request for "abc"
			// matches a TypeName of "ABC".
			if(data.TypeName.Equals (TypeName, StringComparison.OrdinalIgnoreCase))
			{	return data;	}
		}

		// Reached for any name with no match, so callers get null rather than an exception and
		// must check for it.
		return null;
	}

	private static void Init()
	{
		gunTypeList = new List<GunData>();

		gunTypeList.Add(new GunData_30CAL_M2());
		gunTypeList.Add(new GunData_303CAL_BROWNING());
		gunTypeList.Add(new GunData_762MM_M134());
		gunTypeList.Add(new GunData_50CAL_M2());
		gunTypeList.Add(new GunData_50CAL_M3());
		gunTypeList.Add(new GunData_13MM_MG131());
		gunTypeList.Add(new GunData_20MM_HISPANO2());
		gunTypeList.Add(new GunData_20MM_HISPANO5());
		gunTypeList.Add(new GunData_20MM_M2());
		gunTypeList.Add(new GunData_20MM_M3());
		gunTypeList.Add(new GunData_20MM_M24());
		gunTypeList.Add(new GunData_20MM_M39());
		gunTypeList.Add(new GunData_20MM_M61A1());
		gunTypeList.Add(new GunData_20MM_MG151());
		gunTypeList.Add(new GunData_20MM_Mk11());
		gunTypeList.Add(new GunData_20MM_Mk12());
		gunTypeList.Add(new GunData_20MM_MK15());
		gunTypeList.Add(new GunData_20MM_SHVAK());
		gunTypeList.Add(new GunData_23MM_AM23());
		gunTypeList.Add(new GunData_23MM_GSH23());
		gunTypeList.Add(new GunData_23MM_GSH623());
		gunTypeList.Add(new GunData_23MM_NR23());
		gunTypeList.Add(new GunData_23MM_NS23());
		gunTypeList.Add(new GunData_25MM_GAU12());
		gunTypeList.Add(new GunData_27MM_BK27());
		gunTypeList.Add(new GunData_30MM_ADEN3M());
		gunTypeList.Add(new GunData_30MM_ADEN4());
		gunTypeList.Add(new GunData_30MM_DEFA541());
		gunTypeList.Add(new GunData_30MM_DEFA552());
		gunTypeList.Add(new GunData_30MM_DEFA553());
		gunTypeList.Add(new GunData_30MM_DEFA554());
		gunTypeList.Add(new GunData_30MM_GAU8());
		gunTypeList.Add(new GunData_30MM_GAU13());
		gunTypeList.Add(new GunData_30MM_GIATM791());
		gunTypeList.Add(new GunData_30MM_GSH30());
		gunTypeList.Add(new GunData_30MM_GSH301());
		gunTypeList.Add(new GunData_30MM_GSH630());
		gunTypeList.Add(new GunData_30MM_KCA());
		gunTypeList.Add(new GunData_30MM_NR30());
		gunTypeList.Add(new GunData_30MM_TYPE301());
		gunTypeList.Add(new GunData_37MM_M4());
		gunTypeList.Add(new GunData_37MM_M10());
		gunTypeList.Add(new GunData_37MM_N37D());
		gunTypeList.Add(new GunData_37MM_NS37());
		gunTypeList.Add(new GunData_GunPod_GP9());
		gunTypeList.Add(new GunData_GunPod_MK4());
		gunTypeList.Add(new GunData_GunPod_SUU23());

		isInitalized = true;
	}
}
