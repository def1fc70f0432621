/*
 * Fills the inherited AircraftData fields with fixed flight, engine, weapon and effect data for
 * several F-16A and F-4E variants, using parameterless constructors. The constructors that derive
 * directly from AircraftData all follow the same order. They assign scalar properties and
 * coefficients, build local Mach and altitude arrays, and allocate weapon and effect position
 * arrays. Then they call InitData, build the roll-rate table, load the arrays into the inherited
 * lookup tables and scale the thrust tables by sea-level thrust. The Egyptian variant reassigns a
 * few fields after its parent constructor has already run that whole sequence, and the Netz
 * variant only adds fields on top of its parent.
 */
using UnityEngine;
using ValleRa;

//The F-16 data in the 1982 configuration (RF-16C starting point)
public class AircraftData_F_16A_82 : AircraftData {
	/// <summary>
	/// Every value the closing calls read is assigned above the InitData call, including
	/// MaxRollRate, MaxRollRateSpeed, SLThrustWet, SLThrustDry and the local arrays, so new inputs
	/// to those steps belong there too.
	/// </summary>
	public AircraftData_F_16A_82() {
		TypeName = "F-16A_82";
		DisplayName = "F-16A Fighting Falcon";
		Nation = Nations.NationEnum.USAF;
		Year = 1982;
		EndYear = 1993;
		// Both flags are true here; the Egyptian subclass resets them to false.
		MinorVersion = true;
		IsUpgrade = true;
		
		MissionTime = 240.0;
		Availability = 4;
		CamDistance = 19.0;
		CamHeight = 4.0;
		
		Desc = "The F-16A in 1982 is upgraded with the Multinational Staged Improvement Program (MSIP).";
		
		EmptyMass = 7239.9;
		FuelMass = 3152.5;
		
		EmptyInertiaX = 58918.5;
		EmptyInertiaY = 10024.2;
		EmptyInertiaZ = 66609.8;
		
		ReferenceArea = 27.87;
		ReferenceSpan = 9.14;
		ReferenceChord = 3.45;
		
		StallSpeed = 58.6;
		CruiseSpeed = 193.3;
		ClimbSpeed = 267.95;
		CornerSpeed = 203.47;	//8g
		MaxG = 9;
		MaxSpeedSL = 401.5;
		MachLimit = 2.023;
		MachLimitDry = 0.980;
		Ceiling = 17617;
		
		CLa = 4.1865;
		CD0 = 0.0159;
		CDL = 0.0119;
		
		Cmq = -11.6464;
		Cmad = -1.7407;
		
		Cyb = -1.0959;
		Cyp = -0.0435;
		Cyr = 0.5596;
		
		Clb  = -0.0899;
		Clp = -0.3450;
		Clr = -0.0021;
		
		Cnb = 0.182;
		Cnp = -0.008;
		Cnr = -1.7067;
		
		Xac = -0.456;
		
		ThrottleRate = 0.5;
		PitchControlRate = 5.0;
		RollControlRate = 10.0;
		MaxAlpha = 27.6;
		MaxRollRate = 397.17;
		MaxRollRateSpeed = 204.02;
		SlatAlphaDelta = 2.0;

		// Holds 22 entries, the same length as cmdemodifier and cldamodifier. All three go to
		// their tables with the same 0.1 and 0.0 arguments, so keep their lengths in step when
		// editing one.
		double[] cd0modifier = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.994, 1, 1.0, 3.218, 3.234, 3.315, 3.330, 3.237, 3.135, 3.037, 2.946, 2.869, 2.798, 2.736, 2.679};
		
		hasAfterburner = true;
		SLThrustWet = 106001.1;
		SLThrustDry = 65255.4;
		
