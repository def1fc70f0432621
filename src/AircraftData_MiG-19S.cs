/*
 * Defines the MiG-19S flight model and four variants. The base constructor uses the same order as
 * the other types: scalars, local factor arrays, InitData, then table loading with the thrust
 * tables scaled by sea-level thrust. Its Mach tables reach further than the MiG-17 ones, and it
 * loads no CldaIASTable. One variant adds a two-missile load. The rest change only identity,
 * dates, flags, availability and description.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class AircraftData_MiG_19S : AircraftData {

	public AircraftData_MiG_19S() {
		TypeName = "MiG-19S";
		DisplayName = "MiG-19S 'Farmer-C'";
		Nation = Nations.NationEnum.SOVIET;
		Year = 1956;
		EndYear = 1965;
		MissionTime = 150.0;
		Availability = 3;
		
		CamDistance = 18.0;
		CamHeight = 4.0;
		
		Desc = "The MiG-19S is the first supersonic fighter to enter service with the Soviet Air Force.";
		
		// Basic data
		EmptyMass = 5172.0;
		FuelMass = 1800.0;
		EmptyInertiaX = 19731.1;
		EmptyInertiaY = 7410.5;
		EmptyInertiaZ = 32490.7;
		ReferenceArea = 25.16;
		ReferenceSpan = 9.0;
		ReferenceChord = 2.94;
		StallSpeed = 65.72;
		CruiseSpeed = 181.27;
		ClimbSpeed = 267.95;
		CornerSpeed = 202.83;
		MaxG = 8.0;
		MaxSpeedSL = 305.56;
		MachLimit = 1.44;
		MachLimitDry = 0.95;
		Ceiling = 16800.0;
		
		// Aero data
		CLa = 3.556;
		CD0 = 0.0126;
		CDL = 0.0086;
		Cmq = -12.5109;
		Cmad = -3.7526;
		
		// Lateral aero data
		Cyb = -0.4676;
		Cyp = 0.0239;
		Cyr = 0.3447;
		Clb = -0.0321;
		Clp = -0.2451;
		Clr = 0.0183;
		Cnb = 0.3749;
		Cnp = -0.0239;
		Cnr = -0.5135;
		Xac = -0.878;
		
		ThrottleRate = 0.3;
		PitchControlRate = 1.0;
		RollControlRate = 2.0;
		MaxAlpha = 22.9;
		MaxRollRate = 319.4;
		MaxRollRateSpeed = 205.89;
		
		// Drag table
		double[] cd0ma = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.986, 0.999, 1.011, 1.011, 4.643, 3.886, 4.051, 4.117, 4.162, 4.174};
		
		// Engine
		hasAfterburner = true;
		SLThrustWet = 63743.2;
		SLThrustDry = 50994.6;
		
		// Engine altitude table
		double[] engwetaf = {1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.000};
		
		// Engine Mach table
		double[] engwetma = {1.0, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 0.000};
		// Sixteen ratios plus a closing 0.000, read at a 0.1 step from 0.0, reach 1.6, past the
		// 1.44 MachLimit. The wet and dry lists differ after their shared first entry, so the two
		// thrust tables diverge from there.
		double[] engdryma = {1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 0.000};
		
		// Longitudinal Control
		Cmde = -0.2882;
		// controlstroke is 0.0 in the start slot with a 0.1 step. The sixteen cmdema entries
		// therefore cover 0.0 to 1.5, the same span as cd0ma and cldama.
		double controlstroke = 0.0;
		double cmdemastep = 0.1;
		
		double[] cmdema = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.986, 0.970, 0.970, 0.952, 0.952, 0.952, 0.952, 0.952, 0.952};
		
		// Lateral Control
		Clda = 0.0299;
		double cldamastart = 0.0;
		double cldamastep = 0.1;
		
		double[] cldama = { 1.278, 1.261, 1.209, 1.122, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.316, 0.275, 0.239, 0.208, 0.181, 0.162 };
		
		// Gun
		NumGunTypes = 1;
		GunTypeNames = new string[] { "30MM_NR30" };
		GunCounts = new int[] { 3 };
		NumTotalGuns = 3;
		
		// Sized with a literal 3 rather than NumTotalGuns, so the two must be kept equal by hand.
		// GunAmmoCounts also needs one entry per position.
		GunPositions = new Vector3D[3];
		GunPositions[0] = new Vector3D(0.34, 5.23, -0.48);
		GunPositions[1] = new Vector3D(-0.9, 3.91, -0.07);
		GunPositions[2] = new Vector3D(0.9, 3.91, -0.07);
		GunAmmoCounts = new int[] { 55, 73, 73 };
		AllowLongBurst = false;
		
		HasRWR = true;
		
		WingtipPositions = new Vector3D[2];
		WingtipPositions[0] = new Vector3D(-4.28, -2.53, -0.17);
		WingtipPositions[1] = new Vector3D(4.28, -2.53, -0.17);
		
		// Two exhaust points mirrored across the first axis at ±0.34, where the MiG-17 types use a
		// single point at 0.0.
		ExhaustPositions = new Vector3D[2];
		ExhaustPositions[0] = new Vector3D(-0.34, -4.87, 0.073);
		ExhaustPositions[1] = new Vector3D(0.34, -4.87, 0.073);
		
		UseSmallAfterburnerEffect = true;	// Small nozzles on MiG-19
		
		InitData();
	
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		CD0MachTable.Set(0.1, 0.0, cd0ma, false);
		CmdeMachTable.Set(cmdemastep, controlstroke, cmdema, false);
		CldaMachTable.Set(cldamastep, cldamastart, cldama, false);
		EngineAltitudeTable.Set(609.6, 0.0, engwetaf, false);
		WetThrustTable.Set(0.1, 0.0, engwetma, false);
		// Each wet ratio becomes absolute thrust. For example, index 10 gives 1.448 × 63743.2 ≈
		// 92300.2, and the trailing 0.000 stays zero.
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0.0, engdryma, false);
		DryThrustTable.MultiplyValues(SLThrustDry);		
	
	}

}

public class AircraftData_MiG_19S_EG : AircraftData_MiG_19S {
	
	public AircraftData_MiG_19S_EG() {
		TypeName = "MiG-19S_EG";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1961;
		EndYear = 1968;
		IsExport = true;
		Availability = 2;
		Desc = "The MiG-19S is the first supersonic fighter exported to Egypt.";
	}
	
}

/// <summary>
/// Adds a missile load to a parent that sets none of the missile fields. These assignments run
/// after the parent's InitData and table loading, because the base constructor completes first.
/// </summary>
public class AircraftData_MiG_19S_EG_67 : AircraftData_MiG_19S {
	
	public AircraftData_MiG_19S_EG_67() {
		TypeName = "MiG-19S_EG_67";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1967;
		EndYear = 1970;
		MinorVersion = true;
		IsUpgrade = true;
		IsExport = true;
		Availability = 1;
		Desc = "The Egyptian MiG-19S in 1967 is upgraded locally to carry AA-2 missiles.";
		
		NumMissileTypes = 1;
		MissileTypeNames = new string[] { "AA-2" };
		MissileCounts = new int[] { 2 };
		// NumTotalMissiles must match the sum of MissileCounts (2), and MissilePositions and
		// MissileAngles each hold one entry per missile. The two positions mirror each other at
		// ±1.74, and both angles are zero.
		NumTotalMissiles = 2;
		
		MissilePositions = new Vector3D[2];
		MissilePositions[0] = new Vector3D(-1.74, 2.17, -0.52);
		MissilePositions[1] = new Vector3D(1.74, 2.17, -0.52);
		MissileAngles = new Angles3D[2];
		MissileAngles[0] = new Angles3D(0.0, 0.0, 0.0);
		MissileAngles[1] = new Angles3D(0.0, 0.0, 0.0);
	}
	
}

public class AircraftData_MiG_19S_IQ : AircraftData_MiG_19S {
	
	public AircraftData_MiG_19S_IQ() {
		TypeName = "MiG-19S_IQ";
		Nation = Nations.NationEnum.IRAQ;
		Year = 1961;
		EndYear = 1965;
		MinorVersion = true;
		IsExport = true;
		Availability = 1;
		Desc = "The MiG-19S is the first supersonic fighter exported to Iraq.";
	}
	
}

public class AircraftData_MiG_19S_SY : AircraftData_MiG_19S {
	
	public AircraftData_MiG_19S_SY() {
		TypeName = "MiG-19S_SY";
		Nation = Nations.NationEnum.SYRIA;
		Year = 1961;
		EndYear = 1967;
		MinorVersion = true;
		IsExport = true;
		Availability = 1;
		Desc = "The MiG-19S is the first supersonic fighter exported to Syria.";
	}
	
}
