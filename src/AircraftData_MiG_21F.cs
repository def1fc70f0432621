/*
 * Defines the MiG-21F flight model using the same construction order as the other types. It
 * assigns scalar data and local factor arrays, calls InitData, then loads the tables, scaling the
 * wet and dry thrust tables by sea-level thrust. A single gun and a two-missile load are both set
 * in this constructor. Its Mach tables have the most entries of the types shown.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class AircraftData_MiG_21F : AircraftData {

	public AircraftData_MiG_21F() {
		TypeName = "MiG-21F";
		DisplayName = "MiG-21F-13 'Fishbed-C'";
		Nation = Nations.NationEnum.SOVIET;
		Year = 1961;
		EndYear = 1970;
		MissionTime = 120.0;
		Availability = 4;
		
		CamDistance = 20.0;
		CamHeight = 4.0;
		
		Desc = "The MiG-21F-13 is a Mach 2 fighter for the Soviet Air Force. It is armed with AA-2 missiles.";
		
		// Basic data
		EmptyMass = 4871.0;
		FuelMass = 2115.1;
		EmptyInertiaX = 31857.8;
		EmptyInertiaY = 4404.9;
		EmptyInertiaZ = 34967.2;
		ReferenceArea = 23.0;
		ReferenceSpan = 7.15;
		ReferenceChord = 4.01;
		StallSpeed = 67.95;
		CruiseSpeed = 186.59;
		ClimbSpeed = 267.95;
		CornerSpeed = 207.62;
		MaxG = 7.0;
		MaxSpeedSL = 305.56;
		MachLimit = 2.048;
		MachLimitDry = 0.98;
		Ceiling = 19000.0;
		
		// Aero data
		CLa = 3.2445;
		CD0 = 0.0175;
		CDL = 0.0083;
		Cmq = -11.1150;
		Cmad = -1.1149;
		
		// Lateral aero data
		Cyb = -0.7418;
		Cyp = -0.0291;
		Cyr = 0.4592;
		Clb = -0.0532;
		Clp = -0.1943;
		Clr = 0.0433;
		Cnb = 0.3765;
		Cnp = 0.0093;
		Cnr = -0.7286;
		Xac = -0.7853;
		
		ThrottleRate = 0.4;
		PitchControlRate = 1.0;
		RollControlRate = 2.0;
		MaxAlpha = 26.66;
		MaxRollRate = 232.09;
		MaxRollRateSpeed = 231.63;
		
		// Drag table
		double[] cd0ma = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.999, 1.011, 1.022, 1.022, 1.969, 2.085, 2.112, 2.140, 2.152, 2.139, 2.131, 2.123, 2.106, 2.076, 2.043};
		
		// Engine
		hasAfterburner = true;
		SLThrustWet = 56290.2;
		SLThrustDry = 38245.9;
		
		// Engine altitude table
		double[] engwetaf = {1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0.096, 0.087, 0.000};
		
		// Engine Mach table
		double[] engwetma = {1.0, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0.000};
		// Each list has twenty-two ratios and a closing 0.000, reaching 2.2 at a 0.1 step. The wet
		// list climbs to 4.069, which becomes 4.069 × 56290.2 ≈ 229044.8 after scaling.
		double[] engdryma = {1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.000};

		// Longitudinal Control
		Cmde = -0.179;
		double controlstroke = 0.0;
		double cmdemastep = 0.1;
		
		// Twenty-one entries from 0.0 at a 0.1 step cover 0.0 to 2.0, the same span as cd0ma and
		// cldama. From index 11 onward the factor stays at 0.827.
		double[] cmdema = {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.992, 0.973, 0.973, 0.831, 0.827, 0.827, 0.827, 0.827, 0.827, 0.827, 0.827, 0.827, 0.827, 0.827};
		
		// Lateral Control
		Clda = 0.0121;
		double cldamastart = 0.0;
		double cldamastep = 0.1;
		
		double[] cldama = { 1.287, 1.269, 1.215, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326 };

		NumMissileTypes = 1;
		MissileTypeNames = new string[] { "AA-2" };
		MissileCounts = new int[] { 2 };
		// NumTotalMissiles equals the sum of MissileCounts, and the two positions mirror each
		// other at ±2.10. No MissileAngles are assigned here, unlike the MiG-19S_EG_67 variant.
		NumTotalMissiles = 2;
		
		MissilePositions = new Vector3D[2];
		MissilePositions[0] = new Vector3D(-2.10, -0.58, -0.55);
		MissilePositions[1] = new Vector3D(2.10, -0.58, -0.55);

		NumGunTypes = 1;
		GunTypeNames = new string[] { "30MM_NR30" };
		GunCounts = new int[] { 1 };
		// One gun only, so GunPositions and GunAmmoCounts each hold a single entry.
		NumTotalGuns = 1;
		
		GunPositions = new Vector3D[NumTotalGuns];
		GunPositions[0] = new Vector3D(0.38, 3.49, -0.42);
		GunAmmoCounts = new int[] { 30 };
		AllowLongBurst = false;

		HasRWR = true;

		// The wingtip points mirror each other at ±3.63 on the first axis and share their other
		// coordinates.
		WingtipPositions = new Vector3D[2];
		WingtipPositions[0] = new Vector3D(-3.63, -2.57, -0.18);
		WingtipPositions[1] = new Vector3D(3.63, -2.57, -0.18);
		
		ExhaustPositions = new Vector3D[1];
		ExhaustPositions[0] = new Vector3D(0.0, -6.1, 0.0);

		InitData();
		
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		CD0MachTable.Set(0.1, 0.0, cd0ma, false);
		CmdeMachTable.Set(cmdemastep, controlstroke, cmdema, false);
		CldaMachTable.Set(cldamastep, cldamastart, cldama, false);
		// The 34 altitude factors reach their closing 0.000 at 33 × 609.6 = 20116.8, above the
		// 19000 Ceiling.
		EngineAltitudeTable.Set(609.6, 0.0, engwetaf, false);
		WetThrustTable.Set(0.1, 0.0, engwetma, false);
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0.0, engdryma, false);
		DryThrustTable.MultiplyValues(SLThrustDry);		
		
	}

}