		// Has 31 entries ending in 0.0. It goes to EngineAltitudeTable with a 2000-foot first
		// argument instead of the 0.1 used for the Mach tables.
		double[] thr15wet = {1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.0};
		// wetmach and drymach hold 23 ratios that start at 1.00 and end in 0. They only become
		// thrust values when MultiplyValues scales them by SLThrustWet or SLThrustDry at the end.
		double[] wetmach = {1.00, 0.980, 0.980, 0.99, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 3.131, 3.293, 0};
		double[] drymach = {1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 2.704, 2.765, 0};
		Cmde = -0.3066;
		
		double[] cmdemodifier = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.993, 0.972, 0.946, 0.946, 0.936, 0.887, 0.567, 0.457, 0.448, 0.448, 0.448, 0.448, 0.448, 0.448, 0.448, 0.448};
		Clda = 0.0536;
		double[] cldamodifier = {1.26, 1.244, 1.196, 1.114, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312};
		
		NumMissileTypes = 1;
		// Both arrays are sized from NumMissileTypes, so it must be set first; the Egyptian
		// subclass later writes into this same MissileTypeNames array.
		MissileCounts = new int[NumMissileTypes];
		MissileTypeNames = new string[NumMissileTypes];
		MissileCounts[0] = 6;
		MissileTypeNames[0] = "AIM-9M";
		// NumTotalMissiles and the literal 6 that sizes the position and angle arrays must match
		// the sum of MissileCounts, here 6; nothing in this constructor checks that they agree.
		NumTotalMissiles = 6;
		MissilePositions = new ValleRa.Math.Vector3D[6];
		// Stations come in left/right pairs that differ only in the sign of the first component,
		// e.g. -3.9 and +3.9.
		MissilePositions[0] = new ValleRa.Math.Vector3D(-3.9, -1.1, -0.49);
		MissilePositions[1] = new ValleRa.Math.Vector3D(+3.9, -1.1, -0.49);
		MissilePositions[2] = new ValleRa.Math.Vector3D(-3.03, -0.72, -0.5);
		MissilePositions[3] = new ValleRa.Math.Vector3D(+3.03, -0.72, -0.5);
		MissilePositions[4] = new ValleRa.Math.Vector3D(-4.85, -1.31, -0.08);
		MissilePositions[5] = new ValleRa.Math.Vector3D(+4.85, -1.31, -0.08);
		MissileAngles = new ValleRa.Math.Angles3D[6];
		MissileAngles[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		MissileAngles[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		MissileAngles[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		MissileAngles[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
		// The outer pair differs from the inner ones by a last component of +90 and -90, mirrored
		// between the sides, and a middle value of -2.5 instead of -3.0.
		MissileAngles[4] = new ValleRa.Math.Angles3D(0.0, -2.5, 90.0);
		MissileAngles[5] = new ValleRa.Math.Angles3D(0.0, -2.5, -90.0);
		
		NumGunTypes = 1;
		// Each gun array has one entry to match NumGunTypes = 1 and NumTotalGuns = 1, so adding a
		// gun type means growing all of them together.
		GunTypeNames = new string[]{"20MM_M61A1"};
		GunCounts = new int[]{1};
		GunLoadedMasses = new double[]{136.4};
		NumTotalGuns = 1;
		GunPositions = new ValleRa.Math.Vector3D[1];
		GunPositions[0] = new ValleRa.Math.Vector3D(-0.74, 2.87, 0.17);	//Determined from RF-16
		GunAmmoCounts = new int[]{515};
		
		HasRadar = true;
		// 60000 × 1.852 = 111120, the length in meters of 60 nautical miles at 1852 m each.
		RadarRange = 60000.0 * 1.852;	//60nm
		HasRWR = true;
		
		ChaffCount = 60;
		FlareCount = 60;
		
		// Each row pairs an angle of attack in degrees with an animation value, ramping from 0 at
		// 12 degrees to 1 at 18 degrees.
		double[,] airAOATableP = {{12.0, 0.0}, {18.0, 1.0}};
		AnimationTableAlpha = new ValleRa.Math.TablePair(airAOATableP, false);
		// Multiplying by π/180 turns the degree breakpoints into radians, e.g. 12 becomes about
		// 0.209 and 18 about 0.314.
		AnimationTableAlpha.MultiplyScale(System.Math.PI / 180.0);
		AnimationAlphaControlRate = 2.0;

		WingtipPositions = new ValleRa.Math.Vector3D[2];
		WingtipPositions[0] = new ValleRa.Math.Vector3D(-4.58, -1.55, 0.0);
		WingtipPositions[1] = new ValleRa.Math.Vector3D(+4.58, -1.55, 0.0);

		ExhaustPositions = new ValleRa.Math.Vector3D[1];
		ExhaustPositions[0] = new ValleRa.Math.Vector3D(0.0, -6.10, 0.0);
		
		// Runs only after every scalar and array above is assigned, and the tables below are
		// filled after it; each constructor here that derives directly from AircraftData uses this
		// same order.
		InitData();
		
		// Built from the MaxRollRate and MaxRollRateSpeed assigned above, 397.17 and 204.02 here.
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		
		CD0MachTable.Set(0.1, 0.0, cd0modifier, false);
		CmdeMachTable.Set(0.1, 0.0, cmdemodifier, false);
		CldaMachTable.Set(0.1, 0.0, cldamodifier, false);
		// The 2000-foot argument is converted to meters before it reaches the table.
		EngineAltitudeTable.Set(2000.0*ValleRa.Physics.UnitConversion.Feet.toMeters, 0.0, thr15wet, false);
		WetThrustTable.Set(0.1, 0.0, wetmach, false);
		// MultiplyValues turns the ratios into thrust. The first entry becomes 1.00 × 106001.1 =
		// 106001.1, the tenth becomes 1.444 × 106001.1 ≈ 153065.6, and the trailing 0 stays 0.
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0.0, drymach, false);
		// Same scaling with dry thrust, e.g. the second entry becomes 0.974 × 65255.4 ≈ 63558.8.
		DryThrustTable.MultiplyValues(SLThrustDry);
	}
}

//The F-16 (MSIP) in Egypt with AIM-9P
public class AircraftData_F_16A_EG : AircraftData_F_16A_82 {
	/// <summary>
	/// The F-16A_82 constructor runs first and completes InitData and all table setup. This body
	/// only reassigns fields and repeats none of those steps, so a flight or engine value changed
	/// here would leave the tables built from the parent's values.
	/// </summary>
	public AircraftData_F_16A_EG() {
		TypeName = "F-16A_EG";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1982;
		EndYear = 2020;
		// Resets the two flags the parent sets to true and marks the type as an export;
		// DisplayName is inherited unchanged.
		MinorVersion = false;
		IsUpgrade = false;
		IsExport = true;
		
		Availability = 1;
		
		Desc = "The F-16A is exported to Egypt under the 'Peace Vector I' program.";
		
		// Overwrites the name in the array the parent allocated, keeping the count of six and all
		// station positions.
		MissileTypeNames[0] = "AIM-9P";
	}
}

//The Israeli F-16 with radar jamming pod
public class AircraftData_F_16A_Netz : AircraftData_F_16A {
	/// <summary>
	/// Sets only names, dates, availability, description and the ECM fields on top of its parent
	/// constructor, which runs first; it makes no InitData or table calls.
	/// </summary>
	public AircraftData_F_16A_Netz() {
		TypeName = "F-16A_Netz";
		DisplayName = "F-16A Netz";
		Nation = Nations.NationEnum.ISRAEL;
		Year = 1980;
		EndYear = 2020;
		
		Availability = 3;
		
		Desc = "The F-16A Netz (Hawk) is exported to Israel under the 'Peace Marble I' program.";
		
		HasECM = true;
		ECMStrength = 40.0;
	}
}

//The F-4 Phantom with internal gun
public class AircraftData_F_4E : AircraftData {
	/// <summary>
	/// Follows the same construction order as the F-16A_82 data, adding two crew, a CGPosition
	/// offset and HitPoints, none of which the F-16 constructor sets. SlatAlphaDelta and
	/// AnimationTableAlpha are not assigned here.
	/// </summary>
	public AircraftData_F_4E() {
		TypeName = "F-4E";
		DisplayName = "F-4E Phantom II";
		Nation = Nations.NationEnum.USAF;
		Year = 1967;
		EndYear = 1973;
		Crew = 2;
		
		MissionTime = 240.0;
		Availability = 3;
		HitPoints = 4;
		CamDistance = 22.5;
		CamHeight = 4.5;
		
		Desc = "The F-4E armed with an internal cannon is the definitive production version for the US Air Force.";
		
		EmptyMass = 13564.8;
		FuelMass = 5469.5;
		
		EmptyInertiaX = 127275.8;
		EmptyInertiaY = 26043.1;
		EmptyInertiaZ = 145477.0;
		
		ReferenceArea = 49.24;
		ReferenceSpan = 11.79;
		ReferenceChord = 4.89;
		CGPosition = new ValleRa.Math.Vector3D(0.0, 1.70, 0.0);
		
		StallSpeed = 76.2;
		CruiseSpeed = 200.54;
		ClimbSpeed = 267.95;
		CornerSpeed = 254.19;	//7.5g
		MaxG = 8.5;
		MaxSpeedSL = 377.57;
		MachLimit = 2.08;
		MachLimitDry = 0.980;
		Ceiling = 17678.4;
		
		CLa = 3.2982;
		CD0 = 0.0169;
		CDL = 0.0100;
		
		Cmq = -13.0333;
		Cmad = -1.2630;
		
		Cyb = -0.7201;
		Cyp = -0.0029;
		Cyr = 0.1669;
		
		Clb  = -0.0471;
		Clp = -0.1810;
		Clr = 0.5000;
		
		Cnb = 0.133;
		Cnp = -0.012;
		Cnr = -0.6657;
		
		Xac = -1.0348;
		
		//In stock config
		MaxAlpha = 24.69;
		MaxRollRate = 180.0;
		MaxRollRateSpeed = 236.15;
		
		// Same 22-entry length as this constructor's cmdemodifier and cldamodifier; the 1972
		// version uses identical values.
		double[] cd0modifier = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.952, 0.947, 0.942, 1.121, 2.183, 2.423, 2.446, 2.306, 2.214, 2.224, 2.225, 2.208, 2.178, 2.110, 2.049, 1.993};

		hasAfterburner = true;
		SLThrustWet = 159246.4;
		SLThrustDry = 105600.8;
		
		ThrottleRate = 0.5;

		double[] thr15wet = {1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.000};
		double[] wetmach = {1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0};
		double[] drymach = {1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0};
		
		Cmde = -0.2108;
		PitchControlRate = 1.0;	//Not powered so keep this low to avoid effect at low speed on JSBSim

		double[] cmdemodifier = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.977, 0.805, 0.600, 0.600, 0.600, 0.600, 0.600, 0.600, 0.600, 0.600, 0.600, 0.600, 0.600, 0.600};
		Clda = 0.0092;
		RollControlRate = 4.0;
		double[] cldamodifier = {1.267, 1.251, 1.201, 1.117, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312};
		
		// Two missile types of four each make NumTotalMissiles 8, which also sizes the position
		// and angle arrays.
		NumMissileTypes = 2;
		MissileCounts = new int[NumMissileTypes];
		MissileTypeNames = new string[NumMissileTypes];
		MissileCounts[0] = 4;
		MissileTypeNames[0] = "AIM-9E-2";
		MissileCounts[1] = 4;
		MissileTypeNames[1] = "AIM-7E";
		NumTotalMissiles = 8;
		MissilePositions = new ValleRa.Math.Vector3D[8];
		// Entries 0–3 share one height and depth and mirror in the first component; entries 4–7
		// form two more mirrored pairs.
		MissilePositions[0] = new ValleRa.Math.Vector3D(-2.39, 2.63, -1.12);
		MissilePositions[1] = new ValleRa.Math.Vector3D(2.39, 2.63, -1.12);
		MissilePositions[2] = new ValleRa.Math.Vector3D(-1.71, 2.63, -1.12);
		MissilePositions[3] = new ValleRa.Math.Vector3D(1.71, 2.63, -1.12);
		MissilePositions[4] = new ValleRa.Math.Vector3D(-0.50, 5.07, -0.94);
		MissilePositions[5] = new ValleRa.Math.Vector3D(0.50, 5.07, -0.94);
		MissilePositions[6] = new ValleRa.Math.Vector3D(-1.08, -0.65, -0.97);
		MissilePositions[7] = new ValleRa.Math.Vector3D(1.08, -0.65, -0.97);
		MissileAngles = new ValleRa.Math.Angles3D[8];
		MissileAngles[0] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		MissileAngles[1] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		MissileAngles[2] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		MissileAngles[3] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		// These angles do not mirror exactly across each pair: the last component is 47 and 43,
		// then 50 and 40, and the first component flips sign only for entries 4 and 5.
		MissileAngles[4] = new ValleRa.Math.Angles3D(2.0, 0.0, 47.0);
		MissileAngles[5] = new ValleRa.Math.Angles3D(-2.0, 0.0, 43.0);
		MissileAngles[6] = new ValleRa.Math.Angles3D(0.0, 2.0, 50.0);
		MissileAngles[7] = new ValleRa.Math.Angles3D(0.0, 2.0, 40.0);
		
		NumGunTypes = 1;
		GunTypeNames = new string[]{"20MM_M61A1"};
		GunCounts = new int[]{1};
		GunLoadedMasses = new double[]{169.2};
		NumTotalGuns = 1;
		GunPositions = new ValleRa.Math.Vector3D[1];
		GunPositions[0] = new ValleRa.Math.Vector3D(0.0, 9.90, -1.16);
		GunAmmoCounts = new int[]{639};
		
		HasRadar = true;
		// 80000 × 1.852 = 148160, the length in meters of 80 nautical miles.
		RadarRange = 80000.0 * 1.852;	//80nm
		HasRWR = true;

		WingtipPositions = new ValleRa.Math.Vector3D[2];
		WingtipPositions[0] = new ValleRa.Math.Vector3D(-5.84, -1.75, -0.34);
		WingtipPositions[1] = new ValleRa.Math.Vector3D(5.84, -1.75, -0.34);

		ExhaustPositions = new ValleRa.Math.Vector3D[2];
		ExhaustPositions[0] = new ValleRa.Math.Vector3D(-0.65, -3.63, -0.58);
		ExhaustPositions[1] = new ValleRa.Math.Vector3D(0.65, -3.63, -0.58);
		
		// Reached without AnimationTableAlpha or SlatAlphaDelta being set, so nothing in this
		// constructor overrides whatever AircraftData holds for them.
		InitData();
		
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		
		CD0MachTable.Set(0.1, 0.0, cd0modifier, false);
		CmdeMachTable.Set(0.1, 0.0, cmdemodifier, false);
		CldaMachTable.Set(0.1, 0.0, cldamodifier, false);
		EngineAltitudeTable.Set(2000.0*ValleRa.Physics.UnitConversion.Feet.toMeters, 0.0, thr15wet, false);
		WetThrustTable.Set(0.1, 0.0, wetmach, false);
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0.0, drymach, false);
		DryThrustTable.MultiplyValues(SLThrustDry);
	}
}

