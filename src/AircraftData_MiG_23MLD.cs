/*
 * Builds the MiG-23MLD's AircraftData in one constructor, in the same sequence as the MiG-23ML
 * data. Scalar flight, engine and weapon fields come first, then InitData() and the roll-rate
 * table, and finally the Mach and altitude lookup tables loaded from local arrays. Beyond the ML
 * values it sets ECM strength and chaff and flare counts. AircraftData_MiG_23MLD_SY derives from
 * it and changes only identity fields.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-23 'Flogger-K' enhanced interceptor</summary>
public class AircraftData_MiG_23MLD : AircraftData
{
	public AircraftData_MiG_23MLD()
	{
		TypeName = "MiG-23MLD";
		DisplayName = "MiG-23MLD 'Flogger-K'";
        Nation = Nations.NationEnum.SOVIET;

		Year = 1982;
		EndYear = 2020;

		MissionTime = 3.0d * 60.0d;

		Availability = 4;

		CamDistance = 22.5d;
		CamHeight = 4.5d;

        Desc = "The MiG-23MLD is an upgraded version of the MiG-23 with ECM and decoy dispensers.";

		// physical data
		EmptyMass = 10230.0d;
		FuelMass = 3699.9d;

		EmptyInertiaX = 86224.3d;
		EmptyInertiaY = 29694.6d;
		EmptyInertiaZ = 136416.2d;

		ReferenceArea = 35.30d;
		ReferenceSpan = 12.81d; // average
		ReferenceChord = 2.60d;

		StallSpeed = 66.25d;
		CruiseSpeed = 184.53d; // @ a nominal misison weight mix, altitude 1200.0m
		ClimbSpeed = 378.03d;
		CornerSpeed = 261.11d; // derived

		MaxG = 8.5d;

		MaxSpeedSL = 388.89d;
		MachLimit = 2.354d;
		MachLimitDry = 0.98d;
		Ceiling = 18600.0d;
		CLa = 4.4960d;
		CD0 = 0.0157d;
		CDL = 0.0094d;
		Cmq = -25.0817d;
		Cmad = -3.7884d;
		Cyb = -0.3349d;
		Cyp = -0.0030d;
		Cyr = 0.1041d;
		Clb = -0.0002d;
		Clp = -0.3097d;
		Clr = -0.0021d;
		Cnb = 0.0143d;
		Cnp = -0.0037d;
		Cnr = -0.3733d;
		Xac = -0.5813d;
		ThrottleRate = 0.5d;
		PitchControlRate = 1.00d;
		RollControlRate = 2.00d;

		MaxAlpha = 21.730d;
		MaxRollRate = 121.36d;
		MaxRollRateSpeed = 222.20d;
		// Entry i is the CD0 factor at Mach 0.1 × i, up to Mach 2.4. Index 9 (Mach 0.9) dips to
		// 0.973 before the rise at Mach 1.1.
		double[] CD0MachTable = new double[]
		{
			1, 1, 1, 1, 1, 1,
			1.002, 1.017, 1.032, 0.973,
			0.989, 1.507, 1.412, 1.374,
			1.344, 1.319, 1.306, 1.294,
			1.283, 1.274, 1.267, 1.257,
			1.248, 1.237, 1.226,
		};

		// engine data
		hasAfterburner = true;
		SLThrustWet = 127486.5d; // at sea level with NO's.
		SLThrustDry = 83846.9d;
		// With the 2000 ft step set below, the 33 entries span 0 to 19507.2 m, and the factor
		// reaches 0 only at the last point.
		double[] EngineAltitudeTable = new double[] // 33 points, evenly spaced
		{
			1.00000, 0.95200, 0.90600, 0.86000,
			0.81600, 0.77300, 0.73100, 0.69100,
			0.65200, 0.61400, 0.57800, 0.54300,
			0.50900, 0.47700, 0.44600, 0.41600,
			0.38800, 0.36100, 0.33500, 0.30300,
			0.27500, 0.24900, 0.22700, 0.20600,
			0.18700, 0.17000, 0.15400, 0.14000,
			0.12700, 0.11500, 0.10500, 0.09600,
			0.00000,
		};
		// Dimensionless ratio per 0.1 Mach. After scaling by SLThrustWet, Mach 1.0 gives 1.448 ×
		// 127486.5 ≈ 184600 and Mach 2.5 gives 0.
		double[] WetThrustTable = new double[] // from AB3.4 game
		{
			1.00000, 0.97900, 0.97200, 0.97900,
			1.00000, 1.03500, 1.08400, 1.14900,
			1.23000, 1.32900, 1.44800, 1.58100,
			1.73400, 1.90800, 2.10500, 2.32800,
			2.57900, 2.85900, 3.17000, 3.48000,
			3.78200, 4.06900, 4.33500, 4.57100,
			4.77200, 0.00000,

		};
		double[] DryThrustTable = new double[]
		{
			1.00000, 0.96800, 0.95200, 0.94800,
			0.95500, 0.97500, 1.00600, 1.04600,
			1.09800, 1.16000, 1.23100, 1.30500,
			1.38200, 1.46300, 1.54500, 1.62600,
			1.70100, 1.77000, 1.82700, 1.86800,
			1.88900, 1.88400, 1.84900, 1.81400,
			1.78100, 0.00000,
		};

		Cmde = -0.3265d;

		this.Clda = 0.0189d;

		// Weapons
		NumMissileTypes = 2;
		MissileCounts = new int[NumMissileTypes];
		MissileTypeNames = new string[NumMissileTypes];
		// MissileCounts[k] and MissileTypeNames[k] describe one type. The counts 4 + 2 match
		// NumTotalMissiles and the six station entries.
		MissileCounts[0] = 4;
		MissileTypeNames[0] = "AA-8B";
		MissileCounts[1] = 2;
		MissileTypeNames[1] = "AA-7C";

		NumTotalMissiles = 6;

		MissilePositions = new Vector3D[6];
		MissilePositions[0] = new Vector3D(-0.62, 1.31, -0.65); // AA-8
		MissilePositions[1] = new Vector3D(0.62, 1.31, -0.65); // AA-8
		MissilePositions[2] = new Vector3D(-0.44, 1.31, -0.95); // AA-8
		MissilePositions[3] = new Vector3D(0.44, 1.31, -0.95); // AA-8
		MissilePositions[4] = new Vector3D(-1.47, 0.24, -0.1); // AA-7
		MissilePositions[5] = new Vector3D(1.47, 0.24, -0.1); // AA-7

		MissileAngles = new Angles3D[6];
		// The outer and inner AA-8 pairs differ in the third angle (±100 vs ±10), and the sign
		// flips between the left (negative x) and right stations.
		MissileAngles[0] = new Angles3D(0, -1.0, +100.0);
		MissileAngles[1] = new Angles3D(0, -1.0, -100.0);
		MissileAngles[2] = new Angles3D(0, -1.0, +10.0);
		MissileAngles[3] = new Angles3D(0, -1.0, -10.0);
		MissileAngles[4] = new Angles3D(0, -1.0, 0);
		MissileAngles[5] = new Angles3D(0, -1.0, 0);

		// Guns
		NumGunTypes = 1;
		GunTypeNames = new string[] {"23MM_GSH23"};
		GunCounts = new int[NumGunTypes];
		GunCounts[0] = 1;
		NumTotalGuns = 1;
		GunPositions = new Vector3D[NumTotalGuns];
		GunPositions[0] = new Vector3D(0, 3.36, -0.57);
		GunAmmoCounts = new int[] {250};

		RadarName = "S-23MLA";
		HasRadar = true;
		RadarRange = 55000f;
		HasRWR = true;
		// The MiG-23ML constructor does not assign the ECM, chaff or flare fields; only this
		// aircraft sets them here.
		HasECM = true;
		ECMStrength = 50;
		ChaffCount = 60;
		FlareCount = 60;
		ExhaustPositions = new Vector3D[1];
		ExhaustPositions[0] = new Vector3D(0, -6.00, 0);

		// Same (Mach, value) rows as the ML: value 1 at Mach 0.40, 0.48 from 0.41 to 0.80, and 0
		// at 0.81.
		double[,] animationTable = new double[,]
		{
			{ 400/1000d, 1},
			{ 410/1000d, 0.48},
			{ 800/1000d, 0.48},
			{ 810/1000d, 0}
		};

		AnimationTableMach = new TablePair(animationTable);
		AnimationMachControlRate = 0.2;

		InitData();

		// Reads MaxRollRate and MaxRollRateSpeed as assigned above, so those values must be final
		// before this call.
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		this.CD0MachTable.Set(0.1, 0, CD0MachTable); // Mach from 0 to 2.4
		CmdeMachTable.Set(0.1, 0.0d, new double[]
		{
			1.00, 1.00, 1.00, 1.00, 1.00,
			1.00, 1.00, 1.00, 0.992, 0.959,
			0.925, 0.90, 0.90, 0.90, 0.90,
			0.90, 0.90, 0.90, 0.90, 0.90,
			0.90, 0.90, 0.90, 0.90, 0.90,
		});
		// Aileron factor per 0.1 Mach. From Mach 1.0 it stays higher than the ML's (0.79 vs 0.686
		// at Mach 1.0) and levels at 0.106 from Mach 2.0.
		this.CldaMachTable.Set(0.1000, 0.0000, new double[]
		{
			0.99, 0.991, 0.993, 0.996, 1.00,
			1.00, 1.00, 0.992, 0.976, 0.961,
			0.79, 0.658, 0.498, 0.392, 0.312,
			0.252, 0.199, 0.166, 0.132, 0.113,
			0.106, 0.106, 0.106, 0.106, 0.106,
		});
		// 2000 ft × 0.3048 gives 609.6 m per entry.
		this.EngineAltitudeTable.Set(2000.0d * 0.3048d, 0.0d, EngineAltitudeTable); // resolution is 2000 feet
		this.WetThrustTable.Set(0.1d, 0.0d, WetThrustTable);
		this.WetThrustTable.MultiplyValues(SLThrustWet);
		this.DryThrustTable.Set(0.1d, 0.0d, DryThrustTable);
		// Turns the dry ratios into thrust. At Mach 0 the result equals SLThrustDry itself, since
		// the first ratio is 1.
		this.DryThrustTable.MultiplyValues(SLThrustDry);
	}
}
