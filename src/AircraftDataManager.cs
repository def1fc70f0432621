/*
 * Keeps a catalogue of every AircraftData type, built on first use, and maps between type names,
 * list indices and entries. The name and index lookups, GetNumAircraft and CreateActiveList call
 * Init when the flag is unset, and Init fills aircraftTypeList in a fixed order that defines every
 * index handed out. CreateActiveList builds activeList, a filtered subset of catalogue indices,
 * and the active-type helpers step through it, so they depend on CreateActiveList having run
 * first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public static class AircraftDataManager {
/// <summary>
/// Catalogue in Init order; an entry's position here is the type index used by every index-based
/// method.
/// </summary>
private static List<AircraftData> aircraftTypeList;

/// <summary>
/// Catalogue indices that passed the last CreateActiveList filter, ascending because they are added
/// in catalogue order; _GetActiveListIndex relies on that ordering.
/// </summary>
private static List<int> activeList;
/// <summary>
/// Set only at the end of Init, so the catalogue is built once.
/// </summary>
private static bool     isInitalized;

static AircraftDataManager() {
}

/// <summary>
/// Linear scan with a case-insensitive ordinal compare; the first matching TypeName wins, and an
/// unknown name gives null.
/// </summary>
public static AircraftData GetAircraftData(string TypeName) {
	if (!isInitalized) {
		Init();
	}
	foreach (AircraftData ad in aircraftTypeList) {
		if (ad.TypeName.Equals(TypeName, StringComparison.OrdinalIgnoreCase)) {
			return ad;
		}
	}
	return null;
}
	
/// <summary>
/// Same match rule as the name lookup; returns the catalogue position, or -1 when no type matches.
/// </summary>
public static int GetAircraftIndex(string TypeName)
{
	if (!isInitalized) {
		Init();
	}
	foreach (AircraftData ad in aircraftTypeList) {
		if (ad.TypeName.Equals(TypeName, StringComparison.OrdinalIgnoreCase)) {
			return aircraftTypeList.IndexOf(ad);
		}
	}
	return -1;
}
/// <summary>
/// Index is a catalogue position; a value outside 0..Count-1 makes the list indexer throw.
/// </summary>
public static string GetAircraftTypeName(int Index) {
	if (!isInitalized) {
		Init();
	}
	AircraftData ad = aircraftTypeList[Index];
	if (ad != null) {
		return ad.TypeName;
	}
	return null;
}

public static AircraftData GetAircraftData(int Index) {
	if (!isInitalized) {
		Init();
	}
	AircraftData ad = aircraftTypeList[Index];
	if (ad != null) {
		return ad;
	}
	return null;
}

public static int GetNumAircraft() {
	if (!isInitalized) {
		Init();
	}
	return aircraftTypeList.Count;
}

/// <summary>
/// Wraps forward, so the last index steps to 0; reads aircraftTypeList directly, so the catalogue
/// must already be built.
/// </summary>
public static int GetNextAircraftType(int CurrentType) {
	if (++CurrentType >= aircraftTypeList.Count) {
		CurrentType = 0;
	}
	return CurrentType;
}

/// <summary>
/// Wraps backward, so 0 steps to Count-1.
/// </summary>
public static int GetPrevAircraftType(int CurrentType) {
	if (--CurrentType < 0) {
		CurrentType = aircraftTypeList.Count-1;
	}
	return CurrentType;
}

/// <summary>
/// Year -1 disables the year filter; otherwise types with a later Year are dropped. With
/// IncludeVersions false, entries flagged MinorVersion are skipped. Each call replaces activeList.
/// </summary>
public static void CreateActiveList(int Year, bool IncludeVersions, int SortBy) {
	if (!isInitalized) {
		Init();
	}
	activeList = new List<int>();
	for (int i=0;i<aircraftTypeList.Count;i++) {
		AircraftData tempData = aircraftTypeList[i];
		if ((Year == -1) || (tempData.Year <= Year)) {
			if (IncludeVersions || (!tempData.MinorVersion)) {
				activeList.Add(i);
			}
		}
	}
}

public static int GetNumActiveAircraft() {
	return activeList.Count;
}

public static int GetActiveTypeIndex(int Index) {
	return activeList[Index];
}

/// <summary>
/// Steps from the active entry at or just below CurrentType, so a filtered-out type still moves to
/// a neighbour. With activeList [0,3,5], CurrentType 4 maps to position 1, so the next type is 5;
/// from 5 it wraps to 0.
/// </summary>
public static int GetNextActiveAircraftType(int CurrentType) {
	int index = _GetActiveListIndex(CurrentType)+1;
	if (index >= activeList.Count) {
		index = 0;
	}
	return activeList[index];
}

/// <summary>
/// In the same [0,3,5] list, 4 maps to position 1 and steps back to 0; from 0 it wraps to 5.
/// </summary>
public static int GetPrevActiveAircraftType(int CurrentType) {
	int index = _GetActiveListIndex(CurrentType)-1;
	if (index < 0) {
		index = activeList.Count-1;
	}
	return activeList[index];
}

/// <summary>
/// Snaps CurrentType to an active type: a match stays, 4 in [0,3,5] becomes 3, and a value below
/// the first entry becomes that entry.
/// </summary>
public static int CheckActiveType(int CurrentType) {
	return activeList[_GetActiveListIndex(CurrentType)];
}

/// <summary>
/// Returns CurrentType's position in activeList if present, else the position of the largest entry
/// below it, else 0; the early break relies on ascending order.
/// </summary>
private static int _GetActiveListIndex(int CurrentType) {
	int prevIndex = 0;
	for (int i=0;i<activeList.Count;i++) {
		int index = activeList[i];
		if (CurrentType == index) {
			return i;
		}
		else if (CurrentType > index) {
			prevIndex = i;
		}
		else
			break;
	}
	return prevIndex;
}

/// <summary>
/// Entries are added in a fixed sequence grouped by blank lines; inserting or reordering one
/// changes the index returned for every later type.
/// </summary>
private static void Init() {
	aircraftTypeList = new List<AircraftData>();

	aircraftTypeList.Add(new AircraftData_Spitfire9e_IL());
	aircraftTypeList.Add(new AircraftData_P_51D_IL());
	aircraftTypeList.Add(new AircraftData_Meteor8_IL());
	aircraftTypeList.Add(new AircraftData_MystereIVA_IL());
	aircraftTypeList.Add(new AircraftData_SuperMystereB2_IL());
	aircraftTypeList.Add(new AircraftData_SuperMystere_Saar());
	aircraftTypeList.Add(new AircraftData_Mirage3CJ());
	aircraftTypeList.Add(new AircraftData_Mirage3CJ_71());
	aircraftTypeList.Add(new AircraftData_Nesher());
	aircraftTypeList.Add(new AircraftData_KfirC1());
	aircraftTypeList.Add(new AircraftData_KfirC1_77());
	aircraftTypeList.Add(new AircraftData_KfirC2());
	aircraftTypeList.Add(new AircraftData_F_4E_IL());
	aircraftTypeList.Add(new AircraftData_F_4E_IL_73());
	aircraftTypeList.Add(new AircraftData_F_4E_IL_75());
	aircraftTypeList.Add(new AircraftData_F_4E_IL_82());
	aircraftTypeList.Add(new AircraftData_F_15A_Baz());
	aircraftTypeList.Add(new AircraftData_F_16A_Netz());

	aircraftTypeList.Add(new AircraftData_Spitfire9c_EG());
	aircraftTypeList.Add(new AircraftData_Vampire52_EG());
	aircraftTypeList.Add(new AircraftData_Meteor8_EG());
	aircraftTypeList.Add(new AircraftData_MiG_15bis_EG());
	aircraftTypeList.Add(new AircraftData_MiG_17F_EG());
	aircraftTypeList.Add(new AircraftData_MiG_17PF_EG());
	aircraftTypeList.Add(new AircraftData_MiG_19S_EG());
	aircraftTypeList.Add(new AircraftData_MiG_19S_EG_67());
	aircraftTypeList.Add(new AircraftData_MiG_21F_EG());
	aircraftTypeList.Add(new AircraftData_MiG_21PF_EG());
	aircraftTypeList.Add(new AircraftData_MiG_21FL_EG());
	aircraftTypeList.Add(new AircraftData_MiG_21PFM_EG());
	aircraftTypeList.Add(new AircraftData_MiG_21M_EG());
	aircraftTypeList.Add(new AircraftData_MiG_21MF_EG());
	aircraftTypeList.Add(new AircraftData_MiG_21MF_EG_79());
	aircraftTypeList.Add(new AircraftData_Mirage5SDE());
	aircraftTypeList.Add(new AircraftData_Mirage5E2());
	aircraftTypeList.Add(new AircraftData_F_4E_EG());
	aircraftTypeList.Add(new AircraftData_F_16A_EG());

	aircraftTypeList.Add(new AircraftData_Meteor8_SY());
	aircraftTypeList.Add(new AircraftData_MiG_15bis_SY());
	aircraftTypeList.Add(new AircraftData_MiG_17F_SY());
	aircraftTypeList.Add(new AircraftData_MiG_19S_SY());
	aircraftTypeList.Add(new AircraftData_MiG_21F_SY());
	aircraftTypeList.Add(new AircraftData_MiG_21PF_SY());
	aircraftTypeList.Add(new AircraftData_MiG_21FL_SY());
	aircraftTypeList.Add(new AircraftData_MiG_21PFM_SY());
	aircraftTypeList.Add(new AircraftData_MiG_21M_SY());
	aircraftTypeList.Add(new AircraftData_MiG_21MF_SY());
	aircraftTypeList.Add(new AircraftData_MiG_21bis_SY());
	aircraftTypeList.Add(new AircraftData_MiG_23MS_SY());
	aircraftTypeList.Add(new AircraftData_MiG_23MF_SY());
	aircraftTypeList.Add(new AircraftData_MiG_23ML_SY());
	aircraftTypeList.Add(new AircraftData_MiG_23MLD_SY());
	
	aircraftTypeList.Add(new AircraftData_Vampire52_JO());
	aircraftTypeList.Add(new AircraftData_Hunter6_JO());
	aircraftTypeList.Add(new AircraftData_Hunter73());
	aircraftTypeList.Add(new AircraftData_F_104A_JO());
	
	aircraftTypeList.Add(new AircraftData_Vampire52_IQ());
	aircraftTypeList.Add(new AircraftData_Hunter6_IQ());
	aircraftTypeList.Add(new AircraftData_Hunter59());
	aircraftTypeList.Add(new AircraftData_MiG_17F_IQ());
	aircraftTypeList.Add(new AircraftData_MiG_19S_IQ());
	aircraftTypeList.Add(new AircraftData_MiG_21F_IQ());
	aircraftTypeList.Add(new AircraftData_MiG_21PF_IQ());
	aircraftTypeList.Add(new AircraftData_MiG_21PFM_IQ());
	aircraftTypeList.Add(new AircraftData_MiG_21MF_IQ());

	aircraftTypeList.Add(new AircraftData_Vampire52_LB());
	aircraftTypeList.Add(new AircraftData_Hunter6_LB());
	aircraftTypeList.Add(new AircraftData_Hunter70());
	aircraftTypeList.Add(new AircraftData_Mirage3EL());
	aircraftTypeList.Add(new AircraftData_Mirage5DE());
	aircraftTypeList.Add(new AircraftData_Mirage5D());

	aircraftTypeList.Add(new AircraftData_MiG_17F_DZ());
	aircraftTypeList.Add(new AircraftData_MiG_21F_DZ());
	aircraftTypeList.Add(new AircraftData_MiG_21PF_DZ());
	aircraftTypeList.Add(new AircraftData_MiG_21PFM_DZ());
	aircraftTypeList.Add(new AircraftData_MiG_21MF_DZ());
	
	isInitalized = true;

}
}
