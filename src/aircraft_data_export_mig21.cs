/*
 * Builds flight-model data for a family of MiG-21 variants, with one constructor per type. There
 * are four full definitions: MiG-21FL, MiG-21M, MiG-21MF and MiG-21PF, each deriving directly from
 * AircraftData. Each one assigns, in order, scalar mass, speed and aerodynamic coefficients,
 * engine thrust, weapon and equipment arrays and hardpoint positions. It then calls InitData and
 * SetRollRateTable, and last fills the Mach and engine tables. The nation entries derive from one
 * of these (or from AircraftData_MiG_21F) and mostly reassign identity fields such as TypeName,
 * Nation, years, flags, Availability and Desc. Because C# runs the base constructor first, those
 * reassignments land after the base tables are already built.
 */
using System.Linq;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Full FL definition; the EG and SY entries below inherit every value set here and change only
/// identity fields.
/// </summary>
public class AircraftData_MiG_21FL : AircraftData {
	public AircraftData_MiG_21FL() {
		TypeName = "MiG-21FL";
		DisplayName = "MiG-21FL 'Fishbed-D'";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1965;
		EndYear = 1972;
		MissionTime = 150.0;
		Availability = 2;
		CamDistance = 20.0;
		CamHeight = 4.0;
		Desc = "The MiG-21PF is a limited all-weather interceptor version of the MiG-21.";
		// Every scalar from here down to the weapon blocks is assigned before the InitData call
		// near the end of this constructor; a new scalar that must be in place when InitData runs
		// has to go above that call.
		EmptyMass = 5383.0;
		FuelMass = 2405.3;
		EmptyInertiaX = 35206.4;
		EmptyInertiaY = 4867.9;
		EmptyInertiaZ = 38642.7;
		ReferenceArea = 23.0;
		ReferenceSpan = 7.15;
		ReferenceChord = 4.01;
		StallSpeed = 71.79;
		CruiseSpeed = 193.67;
		ClimbSpeed = 267.95;
		CornerSpeed = 238.21;
		MaxG = 8.5;
		MaxSpeedSL = 305.56;
		MachLimit = 2.048;
		MachLimitDry = 0.98;
		Ceiling = 19000.0;
		// Unlike the MiG-21M, MiG-21MF and MiG-21PF constructors, this one never assigns CDL, so
		// FL and its subclasses keep whatever value AircraftData leaves there.
		CLa = 3.2413;
		CD0 = 0.0173;
		Cmq = -12.3698;
		Cmad = -1.1099;
		Cyb = -0.7634;
		Cyp = -0.0293;
		Cyr = 0.5335;
		Clb = -0.056;
		Clp = -0.1947;
		Clr = 0.0515;
		Cnb = 0.1915;
		Cnp = 0.0109;
		Cnr = -1.1879;
		Xac = -0.8281;
		ThrottleRate = 0.4;
		PitchControlRate = 1.0;
		RollControlRate = 2.0;
		// MaxRollRate and MaxRollRateSpeed are passed by value to SetRollRateTable below, so
		// changing them later, for example in a subclass body, does not change the arguments that
		// call already received.
		MaxAlpha = 26.66;
		MaxRollRate = 231.61;
		MaxRollRateSpeed = 231.63;

		{ // engine performance
			// SLThrustWet and SLThrustDry must be set before the engine tables at the end, because
			// MultiplyValues reads them there.
			hasAfterburner = true;
			SLThrustWet = 56290.2;
			SLThrustDry = 38245.9;
		}


		Cmde = -0.1792;



		Clda = 0.0121;


		{//========== default weapon sets
			// The missile arrays are parallel. MissileTypeNames and MissileCounts hold one entry
			// per type, NumTotalMissiles equals the MissileCounts sum (2), and MissilePositions
			// holds one position per missile, mirrored at x = -2.1 and 2.1; keep all four in step
			// when adding a type or a rail.
			NumMissileTypes = 1;

			MissileTypeNames = new string[] {
				"AA-2"
			};
			MissileCounts = new int[] {
				2
			};
			NumTotalMissiles = 2;
			MissilePositions = new Vector3D[] {
				new Vector3D(-2.1, -0.58, -0.55),
				new Vector3D( 2.1, -0.58, -0.55)};
		}

		{//========== default weapon sets (equipment)
			// No gun arrays are set in this constructor, unlike the MiG-21M and MiG-21MF ones.
			RadarName = "RP-21";
			HasRadar = true;
			RadarRange = 10000.0;

			HasRWR = true;
		}

		// Wingtips mirror each other at x = ±3.63 with identical y and z.
		WingtipPositions = new Vector3D[] {
			new Vector3D(-3.63, -2.57, -0.180),
			new Vector3D(3.63, -2.57, -0.180)};

		ExhaustPositions = new Vector3D[] {
			new Vector3D(0.0, -6.0, 0.0)
		};

		// InitData runs only after every scalar, weapon and position field above is set. The Mach
		// and engine tables are filled after both this call and SetRollRateTable.
		InitData();
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

		// 21 entries, with the same two leading arguments as the other two Mach tables. Values are
		// 1.0 for the first seven, then 1.012 and 1.023 twice, then jump to 1.945 at the eleventh
		// entry, peak at 2.127 and ease to 2.018.
		CD0MachTable.Set(0.1, 0.0, new double[] {	1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 
													1.012, 1.023, 1.023, 1.945, 2.062, 
													2.088, 2.116, 2.127, 2.113, 2.105, 
													2.096, 2.079, 2.050, 2.018});

		// 21 entries: eight of 1.0, two of 0.979, then eleven of 0.826 to the end.
		CmdeMachTable.Set(0.1, 0.0, new double[] {	1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 
													1.0, 0.979, 0.979, 0.826, 0.826, 
													0.826, 0.826, 0.826, 0.826, 0.826, 
													0.826, 0.826, 0.826, 0.826});

		// Unlike the other two Mach tables, this one starts above 1.0 (1.287), reaches 1.0 at the
		// fifth entry and falls to 0.326 at the twenty-first.
		CldaMachTable.Set(0.1, 0.0, new double[] {	1.287, 1.269, 1.215, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 
													0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326});

		{ // engine performance tables
			// The first argument evaluates to 609.6. The list has 34 entries falling from 1.0 to
			// 0.087, then a final 0.000; the MiG-21M and MiG-21MF versions are shorter (31 and 32
			// entries) but also end in 0.000.
			EngineAltitudeTable.Set(1000.0 * 0.6096, 0.0, new double[] {	1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 
																			0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416,
																			0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206,
																			0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0.096,
																			0.087, 0.000});

			// 23 entries: 1.000 first, dipping to 0.972 at the third, rising to 4.069 at the
			// twenty-second, then 0.000 last.
			WetThrustTable.Set(0.1, 0.0, new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
											   1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480,
											   3.782, 4.069, 0.000 });
			// Given the SLThrustWet set in the engine block above. If it scales every entry, 1.000
			// becomes 56290.2 and 4.069 becomes about 229044.8; a subclass that changes
			// SLThrustWet afterwards leaves this table as scaled here.
			WetThrustTable.MultiplyValues(SLThrustWet);

			DryThrustTable.Set(0.1, 0.0, new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
											   1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868,
											   1.889, 1.884, 0.000 });
			// Same shape as the wet table but peaking at 1.889. Scaled by SLThrustDry, that entry
			// would be about 72246.5.
			DryThrustTable.MultiplyValues(SLThrustDry);
		}
	}
}



