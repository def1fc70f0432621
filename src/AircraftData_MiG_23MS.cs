/*
 * Builds the MiG-23MS's AircraftData with fewer missile stations, a shorter radar range and lower
 * engine thrust than the ML, plus wingtip positions that the ML data does not set. Fields are set
 * first, then InitData() and SetRollRateTable() run. After that, the local arrays fill the
 * inherited Mach and altitude tables. AircraftData_MiG_23MS_SY derives from this class.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-23 'Flogger-E' standard interceptor export to the Syrian AF</summary>
public class AircraftData_MiG_23MS : AircraftData
{
	public AircraftData_MiG_23MS()
	{
		TypeName = "MiG-23MS_SY";
		DisplayName = "MiG-23MS 'Flogger-E'";
        Nation = Nations.NationEnum.SYRIA;

		Year = 1973;
		EndYear = 1988;

		MissionTime = 3.0d * 60.0d;

		Availability = 2;

		CamDistance = 22.5d;
		CamHeight = 4.5d;

        Desc = "The MiG-23MS is an export version of the MiG-23 for Third-world countries.";

		// physical data
		EmptyMass = 10460.0d;
		FuelMass = 4090.0d;

		EmptyInertiaX = 88162.8d;
		EmptyInertiaY = 22388.3d;
		EmptyInertiaZ = 122086.9d;

		ReferenceArea = 35.30d;
		ReferenceSpan = 11.00d; // at MaxSweep
		ReferenceChord = 3.00d; // barely changes with sweep

		StallSpeed = 67.01d;
		CruiseSpeed = 200.81d; // @ a nominal misison weight mix, altitude 1200.0m
		ClimbSpeed = 338.53d;
		CornerSpeed = 261.11d; // derived

		MaxG = 8.00d;

		// data from experience, and derived from other values
		MaxSpeedSL = 333.00d;
		MachLimit = 2.350d;
		MachLimitDry = 0.98d;
		Ceiling = 17500.0d;
		CLa = 3.8072d;
		CD0 = 0.0151d;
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
		Cnr = -0.5840d;
		Xac = -0.5966d;
		ThrottleRate = 0.5d;
		PitchControlRate = 1.00d;
		RollControlRate = 2.00d;

		MaxAlpha = 24.030d;
		MaxRollRate = 124.06d;
		MaxRollRateSpeed = 233.59d;
		// Holds the same 25 values as the ML table, only wrapped four per line, so entry i still
		// applies at Mach 0.1 × i.
		double[] CD0MachTable = new double[]
		{
			1, 1, 1, 1,
			1, 1, 1.005, 1.02,
			1.035, 1.011, 1.029, 1.567,
			1.468, 1.428, 1.397, 1.372,
			1.358, 1.345, 1.334, 1.325,
			1.317, 1.307, 1.298, 1.286,
			1.275,
		};

		// engine data
		hasAfterburner = true;
		// Both values are lower than the ML's sea-level figures, so every entry of both Mach
		// thrust tables scales down with them.
		SLThrustWet = 98066.5d; // at sea level with NO's.
		SLThrustDry = 78453.2d;
		// The table has 31 entries at the 609.6 m step set below. Entry i applies at i × 609.6 m,
		// and the final 0 sits at 30 × 609.6 = 18288 m.
		double[] EngineAltitudeTable = new double[] // 31 points, evenly spaced from 0 to 18000 m
		{
			1.00000, 0.95200, 0.90600, 0.86000,
			0.81600, 0.77300, 0.73100, 0.69100,
			0.65200, 0.61400, 0.57800, 0.54300,
			0.50900, 0.47700, 0.44600, 0.41600,
			0.38800, 0.36100, 0.33500, 0.30300,
			0.27500, 0.24900, 0.22700, 0.20600,
			0.18700, 0.17000, 0.15400, 0.14000,
			0.12700, 0.11500, 0.00000,
		};
		// After scaling, Mach 1.0 gives 1.448 × 98066.5 ≈ 142000 and Mach 2.5 gives 0.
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

		Cmde = -0.2804d;

		this.Clda = 0.0127d;

		// Weapons
		NumMissileTypes = 1;
		MissileCounts = new int[NumMissileTypes];
		MissileTypeNames = new string[NumMissileTypes];
		MissileCounts[0] = 4;
		MissileTypeNames[0] = "AA-2D";

		NumTotalMissiles = 4;

		MissilePositions = new Vector3D[4];
		MissilePositions[0] = new Vector3D(-0.43, 1.31, -0.80);
		MissilePositions[1] = new Vector3D(0.43, 1.31, -0.80);
		MissilePositions[2] = new Vector3D(-1.47, 0.13, 0.11);
		MissilePositions[3] = new Vector3D(1.47, 0.13, 0.11);

		MissileAngles = new Angles3D[4];
		MissileAngles[0] = new Angles3D(0, -1.0, +10.0);
		MissileAngles[1] = new Angles3D(0, -1.0, -10.0);
		MissileAngles[2] = new Angles3D(0, -1.0, 0);
		MissileAngles[3] = new Angles3D(0, -1.0, 0);

		// Guns
		NumGunTypes = 1;
		GunTypeNames = new string[] {"23MM_GSH23"};
		GunCounts = new int[NumGunTypes];
		GunCounts[0] = 1;
		NumTotalGuns = 1;
		GunPositions = new Vector3D[NumTotalGuns];
		GunPositions[0] = new Vector3D(0, 3.36, -0.57);
		GunAmmoCounts = new int[] {200};

		// Builds GunPositions again with the same single entry, replacing the array assigned
		// above.
		NumTotalGuns = 1;
		GunPositions = new Vector3D[NumTotalGuns];
		GunPositions[0] = new Vector3D(0, 3.36, -0.57);

		// The left and right wingtips mirror each other in x; only this constructor among these
		// aircraft sets WingtipPositions.
		WingtipPositions = new Vector3D[2];
		WingtipPositions[0] = new Vector3D(-3.76, -5.47, 0.2);
		WingtipPositions[1] = new Vector3D(3.76, -5.47, 0.2);
        ExhaustPositions = new Vector3D[1];
		ExhaustPositions[0] = new Vector3D(0, -6.00, 0);

		RadarName = "RP-22"; // N-003 Sapphire
		HasRadar = true;
		RadarRange = 15000f;
		HasRWR = true;

		double[,] animationTable = new double[,]
		{
			{ 400/1000d, 1},
			{ 410/1000d, 0.48},
			{ 800/1000d, 0.48}, 
			{ 810/1000d, 0}
		};

		AnimationTableMach = new TablePair(animationTable);
		AnimationMachControlRate = 0.2;

		// Assigns a fresh single-exhaust array again before InitData(), with the same position as
		// above.
		ExhaustPositions = new Vector3D[1];
		ExhaustPositions[0] = new Vector3D(0, -6.00, 0);
		InitData();

		// Uses the MaxRollRate of 124.06 and MaxRollRateSpeed of 233.59 set above.
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);
		// The this. prefix picks the inherited table over the same-named local array; the table
		// uses step 0.1 from start 0.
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
		// 2000 ft × 0.3048 gives a 609.6 m step.
		this.EngineAltitudeTable.Set(2000.0d * 0.3048d, 0.0d, EngineAltitudeTable); // resolution is 2000 feet
		this.WetThrustTable.Set(0.1d, 0.0d, WetThrustTable);
		this.WetThrustTable.MultiplyValues(SLThrustWet);
		this.DryThrustTable.Set(0.1d, 0.0d, DryThrustTable);
		// Dry thrust at Mach 0 equals SLThrustDry, 78453.2, since the first ratio is 1.
		this.DryThrustTable.MultiplyValues(SLThrustDry);
	}
}