//The improved F-4E in 1972 (Project Agile Eagle with USAF ASE and slats)
public class AircraftData_F_4E_72 : AircraftData {
	/// <summary>
	/// Repeats the F-4E construction instead of inheriting from AircraftData_F_4E, so a shared
	/// value changed in one must be changed in both. This version differs in mass, inertia, speeds,
	/// several coefficients (Clb -0.1491 vs -0.0471, Cnb 0.0701 vs 0.133), missile names and gun
	/// position, and it adds slat and animation data.
	/// </summary>
	public AircraftData_F_4E_72() {
		TypeName = "F-4E_72";
		DisplayName = "F-4E Phantom II";
		Nation = Nations.NationEnum.USAF;
		Year = 1972;
		EndYear = 1977;
		Crew = 2;
		MinorVersion = true;
		IsUpgrade = true;
		
		MissionTime = 240.0;
		Availability = 4;
		HitPoints = 4;
		CamDistance = 22.5;
		CamHeight = 4.5;
		
		Desc = "The F-4E in 1972 is upgraded with 'Project Agile Eagle' and leading-edge slats for maneuverability.";
		
		EmptyMass = 13924.7;
		FuelMass = 5469.5;
		
		EmptyInertiaX = 130652.7;
		EmptyInertiaY = 26734.0;
		EmptyInertiaZ = 149336.8;
		
		ReferenceArea = 49.24;
		ReferenceSpan = 11.79;
		ReferenceChord = 4.89;
		CGPosition = new ValleRa.Math.Vector3D(0.0, 1.70, 0.0);
		
		StallSpeed = 71.81;
		CruiseSpeed = 202.42;
		ClimbSpeed = 267.95;
		CornerSpeed = 253.92;	//7.5g
		MaxG = 8.5;
		MaxSpeedSL = 377.57;
		MachLimit = 2.055;
		MachLimitDry = 0.980;
		Ceiling = 17678.4;
		
		CLa = 3.2988;
		CD0 = 0.0169;
		CDL = 0.0100;
		
		Cmq = -13.6848;
		Cmad = -1.2630;
		
		Cyb = -0.7201;
		Cyp = -0.0029;
		Cyr = 0.1666;
		
		Clb  = -0.1491;
		Clp = -0.1810;
		Clr = 0.5000;
		
		Cnb = 0.0701;	//JSBSim
		Cnp = -0.0121;
		Cnr = -0.8232;
		
		Xac = -1.0267;
		
		ThrottleRate = 0.5;
		PitchControlRate = 1.0;	//Not powered so keep this low to avoid effect at low speed on JSBSim
		RollControlRate = 4.0;

		MaxAlpha = 26.41;
		MaxRollRate = 180.0;
		MaxRollRateSpeed = 236.15;
		SlatAlphaDelta = 2.0;

		double[] cd0modifier = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.952, 0.947, 0.942, 1.121, 2.183, 2.423, 2.446, 2.306, 2.214, 2.224, 2.225, 2.208, 2.178, 2.110, 2.049, 1.993};