//========================================


// Export 'Fishbed-D'
public class AircraftData_MiG_21FL_EG : AircraftData_MiG_21FL {
	/// <summary>
	/// This body runs after the FL constructor has finished, including InitData and the scaled
	/// tables. Year and Nation repeat the base values, while EndYear 1967 and MinorVersion false
	/// are what set this entry apart.
	/// </summary>
	public AircraftData_MiG_21FL_EG() {
		TypeName = "MiG-21FL_EG";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1965;
		EndYear = 1967;
		MinorVersion = false;
		IsExport = true;
		Availability = 2;
		Desc = "The MiG-21FL is an export version of the MiG-21PF used by Egypt.";
	}
}


/// <summary>
/// Differs from the FL base in Nation, years, MinorVersion true and Availability 1; all flight data
/// is inherited unchanged.
/// </summary>
public class AircraftData_MiG_21FL_SY : AircraftData_MiG_21FL {
	public AircraftData_MiG_21FL_SY() {
		TypeName = "MiG-21FL_SY";
		Nation = Nations.NationEnum.SYRIA;
		Year = 1966;
		EndYear = 1973;
		MinorVersion = true;
		IsExport = true;
		Availability = 1;
		Desc = "The MiG-21FL is an export version of the MiG-21PF used by Syria.";
	}
}

