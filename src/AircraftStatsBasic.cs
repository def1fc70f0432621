using UnityEngine;
using System;
using ValleRa.Math;

/// <summary>
/// Comparison scores for the selection UI. The weights put each score roughly on a 0..1 scale.
/// </summary>
public class AircraftStatsBasic {

// prepare score util
protected static float _GetFraction(float Min, float Max, float Val) {
	// Maps Val linearly onto 0..1 between Min and Max and clamps it; Max equal to Min divides by
	// zero.
	return Misc.Clamp(0.0f,1.0f, (Val - Min) / (Max - Min));
}

/////////////////
// general info 
/////////////////

public static String GetAircraftFullTitle(AircraftData pData) {
	// we use 4 digit year. to make sure Sabre82 Vs Sabre66/70 intentionally.
	return pData.DisplayName + " " + pData.Year + " - " + Nations.GetNationName(pData.Nation);
}

/// <summary>
/// Example result: "Mach 2.00, 2 guns, 4 missiles, RWR, 4 decoys. Mission time: ...".
/// </summary>
public static String GetQuickStatText(AircraftData pData) {
	// Quick summary text (MaxSpeedTAS, guns, missiles, ECM, mission time)
	String retVal = "Mach "+pData.MachLimit.ToString("0.00")+", "; // speed
	if (pData.NumTotalGuns <= 0) {
		retVal += "no gun, ";
	} else {
		if (pData.IsGunPod) {
			retVal += "1 gun pod, ";
		} else if (pData.NumTotalGuns > 1) {
			retVal += pData.NumTotalGuns.ToString() + " guns, ";
		} else {
			retVal += pData.NumTotalGuns.ToString() + " gun, ";
		}
	}
	
	if (pData.NumTotalMissiles <= 0) {
		retVal += "no missile";
	} else {
		if (pData.NumTotalMissiles > 1) {
			retVal += pData.NumTotalMissiles.ToString() + " missiles";
		} else {
			retVal += pData.NumTotalMissiles.ToString() + " missile";
		}
	}

	String decoyText = AircraftStatsDetail.GetCounterMeasureList(pData);
	if (!String.IsNullOrEmpty(decoyText)) {
		retVal += ", " + decoyText; // ECM and # decoys
	}
	retVal += ". Mission time: "+MissionTimer.GetString(pData.MissionTime)+"."; // mission time
	return retVal;
}

//////////////////////
// aircraft comparison
//////////////////////
public static float GetAircraftSPD(AircraftData pData) {
	float speedScore, speedMachScore, thrustScore;
	// 25% score from sea level speed
	// sea level speed is in 100 - 400 m/s
	speedScore = 0.25f * _GetFraction(100.0f, 400.0f, (float)pData.MaxSpeedSL);
	// 55% score from mach
	// mach is in 0.5 - 2.5;
	speedMachScore = 0.55f * _GetFraction(0.5f, 2.5f, (float)pData.MachLimit);
	// 25% score from thrust
	// thrust is in 0.5 - 1.5
	thrustScore = 0.25f * _GetFraction(0.5f, 1.5f, AircraftStatsDetail.GetThrustToWeightRatio(pData));
	return speedScore + speedMachScore + thrustScore;
}

public static float GetAircraftAGL(AircraftData pData) {
	float baseAGL, rollRate, rollRateScore, thrustWeightRatio, gScore, turnRate, turnRateScore;
	// typical wing load is 90-700 (averagely 300-500)
	// it is used for AGL directly
	baseAGL = 0.35f * Misc.Clamp(0.0f, 1.0f, (600 - AircraftStatsDetail.GetWingLoading(pData)) / 500);
	// G tolerance score (5-9)
	gScore = 0.1f * _GetFraction(5.0f, 9.0f, (float)pData.MaxG);
	// turn rate score (12-28 deg/sec) (app. 16-25: modern, some are supersonic fighter)
	turnRate = AircraftStatsDetail.GetMaxTurnRate(pData);
	turnRateScore = 0.45f * _GetFraction(12, 28, turnRate);
	// roll rate (30-300)
	rollRate = (float)pData.MaxRollRate;
	rollRateScore = 0.15f * _GetFraction(30, 300, rollRate);
	// thrust/weight ratio (1-1.25)
	thrustWeightRatio = AircraftStatsDetail.GetThrustToWeightRatio(pData);
	// Only thrust-to-weight between 1 and 1.25 affects this part of the score.
	thrustWeightRatio = 0.1f * _GetFraction(1, 1.25f, thrustWeightRatio);
	return baseAGL + gScore + turnRateScore + rollRateScore + thrustWeightRatio;
}

public static float GetAircraftWPN(AircraftData pData) {
	float gunScore, gunCounter, missileScore, missileCounter, primaryMissile, secondaryMissile;

	// prepare scores for weapons

	// count of gun 
	gunCounter = AircraftStatsDetail.GetTotalGunFirepower(pData);
	// Any gun type gives at least 0.4 before weighting, even when its firepower lookup returns 0.
	if (pData.NumGunTypes > 0) {
		// always at least 0.4 if gun is there
		gunCounter = 0.4f + 0.6f * gunCounter;
	}
	// count of missile 
	missileCounter = AircraftStatsDetail.GetHeatMissileFirepower(pData);
	// For gun-less aircraft with heat missiles in slot 0, the missile count gets a 0.33 floor.
	if (pData.NumGunTypes <= 0 && pData.NumMissileTypes > 0 && pData.MissileCounts[0] > 0) {
		// if no gun, enough secondary missiles are needed.
		missileCounter = 0.33f + 0.67f * missileCounter;
	}

	// missile has higher score than gun
	gunScore = 0.25f * Misc.Clamp(0.0f, 1.2f, gunCounter);
	missileScore = 0.40f * Misc.Clamp(0.0f, 1.2f, missileCounter);

	// investigate beyond visual range (BVR)
	primaryMissile = AircraftStatsDetail.GetRadarMissileFirepower(pData);
	// The radar missile term is capped at 3, so it can add up to 1.05 on its own.
	secondaryMissile = Misc.Clamp(0.0f, 3.0f, primaryMissile);
	return gunScore + missileScore + 0.35f * secondaryMissile;
}

public static float GetAircraftDEF(AircraftData pData) {
	return 0;
}

}