		hasAfterburner = true;
		SLThrustWet = 159246.4;
		SLThrustDry = 105600.8;
		
		double[] thr15wet = {1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.000};
		double[] wetmach = {1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0};
		double[] drymach = {1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0};
		
		Cmde = -0.2108;

		// Settles at 0.601 instead of the 0.600 used by the F-4E data.
		double[] cmdemodifier = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.977, 0.805, 0.601, 0.601, 0.601, 0.601, 0.601, 0.601, 0.601, 0.601, 0.601, 0.601, 0.601, 0.601};
		Clda = 0.0092;
		double[] cldamodifier = {1.267, 1.251, 1.201, 1.117, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312};
		
		NumMissileTypes = 2;
		MissileCounts = new int[NumMissileTypes];
		MissileTypeNames = new string[NumMissileTypes];
		MissileCounts[0] = 4;
		MissileTypeNames[0] = "AIM-9J";
		MissileCounts[1] = 4;
		MissileTypeNames[1] = "AIM-7E-2";
		NumTotalMissiles = 8;
		MissilePositions = new ValleRa.Math.Vector3D[8];
		MissilePositions[0] = new ValleRa.Math.Vector3D(-2.39, 2.63, -1.12);
		MissilePositions[1] = new ValleRa.Math.Vector3D(2.39, 2.63, -1.12);
		MissilePositions[2] = new ValleRa.Math.Vector3D(-1.71, 2.63, -1.12);
		MissilePositions[3] = new ValleRa.Math.Vector3D(1.71, 2.63, -1.12);
		MissilePositions[4] = new ValleRa.Math.Vector3D(-0.50, 5.07, -0.94);
		MissilePositions[5] = new ValleRa.Math.Vector3D(0.50, 5.07, -0.94);
		MissilePositions[6] = new ValleRa.Math.Vector3D(-1.08, -0.65, -0.97);
		MissilePositions[7] = new ValleRa.Math.Vector3D(1.08, -0.65, -0.97);
		MissileAngles = new ValleRa.Math.Angles3D[8];
		MissileAngles[0] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		MissileAngles[1] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		MissileAngles[2] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		MissileAngles[3] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		MissileAngles[4] = new ValleRa.Math.Angles3D(2.0, 0.0, 47.0);
		MissileAngles[5] = new ValleRa.Math.Angles3D(-2.0, 0.0, 43.0);
		MissileAngles[6] = new ValleRa.Math.Angles3D(0.0, 2.0, 50.0);
		MissileAngles[7] = new ValleRa.Math.Angles3D(0.0, 2.0, 40.0);
		
		NumGunTypes = 1;
		GunTypeNames = new string[]{"20MM_M61A1"};
		GunCounts = new int[]{1};
		GunLoadedMasses = new double[]{169.2};
		NumTotalGuns = 1;
		GunPositions = new ValleRa.Math.Vector3D[1];		//Determined from 'F' version of the F-4 model
		// The second component is 10.20 here versus 9.90 in the F-4E data.
		GunPositions[0] = new ValleRa.Math.Vector3D(0.0, 10.20, -1.15);
		GunAmmoCounts = new int[]{639};
		
		HasRadar = true;
		RadarRange = 80000.0 * 1.852;	//80nm
		HasRWR = true;
		
		// Ramps from 0 at 13.5 degrees to 1 at 14.5 degrees, a much narrower band than the F-16's
		// 12 to 18, before the same degree-to-radian scaling.
		double[,] airAOATableP = {{13.5, 0.0}, {14.5, 1.0}};
		AnimationTableAlpha = new ValleRa.Math.TablePair(airAOATableP, false);
		AnimationTableAlpha.MultiplyScale(System.Math.PI / 180.0);
		AnimationAlphaControlRate = 2.0;

		WingtipPositions = new ValleRa.Math.Vector3D[2];
		WingtipPositions[0] = new ValleRa.Math.Vector3D(-5.84, -1.75, -0.34);
		WingtipPositions[1] = new ValleRa.Math.Vector3D(5.84, -1.75, -0.34);

		ExhaustPositions = new ValleRa.Math.Vector3D[2];
		ExhaustPositions[0] = new ValleRa.Math.Vector3D(-0.65, -3.63, -0.58);
		ExhaustPositions[1] = new ValleRa.Math.Vector3D(0.65, -3.63, -0.58);
		
		// Called after the slat and animation fields are set, which the F-4E constructor never
		// assigns.
		InitData();
		
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

		CD0MachTable.Set(0.1, 0.0, cd0modifier, false);
		CmdeMachTable.Set(0.1, 0.0, cmdemodifier, false);
		CldaMachTable.Set(0.1, 0.0, cldamodifier, false);
		EngineAltitudeTable.Set(2000.0*ValleRa.Physics.UnitConversion.Feet.toMeters, 0.0, thr15wet, false);
		WetThrustTable.Set(0.1, 0.0, wetmach, false);
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0.0, drymach, false);
		// Same dry scaling as the F-4E, e.g. the fourth entry becomes 0.948 × 105600.8 ≈ 100109.6.
		DryThrustTable.MultiplyValues(SLThrustDry);
	}
}