// Export 'Fishbed-C'
public class AircraftData_MiG_21F_DZ : AircraftData_MiG_21F {
	/// <summary>
	/// Only identity fields are set here. All flight and weapon data comes from the
	/// AircraftData_MiG_21F constructor, which C# runs before this body.
	/// </summary>
	public AircraftData_MiG_21F_DZ() {
		TypeName = "MiG-21F_DZ";
		Nation = Nations.NationEnum.ALGERIA;
		Year = 1965;
		EndYear = 1967;
		MinorVersion = true;
		IsExport = true;
		Availability = 2;
		Desc = "The MiG-21F-13 is the first supersonic fighter exported to Algeria.";
	}
}


/// <summary>
/// Unlike its three AircraftData_MiG_21F siblings here, this constructor does not assign
/// MinorVersion, so it keeps whatever the base constructor leaves.
/// </summary>
public class AircraftData_MiG_21F_EG : AircraftData_MiG_21F {
	public AircraftData_MiG_21F_EG() {
		TypeName = "MiG-21F_EG";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1962;
		EndYear = 1967;
		IsExport = true;
		Availability = 2;
		Desc = "The MiG-21F-13 is the first Mach 2 fighter exported to Egypt.";
	}
}


public class AircraftData_MiG_21F_IQ : AircraftData_MiG_21F {
	public AircraftData_MiG_21F_IQ() {
		TypeName = "MiG-21F_IQ";
		Nation = Nations.NationEnum.IRAQ;
		Year = 1962;
		EndYear = 1967;
		MinorVersion = true;
		IsExport = true;
		Availability = 2;
		Desc = "The MiG-21F-13 is the first Mach 2 fighter exported to Iraq. Iraqi MiG-21 units" +
			   " are often based in Syria.";
	}
}


public class AircraftData_MiG_21F_SY : AircraftData_MiG_21F {
	public AircraftData_MiG_21F_SY() {
		TypeName = "MiG-21F_SY";
		Nation = Nations.NationEnum.SYRIA;
		Year = 1965;
		EndYear = 1967;
		MinorVersion = true;
		IsExport = true;
		Availability = 2;
		Desc = "The MiG-21F-13 is the first Mach 2 fighter exported to Syria.";
	}
}


// Export 'Fishbed-J'

