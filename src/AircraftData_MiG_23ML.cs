/*
 * Builds the MiG-23ML's AircraftData in its constructor: identity, mass and inertia, aerodynamic
 * coefficients, engine thrust, weapon stations, radar and a Mach-keyed animation curve. Scalar
 * fields are assigned first. InitData() and SetRollRateTable() run next, and only then are the
 * local arrays loaded into the inherited Mach and altitude tables. AircraftData_MiG_23ML_SY
 * derives from this class and reuses all of it.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-23 'Flogger-G' standard interceptor</summary>
public class AircraftData_MiG_23ML : AircraftData
{
	public AircraftData_MiG_23ML()
	{
		TypeName = "MiG-23ML";
		DisplayName = "MiG-23ML 'Flogger-G'";
        Nation = Nations.NationEnum.SOVIET;

		Year = 1976;
		EndYear = 1992;

		MissionTime = 3.0d * 60.0d;

		Availability = 3;

		CamDistance = 22.5d;
		CamHeight = 4.5d;

        Desc = "The MiG-23ML is an improved version of MiG-23 with a lightened airframe for better maneuverability.";

		// physical data
		EmptyMass = 10230.0d;
		FuelMass = 3699.9d;

		EmptyInertiaX = 86224.3d;
		EmptyInertiaY = 21896.0d;
		EmptyInertiaZ = 119402.4d;

		ReferenceArea = 35.30d;
		ReferenceSpan = 11.00d; // at MaxSweep
		ReferenceChord = 3.00d; // barely changes with sweep

		StallSpeed = 66.28d;
		CruiseSpeed = 196.51d; // @ a nominal misison weight mix, altitude 1200.0m
		ClimbSpeed = 384.77d;
		CornerSpeed = 261.11d; // derived

		MaxG = 8.5d;

		// data from experience, and derived from other values
		MaxSpeedSL = 388.89d;
		MachLimit = 2.354d;
		MachLimitDry = 0.98d;
		Ceiling = 18600.0d;
		CLa = 3.8072d;
		CD0 = 0.0151d;
		CDL = 0.0094d;
		Cmq = -19.3912d;
		Cmad = -2.7825d;
		Cyb = -0.3374d;
		Cyp = -0.0036d;
		Cyr = 0.1214d;
		Clb = 0.0000d;
		Clp = -0.2500d;
		Clr = -0.0016d;
		Cnb = 0.0265d;
		Cnp = -0.0039d;
		Cnr = -0.5791d;
		Xac = -0.5966d;
		ThrottleRate = 0.5d;
		PitchControlRate = 1.00d;
		RollControlRate = 2.00d;

		MaxAlpha = 24.030d;
		MaxRollRate = 125.14d;
		MaxRollRateSpeed = 235.62d;
		// CD0 multiplier per 0.1 Mach starting at Mach 0, so its 25 entries reach Mach 2.4. The
		// jump from 1.029 to 1.567 falls between Mach 1.0 and 1.1.
		double[] CD0MachTable = new double[]
		{
			1, 1, 1, 1, 1, 1,
			1.005, 1.02, 1.035, 1.011,
			1.029, 1.567, 1.468, 1.428,
			1.397, 1.372, 1.358, 1.345,
			1.334, 1.325, 1.317, 1.307,
			1.298, 1.286, 1.275,
		};

		// engine data
		hasAfterburner = true;
		SLThrustWet = 127486.5d; // at sea level with NO's.
		SLThrustDry = 83846.9d;
		// Loaded below with a 609.6 m step, so entry i applies at i × 609.6 m and the final 0
		// lands at 32 × 609.6 = 19507.2 m.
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
		// Ratio per 0.1 Mach over Mach 0 to 2.5, later multiplied by SLThrustWet: Mach 2.4 gives
		// 4.772 × 127486.5 ≈ 608366, and Mach 2.5 gives 0.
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
		// Scaled by SLThrustDry the same way, so Mach 1.0 (index 10) gives 1.231 × 83846.9 ≈
		// 103216.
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

		Cmde = -0.2804d;

		this.Clda = 0.0127d;

		// Weapons
		NumMissileTypes = 2;
		MissileCounts = new int[NumMissileTypes];
		MissileTypeNames = new string[NumMissileTypes];
		MissileCounts[0] = 4;
		MissileTypeNames[0] = "AA-8";
		MissileCounts[1] = 2;
		MissileTypeNames[1] = "AA-7A";

		// Equals the sum of MissileCounts (4 + 2) and the length of both station arrays below.
		// Indices 0-3 of those arrays hold the AA-8 slots and indices 4-5 the AA-7 slots.
		NumTotalMissiles = 6;

		MissilePositions = new Vector3D[6];
		MissilePositions[0] = new Vector3D(-0.62, 1.31, -0.65); // AA-8
		MissilePositions[1] = new Vector3D(0.62, 1.31, -0.65); // AA-8
		MissilePositions[2] = new Vector3D(-0.44, 1.31, -0.95); // AA-8
		MissilePositions[3] = new Vector3D(0.44, 1.31, -0.95); // AA-8
		MissilePositions[4] = new Vector3D(-1.47, 0.24, -0.1); // AA-7
		MissilePositions[5] = new Vector3D(1.47, 0.24, -0.1); // AA-7

		// Uses the same slot order as MissilePositions; mirrored left and right stations carry the
		// third angle with opposite signs.
		MissileAngles = new Angles3D[6];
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
		
		RadarName = "S-23ML";
		HasRadar = true;
		RadarRange = 45000f;
		HasRWR = true;

		ExhaustPositions = new Vector3D[1];
		ExhaustPositions[0] = new Vector3D(0, -6.00, 0);

		// Rows are (Mach, value): 1 at 0.40, 0.48 at 0.41 and 0.80, and 0 at 0.81. Keys are
		// written as thousandths, so 400/1000d is 0.4.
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

		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		// The this. prefix is needed because the local arrays share names with the inherited
		// tables; a bare name would reach the double[] local, which has no Set. The arguments are
		// step, start value and entries.
		this.CD0MachTable.Set(0.1, 0, CD0MachTable); // Mach from 0 to 2.4
		CmdeMachTable.Set(0.1, 0.0d, new double[]
		{
			1.00, 1.00, 1.00, 1.00, 1.00,
			1.00, 1.00, 1.00, 0.992, 0.959,
			0.925, 0.90, 0.90, 0.90, 0.90,
			0.90, 0.90, 0.90, 0.90, 0.90,
			0.90, 0.90, 0.90, 0.90, 0.90,
		});
		this.CldaMachTable.Set(0.1000, 0.0000, new double[]
		{
			0.99, 0.991, 0.993, 0.996, 1.00,
			1.00, 1.00, 0.992, 0.976, 0.961,
			0.686, 0.571, 0.433, 0.34, 0.271,
			0.219, 0.173, 0.144, 0.115, 0.098,
			0.092, 0.092, 0.092, 0.092, 0.092,
		});
		this.EngineAltitudeTable.Set(2000.0d * 0.3048d, 0.0d, EngineAltitudeTable); // resolution is 2000 feet
		this.WetThrustTable.Set(0.1d, 0.0d, WetThrustTable);
		// Scales the ratios that Set just loaded into absolute thrust in SLThrustWet's units.
		this.WetThrustTable.MultiplyValues(SLThrustWet);
		this.DryThrustTable.Set(0.1d, 0.0d, DryThrustTable);
		this.DryThrustTable.MultiplyValues(SLThrustDry);
	}
}
