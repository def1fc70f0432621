/*
 * Defines the MiG-17PF flight model and two export variants. The base constructor follows the same
 * sequence as the MiG-17F: scalar data, local factor arrays, InitData, then loading the drag,
 * control and engine tables. The wet and dry thrust tables are scaled by sea-level thrust. It
 * differs in mass and inertia, three guns of one type, radar and RWR flags, and a shorter altitude
 * table.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class AircraftData_MiG_17PF : AircraftData {

	public AircraftData_MiG_17PF() {
		TypeName = "MiG-17PF";
		DisplayName = "MiG-17PF 'Fresco-D'";
		Nation = Nations.NationEnum.SOVIET;
		Year = 1953;
		EndYear = 1965;
		MissionTime = 120.0;
		Availability = 3;
		
		CamDistance = 18.5;
		CamHeight = 4.0;
		
		Desc = "The MiG-17PF is a limited all-weather interceptor version of the MiG-17.";
		
		// Basic data
		EmptyMass = 4182.0;
		FuelMass = 1173.0;
		EmptyInertiaX = 12805.9;
		EmptyInertiaY = 6817.6;
		EmptyInertiaZ = 25006.2;
		ReferenceArea = 22.6;
		ReferenceSpan = 9.6;
		ReferenceChord = 2.36;
		StallSpeed = 54.8;
		CruiseSpeed = 143.38;
		ClimbSpeed = 229.62;
		CornerSpeed = 162.29;
		MaxG = 8.0;
		MaxSpeedSL = 291.67;
		MachLimit = 0.94;
		MachLimitDry = 0.94;
		Ceiling = 15850.0;
		
		// Aero data
		CLa = 4.1823;
		CD0 = 0.0176;
		CDL = 0.0112;
		Cmq = -6.7511;
		Cmad = -6.4741;
		
		// Lateral aero data
		Cyb = -0.7675;
		Cyp = 0.0273;
		Cyr = 0.3939;
		Clb = -0.0706;
		Clp = -0.3078;
		Clr = 0.0376;
		Cnb = 0.3945;
		Cnp = -0.0201;
		Cnr = -0.3664;
		Xac = -0.4629;
		
		ThrottleRate = 0.2;
		PitchControlRate = 2.0;
		RollControlRate = 2.0;
		MaxAlpha = 17.33;
		MaxRollRate = 160.0;
		MaxRollRateSpeed = 177.12;

		// Drag table
		double[] cd0ma = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.995, 1.009, 1.022, 1.022, 6.681, 6.807, 6.965};
		
		// Engine
		hasAfterburner = true;
		SLThrustWet = 33146.5;
		SLThrustDry = 25497.3;
		
		// Engine altitude table
		double[] engwetaf = {1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.000};
		
		// Engine Mach table
		double[] engwetma = {1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 1.024, 0.000};
		// Matches engwetma entry for entry, so the two thrust tables differ only by the
		// SLThrustWet and SLThrustDry factors applied through MultiplyValues.
		double[] engdryma = {1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 1.024, 0.000};
		
		// Longitudinal Control
		Cmde = -0.1242;
		double controlstroke = 0.86;
		double cmdemastep = 0.05;
		
		double[] cmdema = {1.0, 0.92, 0.681, 0.25};
		
		// Lateral Control
		Clda = 0.0194;
		double cldamastart = 0.0;
		double cldamastep = 0.1;
		
		double[] cldama = { 1.268, 1.251, 1.201, 1.118, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.556, 0.484, 0.420 };
		
		// IAS table
		double deflasopt = 111.11;
		double condeflas = 13.89;
		
		double[] cldaias = { 1.0, 0.988, 0.95, 0.9, 0.85, 0.775, 0.7, 0.625, 0.55, 0.475, 0.4 };
		
		// Gun
		NumGunTypes = 1;
		GunTypeNames = new string[] { "23MM_NR23" };
		GunCounts = new int[] { 3 };
		// GunCounts sums to NumTotalGuns (3), which sizes GunPositions. GunAmmoCounts gives 100
		// rounds to each of the three guns.
		NumTotalGuns = 3;
		
		GunPositions = new Vector3D[NumTotalGuns];
		GunPositions[0] = new Vector3D(0.36, 4.27, -0.57);
		GunPositions[1] = new Vector3D(-0.34, 4.53, -0.52);
		GunPositions[2] = new Vector3D(-0.24, 4.22, -0.63);
		GunAmmoCounts = new int[] { 100, 100, 100 };
		AllowLongBurst = false;
		
		// The radar and RWR flags are set in this constructor, and the export variants inherit
		// them unchanged.
		HasRadar = true;
		RadarRange = 2000.0;
		HasRWR = true;
		
		WingtipPositions = new Vector3D[2];
		WingtipPositions[0] = new Vector3D(-4.75, -3.33, -0.22);
		WingtipPositions[1] = new Vector3D(4.75, -3.33, -0.22);
		
		ExhaustPositions = new Vector3D[1];
		ExhaustPositions[0] = new Vector3D(0.0, -3.94, -0.17);
		
		InitData();
		
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		CD0MachTable.Set(0.1, 0.0, cd0ma, false);
		CmdeMachTable.Set(cmdemastep, controlstroke, cmdema, false);
		CldaMachTable.Set(cldamastep, cldamastart, cldama, false);
		CldaIASTable.Set(condeflas, deflasopt, cldaias, false);
		// This engwetaf has 29 entries, one fewer than the MiG-17F list. At 609.6 per entry, its
		// closing 0.000 lands at 28 × 609.6 = 17068.8, above the 15850 Ceiling.
		EngineAltitudeTable.Set(609.6, 0.0, engwetaf, false);
		WetThrustTable.Set(0.1, 0.0, engwetma, false);
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0.0, engdryma, false);
		// Scaling after Set converts the loaded ratios to absolute thrust. For example, 0.883 ×
		// 25497.3 ≈ 22514.1 on the dry table.
		DryThrustTable.MultiplyValues(SLThrustDry);		
		
	}

}

/// <summary>
/// No Desc is assigned, so each variant keeps the parent's description. Like the other variant
/// bodies, it runs after the parent's InitData and table loading.
/// </summary>
public class AircraftData_MiG_17PF_EG : AircraftData_MiG_17PF {

	public AircraftData_MiG_17PF_EG() {
		TypeName = "MiG-17PF_EG";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1960;
		EndYear = 1973;
		IsExport = true;
		Availability = 1;
	}

}

public class AircraftData_MiG_17PF_IQ : AircraftData_MiG_17PF {
	
	public AircraftData_MiG_17PF_IQ() {
		TypeName = "MiG-17PF_IQ";
		Nation = Nations.NationEnum.IRAQ;
		Year = 1962;
		EndYear = 1969;
		IsExport = true;
		Availability = 1;
	}
	
}