public class AircraftData_MiG_21M : AircraftData {
	/// <summary>
	/// Compared with FL, this constructor also sets CDL, carries four missiles and a gun, and marks
	/// itself MinorVersion and IsExport directly.
	/// </summary>
	public AircraftData_MiG_21M() {
		TypeName = "MiG-21M";
		DisplayName = "MiG-21M 'Fishbed-J'";
		Nation = Nations.NationEnum.EGERMANY;
		Year = 1969;
		EndYear = 1990;
		MinorVersion = true;
		IsExport = true;
		MissionTime = 150.0;
		Availability = 3;
		CamDistance = 20.0;
		CamHeight = 4.0;
		Desc = "The MiG-21M is an export version of the MiG-21S" +
			   " with no radar-guided missiles.";
		EmptyMass = 5950.0;
		FuelMass = 2198.0;
		EmptyInertiaX = 38914.8;
		EmptyInertiaY = 5380.6;
		EmptyInertiaZ = 42713.0;
		ReferenceArea = 23.0;
		ReferenceSpan = 7.15;
		ReferenceChord = 4.01;
		StallSpeed = 75.42;
		CruiseSpeed = 193.81;
		ClimbSpeed = 267.95;
		CornerSpeed = 238.40;
		MaxG = 8.5;
		MaxSpeedSL = 361.11;
		MachLimit = 2.1;
		MachLimitDry = 0.98;
		Ceiling = 17300.0;
		CLa = 3.2413;
		CD0 = 0.0173;
		CDL = 0.0083;
		Cmq = -12.9883;
		Cmad = -1.1099;
		Cyb = -0.7678;
		Cyp = -0.0296;
		Cyr = 0.5439;
		Clb = -0.0567;
		Clp = -0.1948;
		Clr = 0.0529;
		Cnb = 0.1967;
		Cnp = 0.0113;
		Cnr = -1.4543;
		Xac = -0.8281;
		ThrottleRate = 0.4;
		PitchControlRate = 1.0;
		RollControlRate = 2.0;
		MaxAlpha = 26.66;
		MaxRollRate = 231.49;
		MaxRollRateSpeed = 231.63;

		{ // engine performance
			hasAfterburner = true;
			SLThrustWet = 60556.1;
			SLThrustDry = 38245.9;
		}

		Cmde = -0.1792;



		Clda = 0.0121;

		{//========== default weapon sets
			// Four missile positions in mirrored pairs: the outer pair at x = ±2.68 and the inner
			// pair at x = ±2.01. NumTotalMissiles (4) equals the single MissileCounts entry and
			// the MissilePositions length.
			NumMissileTypes = 1;
			MissileTypeNames = new string[] {
				"AA-2"
			};
			MissileCounts = new int[] {
				4
			};
			NumTotalMissiles = 4;
			MissilePositions = new Vector3D[] {
				new Vector3D(-2.68, -1.49, -0.58),
				new Vector3D( 2.68, -1.49, -0.58),
				new Vector3D(-2.01, -0.58, -0.55),
				new Vector3D( 2.01, -0.58, -0.55)};

			// With one gun type and one gun, every gun array has a single entry. Adding a gun
			// means extending GunPositions and keeping NumTotalGuns equal to the GunCounts sum.
			NumGunTypes = 1;
			GunTypeNames = new string[] {
				"23MM_GSH23"
			};
			GunCounts = new int[] {
				1
			};
			NumTotalGuns = 1;
			GunPositions = new Vector3D[] {
				new Vector3D(0.0, 2.34, -0.64)
			};
			GunAmmoCounts = new int[] {
				200
			};
		}

		{//========== default weapon sets (equipment)
			RadarName = "RP-21M";
			HasRadar = true;
			RadarRange = 10000.0;

			HasRWR = true;
		}

		WingtipPositions = new Vector3D[] {
			new Vector3D(-3.63, -2.57, -0.180),
			new Vector3D(3.63, -2.57, -0.180)};

		ExhaustPositions = new Vector3D[] {
			new Vector3D(0.0, -6.0, 0.0)
		};

		// Same ordering as FL: every field above is set before InitData, and the tables are filled
		// after SetRollRateTable.
		InitData();
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

		CD0MachTable.Set(0.1, 0.0, new double[] {	1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 
													1.012, 1.023, 1.023, 1.945, 2.062,
													2.089, 2.116, 2.128, 2.114, 2.105, 
													2.096, 2.080, 2.051, 2.019});

		CmdeMachTable.Set(0.1, 0.0, new double[] {	1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 
													1.0, 0.979, 0.979, 0.826, 0.826, 
													0.826, 0.826, 0.826, 0.826, 0.826, 
													0.826, 0.826, 0.826, 0.826});

		CldaMachTable.Set(0.1, 0.0, new double[] {	1.287, 1.269, 1.215, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 
													0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326});

		{ // engine performance tables
			// Only 31 entries, so the final 0.000 comes three entries earlier than in the FL and
			// PF tables.
			EngineAltitudeTable.Set(1000.0 * 0.6096, 0.0, new double[] {	1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 
																			0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416,
																			0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206,
																			0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.000});

			WetThrustTable.Set(0.1, 0.0, new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
											   1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480,
											   3.782, 4.069, 0.000});
			// With SLThrustWet at 60556.1, the 4.069 entry would become about 246402.8 if every
			// entry is scaled.
			WetThrustTable.MultiplyValues(SLThrustWet);

			DryThrustTable.Set(0.1, 0.0, new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
											   1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868,
											   1.889, 1.884, 0.000});
			DryThrustTable.MultiplyValues(SLThrustDry);
		}
	}
}


