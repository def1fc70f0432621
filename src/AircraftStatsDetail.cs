/*
 * Derives display strings and numeric ratings from an AircraftData, which AircraftStatsBasic
 * combines into scores. Gun and missile entries are looked up by type name through GunDataManager
 * and MissileDataManager, and slots are addressed by index: gun slots 0 and 1, missile slot 0 as
 * heat and slots 1 and 2 as radar.
 */
using UnityEngine;
using System;
using ValleRa.Environment;
using ValleRa.Math;

public class AircraftStatsDetail {

/// <summary>
/// Label returned wherever a required slot or the countermeasure list is empty.
/// </summary>
private static String NoneString = "None";

/// <summary>
/// Sea-level thrust divided by weight (loaded mass times g); afterburner aircraft use wet thrust,
/// others dry.
/// </summary>
public static float GetThrustToWeightRatio(AircraftData pData) {
	float thrust = 0;
	if (pData.hasAfterburner) {
		thrust = (float)(pData.SLThrustWet / (pData.LoadedMass * Gravity.g));
	} else {
		thrust = (float)(pData.SLThrustDry / (pData.LoadedMass * Gravity.g));
	}
	return thrust;
}

public static float GetWingLoading(AircraftData pData) {
	// Loaded mass per reference area; AircraftStatsBasic turns lower values into a higher agility
	// score.
	return (float)(pData.LoadedMass / pData.ReferenceArea);
}

public static float GetMaxTurnRate(AircraftData pData) {
	// Turn rate is acceleration over speed: MaxG·g at CornerSpeed gives rad/s, converted to
	// degrees. MaxG 7 at 250 with g near 9.81 gives about 0.275 rad/s, roughly 15.7 deg/s.
	float g = (float)(pData.MaxG * Gravity.g / pData.CornerSpeed);
	return g * Mathf.Rad2Deg;
}

public static float GetGunFirepower(AircraftData pData, int GunTypeIndex) {
	// each gun type has its own name and number
	// don't use primary/secondary. 
	// normally secondary exceeds primary, which might be confusing.
	if (GunTypeIndex < pData.NumGunTypes && pData.GunCounts[GunTypeIndex] > 0) {
		// An unknown gun type name yields null and the slot then counts as 0.
		GunData gData = GunDataManager.GetGunData(pData.GunTypeNames[GunTypeIndex]);
		if (gData != null) {
			// Slot firepower is the gun count times the per-gun value.
			return (float)(pData.GunCounts[GunTypeIndex] * GunData.CalculateGunFirepower(gData));
		}
	}
	return 0;
}


public static float GetPrimaryGunFirepower(AircraftData pData) {
	return GetGunFirepower(pData, 0);
}

public static float GetSecondaryGunFirepower(AircraftData pData) {
	return GetGunFirepower(pData, 1);
}

public static float GetTotalGunFirepower(AircraftData pData) {
	// A slot beyond NumGunTypes or with zero count adds 0, so single-gun aircraft sum only slot 0.
	return GetGunFirepower(pData, 0)+GetGunFirepower(pData, 1);
}


public static String GetGunDisplayName(AircraftData pData, int GunTypeIndex) {
	if (GunTypeIndex < pData.NumGunTypes && pData.GunCounts[GunTypeIndex] > 0) {
		GunData gData = GunDataManager.GetGunData(pData.GunTypeNames[GunTypeIndex]);
		if (gData != null) {
			// Formatted as count, "x ", then the gun's display name.
			return pData.GunCounts[GunTypeIndex].ToString() + "x " + gData.DisplayTextName;
		}
	}
	// Slot 0 always reports "None" so the primary line is never blank; other empty slots return
	// null so callers can omit them.
	if (GunTypeIndex == 0) {
		return NoneString;
	}
	return null;
}

public static String GetTotalGunDisplayName(AircraftData pData) {
	if (pData.NumGunTypes > 0) {
		// UI will not display primary/secondary guns
		String primGunName = GetGunDisplayName(pData, 0);
		// A null or empty secondary name means only the primary is shown.
		String secGunName = GetGunDisplayName(pData, 1);
		if (String.IsNullOrEmpty(secGunName)) {
			// only primary gun
			return primGunName;
		} else {
			// both primary/secondary guns
			return primGunName+", "+secGunName;
		}
	} else {
		// no gun
		return NoneString;
	}
}



public static float GetMissileFirepower(AircraftData pData, int MissileTypeIndex) {
	// each launcher (missile type) has its own name and number
	// don't use primary/secondary.
	if (MissileTypeIndex < pData.NumMissileTypes && pData.MissileCounts[MissileTypeIndex] > 0) {
		MissileData mData = MissileDataManager.GetMissileData(pData.MissileTypeNames[MissileTypeIndex]);
		if (mData != null) {
			// Each missile counts 0.125 plus half its firepower; two missiles with firepower 0.5
			// give 2 × (0.125 + 0.25) = 0.75.
			return (float)(pData.MissileCounts[MissileTypeIndex] * (0.125 + 0.5 * MissileData.CalculateMissileFirepower(mData)));
		}
	}
	return 0;
}

public static float GetHeatMissileFirepower(AircraftData pData) {
	return GetMissileFirepower(pData, 0);
}

public static float GetRadarMissileFirepower(AircraftData pData) {
	// Radar rating sums slots 1 and 2.
	return GetMissileFirepower(pData, 1)+GetMissileFirepower(pData, 2);
}


public static String GetMissileDisplayName(AircraftData pData, int MissileTypeIndex) {
	if (MissileTypeIndex < pData.NumMissileTypes && pData.MissileCounts[MissileTypeIndex] > 0) {
		MissileData mData = MissileDataManager.GetMissileData(pData.MissileTypeNames[MissileTypeIndex]);
		if (mData != null) {
			return pData.MissileCounts[MissileTypeIndex].ToString() + "x " + mData.DisplayTextName;
		}
	}
	return null;	
}

public static String GetMissileDisplayNameWithNone(AircraftData pData, int MissileTypeIndex) {
	String missileName = GetMissileDisplayName(pData, MissileTypeIndex);
	if (!String.IsNullOrEmpty(missileName)) {
		return missileName;
	}
	// Slots 0 and 1 fall back to "None"; higher slots return null so they can be left out.
	if (MissileTypeIndex <= 1) {
		// primary and secondary launcher must be there
		return NoneString;
	} else {
		return null;
	}
}


public static String GetCounterMeasureName(AircraftData pData) {
	String retVal = GetCounterMeasureList(pData);
	if (String.IsNullOrEmpty(retVal)) {
		return NoneString;
	} else {
		return retVal;
	}
}

public static String GetCounterMeasureList(AircraftData pData) {
	// firstSkip stays true until an item is written, so ", " goes only between items, e.g. "RWR,
	// ECM pod, 5 decoys".
	bool firstSkip = true;
	String retVal = String.Empty;
	if (pData.HasRWR) {
		retVal += "RWR";
		firstSkip = false;
	}
	if (pData.HasECM) {
		if (!firstSkip) retVal += ", ";
		retVal += "ECM";
		if (pData.IsECMPod) retVal += " pod";
		firstSkip = false;
	}
	if (pData.ChaffCount > 0 ||
		pData.FlareCount > 0 ) {
		if (!firstSkip) retVal += ", ";
		retVal += GetDecoyCount(pData).ToString()+" decoys";
		firstSkip = false;
	}
	return retVal;
}

public static int GetDecoyCount(AircraftData pData) {
	int decoyCounter = 0;
	if (pData.ChaffCount > 0) {
		// Integer division then a 2..3 clamp: 15 chaff gives 1, raised to 2; 45 gives 4, lowered
		// to 3. Each present decoy kind adds 2 or 3, for a total of 0 or 2 to 6.
		decoyCounter += Misc.Clamp(2,3,pData.ChaffCount / 10);
	}
	if (pData.FlareCount > 0) {
		decoyCounter += Misc.Clamp(2,3,pData.FlareCount / 10);
	}
	return decoyCounter;
}


}
