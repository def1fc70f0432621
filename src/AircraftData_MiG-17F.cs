/*
 * Defines the MiG-17F flight model and four export variants. The base constructor assigns scalar
 * data, builds local arrays of dimensionless factors, calls InitData, and then loads those arrays
 * into the lookup tables. It scales the two thrust tables by sea-level thrust as the last step.
 * The variant constructors run only after that whole sequence finishes, so they share every table
 * and flight value with the parent.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class AircraftData_MiG_17F : AircraftData {

	public AircraftData_MiG_17F() {
		TypeName = "MiG-17F";
		DisplayName = "MiG-17F 'Fresco-C'";
		Nation = Nations.NationEnum.SOVIET;
		Year = 1953;
		EndYear = 1970;
		MissionTime = 120.0;
		Availability = 4;
		
		CamDistance = 18.5;
		CamHeight = 4.0;
		
		Desc = "The MiG-17F is an improved version of the MiG-17. It is the first Soviet fighter to use afterburning engine.";
		
		// Basic data
		EmptyMass = 3919.0;
		FuelMass = 1173.0;
		EmptyInertiaX = 12000.6;
		EmptyInertiaY = 6388.8;
		EmptyInertiaZ = 23433.6;
		ReferenceArea = 22.6;
		ReferenceSpan = 9.6;
		ReferenceChord = 2.36;
		StallSpeed = 53.04;
		CruiseSpeed = 143.38;
		ClimbSpeed = 229.62;
		CornerSpeed = 162.29;
		MaxG = 8.0;
		MaxSpeedSL = 294.44;
		MachLimit = 0.98;
		MachLimitDry = 0.94;
		Ceiling = 16470.0;
		
		// Aero data
		CLa = 4.1823;
		CD0 = 0.0176;
		CDL = 0.0112;
		Cmq = -6.7316;
		Cmad = -6.4584;
		
		// Lateral aero data
		Cyb = -0.7675;
		Cyp = 0.0273;
		Cyr = 0.3932;
		Clb = -0.0706;
		Clp = -0.3078;
		Clr = 0.0376;
		Cnb = 0.3942;
		Cnp = -0.0200;
		Cnr = -0.3607;
		Xac = -0.4561;
		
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
		double[] engwetaf = {1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.000};
		
		// Engine Mach table
		double[] engwetma = {1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 1.024, 0.000};
		// Identical to engwetma, so the wet and dry thrust tables differ only by the SLThrustWet
		// or SLThrustDry factor that MultiplyValues applies after Set. For example, 1.024 becomes
		// about 33942.0 wet and 26109.2 dry, and the closing 0.000 stays zero.
		double[] engdryma = {1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 1.024, 0.000};

		// Longitudinal Control
		Cmde = -0.1251;
		// controlstroke goes in the second slot of CmdeMachTable.Set, the slot the other tables
		// fill with a start value. Read as start 0.86 with cmdemastep 0.05, the four cmdema
		// entries sit at 0.86, 0.91, 0.96 and 1.01.
		double controlstroke = 0.86;
		double cmdemastep = 0.05;
		
		double[] cmdema = {1.0, 0.92, 0.681, 0.25};
		
		// Lateral Control
		Clda = 0.0198;
		double cldamastart = 0.0;
		double cldamastep = 0.1;
		
		double[] cldama = { 1.268, 1.251, 1.201, 1.118, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.564, 0.490, 0.426 };
		
		// IAS table
		double deflasopt = 111.11;
		// condeflas fills the step slot and deflasopt the start slot of CldaIASTable.Set. The
		// eleven cldaias entries therefore run from 111.11 to 111.11 + 10 × 13.89 = 250.01.
		double condeflas = 13.89;
		
		double[] cldaias = { 1.0, 0.988, 0.95, 0.9, 0.85, 0.775, 0.7, 0.625, 0.55, 0.475, 0.4 };
		
		// Gun
		NumGunTypes = 2;
		GunTypeNames = new string[] { "37MM_N37D", "23MM_NR23" };
		GunCounts = new int[] { 1, 2 };
		// NumTotalGuns must equal the sum of GunCounts (1 + 2 = 3), because it sizes GunPositions.
		// GunAmmoCounts likewise holds one entry per gun.
		NumTotalGuns = 3;
		
		GunPositions = new Vector3D[NumTotalGuns];
		GunPositions[0] = new Vector3D(0.36, 4.41, -0.6);
		GunPositions[1] = new Vector3D(-0.34, 4.53, -0.52);
		GunPositions[2] = new Vector3D(-0.24, 4.22, -0.63);
		GunAmmoCounts = new int[] { 40, 80, 80 };
		AllowLongBurst = false;
		
		WingtipPositions = new Vector3D[2];
		WingtipPositions[0] = new Vector3D(-4.75, -3.33, -0.22);
		WingtipPositions[1] = new Vector3D(4.75, -3.33, -0.22);
		
		ExhaustPositions = new Vector3D[1];
		ExhaustPositions[0] = new Vector3D(0.0, -3.94, -0.17);
		
		InitData();
		
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		// The thirteen cd0ma entries, at a 0.1 step from 0.0, reach 1.2. The factor jumps from
		// 1.022 to 6.681 at index 10, which is 1.0.
		CD0MachTable.Set(0.1, 0.0, cd0ma, false);
		CmdeMachTable.Set(cmdemastep, controlstroke, cmdema, false);
		CldaMachTable.Set(cldamastep, cldamastart, cldama, false);
		CldaIASTable.Set(condeflas, deflasopt, cldaias, false);
		// The 30 altitude factors are loaded unscaled, unlike the thrust tables. At 609.6 per
		// entry, the closing 0.000 sits at 29 × 609.6 = 17678.4, above the 16470 Ceiling.
		EngineAltitudeTable.Set(609.6, 0.0, engwetaf, false);
		WetThrustTable.Set(0.1, 0.0, engwetma, false);
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0.0, engdryma, false);
		DryThrustTable.MultiplyValues(SLThrustDry);
		
	}
	
}

/// <summary>
/// The parent constructor, including InitData and all table loading, finishes before this body
/// runs. Values reassigned here are therefore not seen by that setup.
/// </summary>
public class AircraftData_MiG_17F_DZ : AircraftData_MiG_17F {

	public AircraftData_MiG_17F_DZ() {
		TypeName = "MiG-17F_DZ";
		Nation = Nations.NationEnum.ALGERIA;
		Year = 1957;
		EndYear = 1973;
		MinorVersion = true;
		IsExport = true;
		Availability = 3;
		Desc = "The MiG-17F is the first Soviet jet fighters exported to Algeria.";
	}

}

public class AircraftData_MiG_17F_EG : AircraftData_MiG_17F {
	
	public AircraftData_MiG_17F_EG() {
		TypeName = "MiG-17F_EG";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1957;
		EndYear = 1973;
		IsExport = true;
		Availability = 4;
		Desc = "The MiG-17F is a version of the MiG-17 exported to Egypt.";
	}
	
}

public class AircraftData_MiG_17F_IQ : AircraftData_MiG_17F {
	
	public AircraftData_MiG_17F_IQ() {
		TypeName = "MiG-17F_IQ";
		Nation = Nations.NationEnum.IRAQ;
		Year = 1958;
		EndYear = 1973;
		MinorVersion = true;
		IsExport = true;
		Availability = 1;
		Desc = "The MiG-17F is the first Soviet jet fighters exported to Iraq.";
	}

}

public class AircraftData_MiG_17F_SY : AircraftData_MiG_17F {

	public AircraftData_MiG_17F_SY() {
		TypeName = "MiG-17F_SY";
		Nation = Nations.NationEnum.SYRIA;
		Year = 1957;
		EndYear = 1973;
		MinorVersion = true;
		IsExport = true;
		Availability = 3;
		Desc = "The MiG-17F is a version of the MiG-17 exported to Syria.";
	}

}