/// <summary>
/// Same layout as MiG-21M. It differs in mass, inertia, stall speed, ceiling, Cnr, thrust and the
/// missile name AA-2D.
/// </summary>
public class AircraftData_MiG_21MF : AircraftData {
	public AircraftData_MiG_21MF() {
		TypeName = "MiG-21MF";
		DisplayName = "MiG-21MF 'Fishbed-J'";
		Nation = Nations.NationEnum.EGERMANY;
		Year = 1970;
		EndYear = 1990;
		MinorVersion = true;
		IsExport = true;
		MissionTime = 150.0;
		Availability = 3;
		CamDistance = 20.0;
		CamHeight = 4.0;
		Desc = "The MiG-21MF is an export version of the MiG-21SM" +
			   " with no radar-guided missiles.";
		EmptyMass = 6000.0;
		FuelMass = 2198.0;
		EmptyInertiaX = 39241.8;
		EmptyInertiaY = 5425.8;
		EmptyInertiaZ = 43071.9;
		ReferenceArea = 23.0;
		ReferenceSpan = 7.15;
		ReferenceChord = 4.01;
		StallSpeed = 75.74;
		CruiseSpeed = 193.81;
		ClimbSpeed = 267.95;
		CornerSpeed = 238.40;
		MaxG = 8.5;
		MaxSpeedSL = 361.11;
		MachLimit = 2.1;
		MachLimitDry = 0.98;
		Ceiling = 18200.0;
		CLa = 3.2413;
		CD0 = 0.0173;
		CDL = 0.0083;
		Cmq = -12.9883;
		Cmad = -1.1099;
		Cyb = -0.7678;
		Cyp = -0.0296;
		Cyr = 0.5439;
		Clb = -0.0567;
		Clp = -0.1948;
		Clr = 0.0529;
		Cnb = 0.1967;
		Cnp = 0.0113;
		Cnr = -1.4603;
		Xac = -0.8281;
		ThrottleRate = 0.4;
		PitchControlRate = 1.0;
		RollControlRate = 2.0;
		MaxAlpha = 26.66;
		MaxRollRate = 231.49;
		MaxRollRateSpeed = 231.63;

		{ // engine performance
			hasAfterburner = true;
			SLThrustWet = 63645.2;
			SLThrustDry = 39913.1;
		}

		Cmde = -0.1792;



		Clda = 0.0121;

		{//========== default weapon sets
			NumMissileTypes = 1;
			// Index 0 of this array is the entry AircraftData_MiG_21MF_EG_79 overwrites.
			MissileTypeNames = new string[] {
				"AA-2D"
			};
			MissileCounts = new int[] {
				4
			};
			NumTotalMissiles = 4;
			MissilePositions = new Vector3D[] {
				new Vector3D(-2.68, -1.49, -0.58),
				new Vector3D( 2.68, -1.49, -0.58),
				new Vector3D(-2.01, -0.58, -0.55),
				new Vector3D( 2.01, -0.58, -0.55)};

			NumGunTypes = 1;
			GunTypeNames = new string[] {
				"23MM_GSH23"
			};
			GunCounts = new int[] {
				1
			};
			NumTotalGuns = 1;
			GunPositions = new Vector3D[] {
				new Vector3D(0.0, 2.34, -0.64)
			};
			GunAmmoCounts = new int[] {
				200
			};
		}

		{//========== default weapon sets (equipment)
			RadarName = "RP-21M";
			HasRadar = true;
			RadarRange = 10000.0;

			HasRWR = true;
		}

		WingtipPositions = new Vector3D[] {
			new Vector3D(-3.63, -2.57, -0.180),
			new Vector3D(3.63, -2.57, -0.180)};

		ExhaustPositions = new Vector3D[] {
			new Vector3D(0.0, -6.0, 0.0)
		};

		InitData();
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

		CD0MachTable.Set(0.1, 0.0, new double[] {	1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 
													1.012, 1.023, 1.023, 1.945, 2.062,
													2.089, 2.116, 2.128, 2.114, 2.105, 
													2.096, 2.080, 2.051, 2.019});

		CmdeMachTable.Set(0.1, 0.0, new double[] {	1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 
													1.0, 0.979, 0.979, 0.826, 0.826, 
													0.826, 0.826, 0.826, 0.826, 0.826, 
													0.826, 0.826, 0.826, 0.826});

		CldaMachTable.Set(0.1, 0.0, new double[] {	1.287, 1.269, 1.215, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 
													0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326});

		{ // engine performance tables
			// 32 entries, one more than MiG-21M's list (0.105 before the final 0.000), and two
			// fewer than FL's.
			EngineAltitudeTable.Set(1000.0 * 0.6096, 0.0, new double[] {	1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 
																			0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416,
																			0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206,
																			0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0.000});

			WetThrustTable.Set(0.1, 0.0, new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
											   1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480,
											   3.782, 4.069, 0.000});
			// With SLThrustWet at 63645.2, the 4.069 entry would become about 258972.3 if every
			// entry is scaled.
			WetThrustTable.MultiplyValues(SLThrustWet);

			DryThrustTable.Set(0.1, 0.0, new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
											   1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868,
											   1.889, 1.884, 0.000});
			DryThrustTable.MultiplyValues(SLThrustDry);
		}
	}
}


/// <summary>
/// Only identity fields change. Weapons, tables and thrust are all inherited from the MF
/// constructor.
/// </summary>
public class AircraftData_MiG_21MF_DZ : AircraftData_MiG_21MF {
	public AircraftData_MiG_21MF_DZ() {
		TypeName = "MiG-21MF_DZ";
		Nation = Nations.NationEnum.ALGERIA;
		Year = 1975;
		EndYear = 2004;
		MinorVersion = true;
		IsExport = true;
		Availability = 1;
		Desc = "The MiG-21MF is an export version of the MiG-21SM used by Algeria.";
	}
}


public class AircraftData_MiG_21MF_EG : AircraftData_MiG_21MF {
	public AircraftData_MiG_21MF_EG() {
		TypeName = "MiG-21MF_EG";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1970;
		EndYear = 2007;
		MinorVersion = false;
		IsExport = true;
		Availability = 4;
		Desc = "The MiG-21MF is an export version of the MiG-21SM used by Egypt.";
	}
}



/// <summary>
/// The only entry shown that sets IsUpgrade. It is also the only one that alters inherited weapon
/// data.
/// </summary>
public class AircraftData_MiG_21MF_EG_79 : AircraftData_MiG_21MF {
	public AircraftData_MiG_21MF_EG_79() {
		TypeName = "MiG-21MF_EG_79";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1979;
		EndYear = 2007;
		MinorVersion = true;
		IsUpgrade = true;
		IsExport = true;
		Availability = 3;
		Desc = "The Egyptian MiG-21MF in 1979 is upgraded with Western avionics and Sidewinder missiles.";
		// The MF constructor creates this array with new for each instance, so replacing element 0
		// affects only this object. NumMissileTypes stays 1, MissileCounts stays 4 and the four
		// positions are unchanged.
		MissileTypeNames[0] = "AIM-9P";
	}
}


public class AircraftData_MiG_21MF_IQ : AircraftData_MiG_21MF {
	public AircraftData_MiG_21MF_IQ() {
		TypeName = "MiG-21MF_IQ";
		Nation = Nations.NationEnum.IRAQ;
		Year = 1973;
		EndYear = 1991;
		MinorVersion = true;
		IsExport = true;
		Availability = 3;
		Desc = "The MiG-21MF is an export version of the MiG-21SM used by Iraq.";
	}
}



public class AircraftData_MiG_21MF_SY : AircraftData_MiG_21MF {
	public AircraftData_MiG_21MF_SY() {
		TypeName = "MiG-21MF_SY";
		Nation = Nations.NationEnum.SYRIA;
		Year = 1971;
		EndYear = 2020;
		MinorVersion = true;
		IsExport = true;
		Availability = 4;
		Desc = "The MiG-21MF is an export version of the MiG-21SM used by Syria.";
	}
}


/// <summary>
/// Identity-only override of MiG-21M. MinorVersion is switched back to false here, while the base
/// sets it true.
/// </summary>
public class AircraftData_MiG_21M_EG : AircraftData_MiG_21M {
	public AircraftData_MiG_21M_EG() {
		TypeName = "MiG-21M_EG";
		Nation = Nations.NationEnum.EGYPT;
		Year = 1969;
		EndYear = 1990;
		MinorVersion = false;
		IsExport = true;
		Availability = 3;
		Desc = "The MiG-21M is an export version of the MiG-21S used by Egypt.";
	}
}


/// <summary>
/// Identity-only override of MiG-21M, with Availability 1 and a 1973 to 1982 span.
/// </summary>
public class AircraftData_MiG_21M_SY : AircraftData_MiG_21M {
	public AircraftData_MiG_21M_SY() {
		TypeName = "MiG-21M_SY";
		Nation = Nations.NationEnum.SYRIA;
		Year = 1973;
		EndYear = 1982;
		MinorVersion = true;
		IsExport = true;
		Availability = 1;
		Desc = "The MiG-21M is an export version of the MiG-21S given to Syria from East Germany.";
	}
}

// 'Fishbed-D'
public class AircraftData_MiG_21PF : AircraftData {
	/// <summary>
	/// Soviet base definition with no subclass here. Compared with FL, it has a lower MaxG (7.8), a
	/// shorter MissionTime and slightly lower CD0 and CmdeMachTable values.
	/// </summary>
	public AircraftData_MiG_21PF() {
		TypeName = "MiG-21PF";
		DisplayName = "MiG-21PF 'Fishbed-D'";
		Nation = Nations.NationEnum.SOVIET;
		Year = 1962;
		EndYear = 1972;
		MissionTime = 120.0;
		Availability = 4;
		CamDistance = 20.0;
		CamHeight = 4.0;
		Desc = "The MiG-21PF is a limited all-weather interceptor version of the MiG-21.";
		EmptyMass = 5256.0;
		FuelMass = 2281.0;
		EmptyInertiaX = 34375.8;
		EmptyInertiaY = 4753.0;
		EmptyInertiaZ = 37731.0;
		ReferenceArea = 23.0;
		ReferenceSpan = 7.15;
		ReferenceChord = 4.01;
		StallSpeed = 70.95;
		CruiseSpeed = 194.05;
		ClimbSpeed = 267.95;
		CornerSpeed = 228.19;
		MaxG = 7.8;
		MaxSpeedSL = 361.11;
		MachLimit = 2.048;
		MachLimitDry = 0.98;
		Ceiling = 19000.0;
		CLa = 3.2413;
		CD0 = 0.0172;
		CDL = 0.0083;
		Cmq = -11.7806;
		Cmad = -1.1099;
		Cyb = -0.7143;
		Cyp = -0.0213;
		Cyr = 0.5152;
		Clb = -0.0474;
		Clp = -0.1937;
		Clr = 0.0454;
		Cnb = 0.3236;
		Cnp = 0.0075;
		Cnr = -1.0009;
		Xac = -0.8281;
		ThrottleRate = 0.4;
		PitchControlRate = 1.0;
		RollControlRate = 2.0;
		MaxAlpha = 26.66;
		MaxRollRate = 232.81;
		MaxRollRateSpeed = 231.63;

		{ // engine performance
			hasAfterburner = true;
			SLThrustWet = 60016.7;
			SLThrustDry = 38736.3;
		}


		Cmde = -0.1792;



		Clda = 0.0121;

		{//========== default weapon sets
			NumMissileTypes = 1;

			MissileTypeNames = new string[] {
				"AA-2"
			};
			MissileCounts = new int[] {
				2
			};
			NumTotalMissiles = 2;
			MissilePositions = new Vector3D[] {
				new Vector3D(-2.1, -0.58, -0.55),
				new Vector3D( 2.1, -0.58, -0.55)};
		}

		{//========== default weapon sets (equipment)
			RadarName = "RP-21";
			HasRadar = true;
			RadarRange = 10000.0;

			HasRWR = true;
		}

		WingtipPositions = new Vector3D[] {
			new Vector3D(-3.63, -2.57, -0.180),
			new Vector3D(3.63, -2.57, -0.180)};

		ExhaustPositions = new Vector3D[] {
			new Vector3D(0.0, -6.0, 0.0)
		};

		InitData();
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

		CD0MachTable.Set(0.1, 0.0, new double[] {	1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 
													1.012, 1.023, 1.023, 1.934, 2.052, 
													2.079, 2.106, 2.118, 2.104, 2.095, 
													2.086, 2.069, 2.040, 2.008});

		// Differs from the other three Cmde tables: the eighth entry is 0.996 instead of 1.0, and
		// the plateau is 0.823 instead of 0.826.
		CmdeMachTable.Set(0.1, 0.0, new double[] {	1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 
													0.996, 0.976, 0.976, 0.823, 0.823, 
													0.823, 0.823, 0.823, 0.823, 0.823, 
													0.823, 0.823, 0.823, 0.823});

		CldaMachTable.Set(0.1, 0.0, new double[] {	1.287, 1.269, 1.215, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 
													0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326});

		{ // engine performance tables
			EngineAltitudeTable.Set(1000.0 * 0.6096, 0.0, new double[] {	1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 
																			0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416,
																			0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206,
																			0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0.096,
																			0.087, 0.000});

			WetThrustTable.Set(0.1, 0.0, new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
											   1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480,
											   3.782, 4.069, 0.000 });
			// With SLThrustWet at 60016.7, the 4.069 entry would become about 244208.0 if every
			// entry is scaled.
			WetThrustTable.MultiplyValues(SLThrustWet);

			DryThrustTable.Set(0.1, 0.0, new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
											   1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868,
											   1.889, 1.884, 0.000 });
			// Last step of the constructor. Any subclass body would run after this, so it would
			// not rescale the dry table.
			DryThrustTable.MultiplyValues(SLThrustDry);
		}
	}
}
