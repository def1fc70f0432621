/*
 * Defines aircraft types for the ValleRa simulation: four base models built directly on
 * ValleRa.Aircraft (MiG_21M, MiG_21MF, MiG_21PF, MiG_21PFM) and fifteen variants derived from
 * them. Each base constructor first assigns scalar properties and fills local coefficient arrays.
 * It then passes those arrays into the flight model through one fixed sequence of calls, opened by
 * InitFlightModel and closed by FinishFlightModel. Each variant's constructor runs only after its
 * base constructor has finished that whole sequence. Variants therefore change only identity,
 * side, timeline, description and loadout flags, and inherit every aerodynamic value unchanged.
 */
using System.Linq;
using ValleRa;
using ValleRa.Math;

public class MiG_21M : ValleRa.Aircraft
{
	/// <summary>
	/// Builds the complete model in one pass. The local arrays declared below have no effect until
	/// they are handed to the Set calls at the end, so the order of the array declarations does not
	/// matter, but the order of the calls at the end does.
	/// </summary>
	public MiG_21M() /* MiG-21M */
	{
		// General Properties
		Show = true;
		Name = "MiG-21M";
		InfoName = "MiG-21M 'Fishbed-J'";
		Side = Simulation.Sides.EGERMANY;
		ProdStart = 1969;
		ProdEnd = 1975;
		PublicLifeSpan = 3;
		NoDemandNewHardpoint = true;
		HasNoseGear = true;
		MaxGForce = 7;
		DragChuteDragFactor = 0.4;
		DragChuteDeployTime = 2;
		DragChuteReleaseTime = 2;
		DragChuteMaxKPH = 150;
		ExtraWeight = 1173;
		WingEfficiency = 0.96;
		MaxTurnAOA = 21;
		KtsPerGee = 4;
		// Several values from ExtraWeight through WingDigitalRollRate are shared with MiG_21MF,
		// which repeats them in its own constructor rather than inheriting them, so a change to a
		// shared value has to be made in both places.
		WingDigitalRollRate = 7.96;

		AircraftDescription = "The MiG-21M is an export version of the MiG-21S with no radar-guided missiles.";

		EmptyWeight = 5950;
		MaxWeight = 2197.9;
		MaxFuelWeight = 38914.8;
		FuselageFuelCapacity = 5380.6;
		MaxWeaponWeight = 42713;

		// Flight Control Surfaces
		ControlSurfaceMaximumSpeed = 23;

		EngineExpansion = 7.15;
		EngineAtomizationTime = 4;
		EngineAtomizationThrust = 8.5;

		// ACM DATA
		LiftCoefficientFactor = 361.11;
		ZeroLiftAOAInit = 2.1;
		OswaldsFactor = 0.98;
		EnergyBleedAdjustment = 17300;
		ServiceCeiling = 13411.2;

		RollCoefficientPositive = -0.0536;
		RollCoefficientNegative = 3.2413;
		RollDampingCoefficient = 0.0173;

		YawCoefficientPositive = -16.0977;

		YawCoefficientRudderFactor = -1.5162;

		PitchCoefficient = -0.7678;

		LiftCoefficientPositive = -0.0541;
		LiftCoefficientFlapsMaximumSpeed = -0.1941;

		DragCoefficientPositive = 0.057;
		DragCoefficientNegative = 0.2494;
		DragCoefficientInducedFactorBonus = 0.0089;
		PitchDampingCoefficient = -2.5204;

		AileronBaseEffectiveness = 0.617;
		LowSpeedFlightMinimumElevatorEffectiveness = 0.15;
		AileronBaseMaxEffectDegrees = 27.66;
		LowSpeedFlightSpeed = 240;
		MinimumFlightSpeed = 177.1;

		// The aerofoil table has 22 entries and is identical to MiG_21MF's. It reaches the model
		// only through SetAerofoilData near the end of the constructor; HasAerofoilData is
		// assigned separately and is not set by that call here.
		double[] aerofoilData = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.012, 1.023, 1.023, 1.945, 2.062, 2.089, 2.116, 2.128, 2.114, 2.105, 2.096, 2.080, 2.051, 2.019, 1.987 };
		HasAerofoilData = true;

		// Both drag values are read again near the end of the constructor, by
		// LiftCurve.MultiplyValues and PitchCurve.MultiplyValues, so they must be assigned before
		// those calls. A subclass assigning them in its own constructor would run too late to
		// affect either call.
		MaximumGearDrag = 60556.1;
		MaximumBrakeDrag = 38245.9;

		// The induced drag table has 32 entries ending in 0.000. It is passed to
		// InducedDragCurve.Set with 609.6 as the first argument, where every other curve in this
		// file gets a 0.1 value in that position.
		double[] machCoefficientData = new double[] { // lift induced drag Cd change
			1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.288, 0.249, 0.213, 0.183, 0.156, 0.133, 0.113, 0.095, 0.079, 0.066, 0.054, 0.044, 0.000
		};

		// The Cl table (23 entries) and the Cm table below it (23 entries) are identical in all
		// four base models; both end in 0.000.
		double[] machLiftCoefficientData = new double[] { // Cl
			1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0.000
		};

		double[] machPitchCoefficientData = new double[] { // Cm
			1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.000
		};

		// These locals are passed to StallAOACurve.Set with the step value first and the start
		// value second, which is the reverse of their declaration order here.
		double stallAOAStart = 0;
		double stallAOAStep = 0.1;

		// The stall table has 22 entries. The first seven (indices 0 to 6) are 1.000, then it
		// falls to 0.988 at index 7 and settles at 0.814 from index 10 onward.
		double[] machAOACoefficientData = new double[] { // Stall AOA
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.988, 0.968, 0.968, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814
		};

		double maxGStart = 0;
		double maxGStep = 0.1;

		// The Max G table has 23 entries, ending in a repeated 0.312; MiG_21MF and MiG_21PFM use
		// the same values.
		double[] machMaxGCoefficientData = new double[] { // Max G
			1.287, 1.269, 1.215, 1.126, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312, 0.312
		};

		// Weapons
		HardPointStations = new string[] { "AA-2" }; // Four stations
		// The count of 4 matches the four WeaponPositions entries below, and each pair mirrors the
		// other only in the sign of x (-2.675/2.675, then -2.103/2.103).
		WeaponStations = new int[] { 4 };
		WeaponPositions = new Vector3D[4]
		{
			new Vector3D(-2.675, -1.333, -0.542), // m
			new Vector3D(2.675, -1.333, -0.542), // m
			new Vector3D(-2.103, -0.405, -0.508), // m
			new Vector3D(2.103, -0.405, -0.508) // m
		};

		// WeaponVariants, WeaponVariantStations and WeaponVariantPosition each hold exactly one
		// entry, so they stay the same length; adding a gun variant means extending all three
		// together.
		WeaponVariants = new string[] { "23MM_GSH23" };
		WeaponVariantStations = new int[] { 1 };

		WeaponVariantPosition = new Vector3D[1] { new Vector3D(0, 2.34, -0.64) };
		GunRounds = 200;

		ExternalTanksDescription = "RP-21MA";
		ExternalTanksCapacity = 7500;
		ExternalTankStations = 2;

		// Minimal 3D Mount Data
		GunMount = new Vector3D(3.627, -3.028, -0.193);

		// 3D Model Requirements
		GearPositions = new Vector3D[1];
		// A single gear position is set even though HasNoseGear is true above; GearPositions gets
		// no other entries.
		GearPositions[0] = new Vector3D(0, -6, 0); // Gear wheels

		// The same sequence is used in all four base constructors: InitFlightModel,
		// SetAerofoilData, the StallAOA, MaxG, InducedDrag, Lift and Pitch curve setups, then
		// FinishFlightModel. The two MultiplyValues calls each directly follow the Set of the
		// curve they act on.
		InitFlightModel();
		SetAerofoilData(aerofoilData);
		StallAOACurve.Set(stallAOAStep, stallAOAStart, machAOACoefficientData, false);
		MaxGCurve.Set(maxGStep, maxGStart, machMaxGCoefficientData, false);
		InducedDragCurve.Set(609.6, 0, machCoefficientData, false);
		LiftCurve.Set(0.1, 0, machLiftCoefficientData, false);
		// MultiplyValues reads MaximumGearDrag's current value at this point, 60556.1 for this
		// model. Lift is paired with MaximumGearDrag and Pitch with MaximumBrakeDrag.
		LiftCurve.MultiplyValues(MaximumGearDrag);
		PitchCurve.Set(0.1, 0, machPitchCoefficientData, false);
		PitchCurve.MultiplyValues(MaximumBrakeDrag);
		FinishFlightModel();
	}
}

public class MiG_21MF : ValleRa.Aircraft
{
	/// <summary>
	/// Repeats MiG_21M's constructor line for line, except for these values: ExtraWeight,
	/// EmptyWeight, the fuel and weapon weights, EnergyBleedAdjustment, RollCoefficientPositive,
	/// PitchDampingCoefficient, the two maximum drags, the induced drag and stall tables, and the
	/// hardpoint name.
	/// </summary>
	public MiG_21MF() /* MiG-21MF */
	{
		// General Properties
		Show = true;
		Name = "MiG-21MF";
		InfoName = "MiG-21MF 'Fishbed-J'";
		Side = Simulation.Sides.EGERMANY;
		ProdStart = 1970;
		ProdEnd = 1978;
		PublicLifeSpan = 3;
		NoDemandNewHardpoint = true;
		HasNoseGear = true;
		MaxGForce = 7;
		DragChuteDragFactor = 0.4;
		DragChuteDeployTime = 2;
		DragChuteReleaseTime = 2;
		DragChuteMaxKPH = 150;
		ExtraWeight = 1421;
		WingEfficiency = 0.96;
		MaxTurnAOA = 21;
		KtsPerGee = 4;
		WingDigitalRollRate = 7.96;

		AircraftDescription = "The MiG-21MF is an export version of the MiG-21SM with no radar-guided missiles.";

		EmptyWeight = 6000;
		MaxWeight = 2197.9;
		MaxFuelWeight = 39241.8;
		FuselageFuelCapacity = 5425.8;
		MaxWeaponWeight = 43071.9;

		// Flight Control Surfaces
		ControlSurfaceMaximumSpeed = 23;

		EngineExpansion = 7.15;
		EngineAtomizationTime = 4;
		EngineAtomizationThrust = 8.5;

		// ACM DATA
		LiftCoefficientFactor = 361.11;
		ZeroLiftAOAInit = 2.1;
		OswaldsFactor = 0.98;
		EnergyBleedAdjustment = 18200;
		ServiceCeiling = 13411.2;

		RollCoefficientPositive = -0.0542;
		RollCoefficientNegative = 3.2413;
		RollDampingCoefficient = 0.0173;

		YawCoefficientPositive = -16.0977;

		YawCoefficientRudderFactor = -1.5162;

		PitchCoefficient = -0.7678;

		LiftCoefficientPositive = -0.0541;
		LiftCoefficientFlapsMaximumSpeed = -0.1941;

		DragCoefficientPositive = 0.057;
		DragCoefficientNegative = 0.2494;
		DragCoefficientInducedFactorBonus = 0.0089;
		PitchDampingCoefficient = -2.5301;

		AileronBaseEffectiveness = 0.617;
		LowSpeedFlightMinimumElevatorEffectiveness = 0.15;
		AileronBaseMaxEffectDegrees = 27.66;
		LowSpeedFlightSpeed = 240;
		MinimumFlightSpeed = 177.1;

		double[] aerofoilData = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.012, 1.023, 1.023, 1.945, 2.062, 2.089, 2.116, 2.128, 2.114, 2.105, 2.096, 2.080, 2.051, 2.019, 1.987 };
		HasAerofoilData = true;

		MaximumGearDrag = 63645.2;
		MaximumBrakeDrag = 39913.1;

		// The induced drag table has 33 entries, one more than MiG_21M's. The two tables match
		// through index 18 (0.335) and differ from index 19 onward.
		double[] machCoefficientData = new double[] { // lift induced drag Cd change
			1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.290, 0.252, 0.217, 0.189, 0.163, 0.140, 0.120, 0.102, 0.087, 0.073, 0.062, 0.052, 0.043, 0.000
		};

		double[] machLiftCoefficientData = new double[] { // Cl
			1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0.000
		};

		double[] machPitchCoefficientData = new double[] { // Cm
			1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.000
		};

		double stallAOAStart = 0;
		double stallAOAStep = 0.1;

		// The only stall table difference from MiG_21M is index 7, 0.989 here against 0.988 there.
		double[] machAOACoefficientData = new double[] { // Stall AOA
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.989, 0.968, 0.968, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814, 0.814
		};

		double maxGStart = 0;
		double maxGStep = 0.1;

		double[] machMaxGCoefficientData = new double[] { // Max G
			1.287, 1.269, 1.215, 1.126, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312, 0.312
		};

		// Weapons
		HardPointStations = new string[] { "AA-2D" };
		// The hardpoint array created on the line above is a new array for each instance.
		// MiG_21MF_EG_79 replaces its only entry after this constructor returns.
		WeaponStations = new int[] { 4 };
		WeaponPositions = new Vector3D[4]
		{
			new Vector3D(-2.675, -1.333, -0.542), // m
			new Vector3D(2.675, -1.333, -0.542), // m
			new Vector3D(-2.103, -0.405, -0.508), // m
			new Vector3D(2.103, -0.405, -0.508) // m
		};

		WeaponVariants = new string[] { "23MM_GSH23" };
		WeaponVariantStations = new int[] { 1 };

		WeaponVariantPosition = new Vector3D[1] { new Vector3D(0, 2.34, -0.64) };
		GunRounds = 200;

		ExternalTanksDescription = "RP-21MA";
		ExternalTanksCapacity = 7500;
		ExternalTankStations = 2;

		// Minimal 3D Mount Data
		GunMount = new Vector3D(3.627, -3.028, -0.193);

		// 3D Model Requirements
		GearPositions = new Vector3D[1];
		GearPositions[0] = new Vector3D(0, -6, 0); // Gear wheels

		InitFlightModel();
		SetAerofoilData(aerofoilData);
		StallAOACurve.Set(stallAOAStep, stallAOAStart, machAOACoefficientData, false);
		MaxGCurve.Set(maxGStep, maxGStart, machMaxGCoefficientData, false);
		InducedDragCurve.Set(609.6, 0, machCoefficientData, false);
		LiftCurve.Set(0.1, 0, machLiftCoefficientData, false);
		LiftCurve.MultiplyValues(MaximumGearDrag);
		PitchCurve.Set(0.1, 0, machPitchCoefficientData, false);
		PitchCurve.MultiplyValues(MaximumBrakeDrag);
		FinishFlightModel();
	}
}

/// <summary>
/// The implicit base call runs MiG_21MF's whole constructor, including FinishFlightModel, before
/// any line here. Any value the base flight model setup read from these properties was therefore
/// the MiG_21MF value.
/// </summary>
public class MiG_21MF_DZ : MiG_21MF /* MiG_21MF - 1975 */
{
	public MiG_21MF_DZ()
	{
		Show = true;
		Name = "MiG-21MF_DZ";
		// Overrides the base Side. InfoName is not reassigned, so this variant keeps the base
		// "MiG-21MF 'Fishbed-J'" text.
		Side = Simulation.Sides.ALGERIA;
		ProdStart = 1975;
		ProdEnd = 2004;
		PublicLifeSpan = 1;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
		AircraftDescription = "The MiG-21MF is an export version of the MiG-21SM used by Algeria.";
	}
}

public class MiG_21MF_EG : MiG_21MF /* MiG_MF */
{
	public MiG_21MF_EG()
	{
		Show = true;
		Name = "MiG-21MF_EG";
		Side = Simulation.Sides.EGYPT;
		ProdStart = 1970;
		ProdEnd = 1978;
		PublicLifeSpan = 4;
		// Sets the flag to false, reversing the true that MiG_21MF assigns; MiG_21M_EG does the
		// same to MiG_21M's value. Every other variant that sets the flag sets it to true.
		NoDemandNewHardpoint = false; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
		AircraftDescription = "The MiG-21MF is an export version of the MiG-21SM used by Egypt.";
	}
}

public class MiG_21MF_EG_79 : MiG_21MF /* Egyptian MiG21MF 1979 */
{
	public MiG_21MF_EG_79()
	{
		Show = true;
		Name = "MiG-21MF_EG_79";
		Side = Simulation.Sides.EGYPT;
		ProdStart = 1979;
		ProdEnd = 2007;
		PublicLifeSpan = 3;
		NoDemandNewHardpoint = true;
		// RestrictedStations is set only in this class within this file; its sibling variants keep
		// whatever ValleRa.Aircraft gives it.
		RestrictedStations = true;
		// Specific Weapons
		UnlockedWeapons = true;
		AircraftDescription = "The Egyptian MiG-21MF in 1979 is upgraded with Western weapons and avionics.";
		// Index 0 is the only entry of the array that the MiG_21MF constructor created for this
		// instance, so this replaces "AA-2D". Other MiG_21MF objects each have their own array and
		// are unaffected.
		HardPointStations[0] = "AIM-9P-3";
		// Called after the hardpoint entry has been replaced, so it sees the new name. It is the
		// only variant in this file that calls LoadOutUpdate.
		LoadOutUpdate();
	}
}

public class MiG_21MF_IQ : MiG_21MF /* MiG_21MF_IQ */
{
	public MiG_21MF_IQ()
	{
		Show = true;
		Name = "MiG-21MF_IQ";
		Side = Simulation.Sides.IRAQ;
		ProdStart = 1973;
		ProdEnd = 1991;
		PublicLifeSpan = 3;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
		AircraftDescription = "The MiG-21MF is an export version of the MiG-21SM used by Iraq.";
	}
}

public class MiG_21MF_SY : MiG_21MF
{
	public MiG_21MF_SY()
	{
		Show = true;
		Name = "MiG-21MF_SY";
		Side = Simulation.Sides.SYRIA;
		ProdStart = 1971;
		ProdEnd = 2020;
		PublicLifeSpan = 4;
		NoDemandNewHardpoint = true;
		// Specific Weapons
		UnlockedWeapons = true;
		AircraftDescription = "The MiG-21MF is an export version of the MiG-21SM used by Syria.";
	}
}

/// <summary>
/// Derives from MiG_21M rather than MiG_21MF, so it inherits the four-station AA-2 loadout and the
/// 32-entry induced drag table.
/// </summary>
public class MiG_21M_EG : MiG_21M /* MiG-21M EG */
{
	public MiG_21M_EG()
	{
		Show = true;
		Name = "MiG-21M_EG";
		Side = Simulation.Sides.EGYPT;
		ProdStart = 1969;
		ProdEnd = 1976;
		PublicLifeSpan = 3;
		NoDemandNewHardpoint = false; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
		AircraftDescription = "The MiG-21M is an export version of the MiG-21S used by Egypt.";
	}
}

public class MiG_21M_SY : MiG_21M
{
	public MiG_21M_SY()
	{
		Show = true;
		Name = "MiG-21M_SY";
		Side = Simulation.Sides.SYRIA;
		ProdStart = 1973;
		ProdEnd = 1982;
		PublicLifeSpan = 1;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
		AircraftDescription = "The MiG-21M is an export version of the MiG-21S given to Syria from East Germany.";
	}
}

/// <summary>
/// Base MiG-21PF model. It has no gun variant: WeaponVariants is never set. It adds slat and elevon
/// settings, and it does not set NoDemandNewHardpoint, so its value comes from ValleRa.Aircraft.
/// </summary>
public class MiG_21PF : ValleRa.Aircraft
{
	/// <summary>
	/// DragChuteMaxKPH is 120 here and in MiG_21PFM, against 150 in the two M-series bases.
	/// ExternalTankStations is 1 rather than 2.
	/// </summary>
	public MiG_21PF() /* MiG-21PF */
	{
		// General Properties
		Show = true;
		Name = "MiG-21PF";
		InfoName = "MiG-21PF 'Fishbed-D'";
		Side = Simulation.Sides.SOVIET;
		ProdStart = 1962;
		ProdEnd = 1971;
		PublicLifeSpan = 3;
		HasNoseGear = true;
		SlatPitchBias = 1;
		ElevonSpeedBias = 8.5;
		MaxGForce = 7;
		SlatEffectiveness = 0.9;
		DragChuteDragFactor = 0.4;
		DragChuteDeployTime = 2;
		DragChuteReleaseTime = 2;
		DragChuteMaxKPH = 120;
		ExtraWeight = 391;
		WingEfficiency = 0.96;
		MaxTurnAOA = 21;
		KtsPerGee = 4;
		WingDigitalRollRate = 7.54;

		AircraftDescription = "The MiG-21PF is a limited all-weather interceptor version of the MiG-21.";

		EmptyWeight = 5256;
		MaxWeight = 2280.3;
		MaxFuelWeight = 34375.8;

		FuselageFuelCapacity = 4753;
		MaxWeaponWeight = 37731;

		// Flight Control Surfaces
		ControlSurfaceMaximumSpeed = 23;

		EngineExpansion = 7.15;
		EngineAtomizationTime = 4;
		EngineAtomizationThrust = 7.8;

		// ACM DATA
		LiftCoefficientFactor = 361.11; 
		ZeroLiftAOAInit = 2.048;
		OswaldsFactor = 0.98;
		EnergyBleedAdjustment = 19000;
		ServiceCeiling = 14020.8;

		RollCoefficientPositive = -0.0474;
		RollCoefficientNegative = 3.2413;
		RollDampingCoefficient = 0.0172;

		YawCoefficientPositive = -15.3311;

		YawCoefficientRudderFactor = -1.5162;

		PitchCoefficient = -0.7143;

		LiftCoefficientPositive = -0.0451;
		LiftCoefficientFlapsMaximumSpeed = -0.1932;

		DragCoefficientPositive = 0.0483;
		DragCoefficientNegative = 0.231;
		DragCoefficientInducedFactorBonus = 0.0046;
		PitchDampingCoefficient = -2.286;

		AileronBaseEffectiveness = 0.617;
		LowSpeedFlightMinimumElevatorEffectiveness = 0.15;
		AileronBaseMaxEffectDegrees = 26.66;
		LowSpeedFlightSpeed = 240;
		MinimumFlightSpeed = 177.1;

		double[] aerofoilData = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.012, 1.023, 1.023, 1.934, 2.052, 2.079, 2.106, 2.118, 2.104, 2.095, 2.086, 2.069, 2.040, 2.008, 1.976 };
		HasAerofoilData = true;

		MaximumGearDrag = 60016.7;
		MaximumBrakeDrag = 38736.3;

		// The induced drag table has 35 entries, the longest in the file, and is shared with
		// MiG_21PFM. It matches the M-series tables through index 18.
		double[] machCoefficientData = new double[] { // lift induced drag Cd change
			1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291, 0.254, 0.221, 0.193, 0.167, 0.144, 0.125, 0.107, 0.092, 0.079, 0.067, 0.057, 0.049, 0.041, 0.034, 0.000
		};

		double[] machLiftCoefficientData = new double[] { // Cl
			1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0.000
		};

		double[] machPitchCoefficientData = new double[] { // Cm
			1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.000
		};

		double stallAOAStart = 0;
		double stallAOAStep = 0.1;

		// The stall table leaves 1.000 one index earlier than the other bases: 0.996 at index 6.
		// It settles at 0.806 from index 10.
		double[] machAOACoefficientData = new double[] { // Stall AOA
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.996, 0.979, 0.959, 0.959, 0.806, 0.806, 0.806, 0.806, 0.806, 0.806, 0.806, 0.806, 0.806, 0.806, 0.806, 0.806
		};

		double maxGStart = 0;
		double maxGStep = 0.1;

		// This Max G table has 22 entries. The other three bases carry a 23rd entry that repeats
		// 0.312.
		double[] machMaxGCoefficientData = new double[] { // Max G
			1.287, 1.269, 1.215, 1.126, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312
		};

		// Weapons
		HardPointStations = new string[] { "AA-2" };
		// The two positions are the same coordinates as the inner pair of MiG_21M's four, and the
		// count of 2 matches them.
		WeaponStations = new int[] { 2 };
		WeaponPositions = new Vector3D[2]
		{
			new Vector3D(-2.103, -0.405, -0.508), // m
			new Vector3D(2.103, -0.405, -0.508) // m
		};

		ExternalTanksDescription = "RP-21";
		ExternalTanksCapacity = 7500;
		ExternalTankStations = 1;

		// Minimal 3D Mount Data
		GunMount = new Vector3D(3.627, -3.028, -0.193);

		// 3D Model Requirements
		GearPositions = new Vector3D[1];
		GearPositions[0] = new Vector3D(0, -6, 0); // Gear wheels

		InitFlightModel();
		SetAerofoilData(aerofoilData);
		StallAOACurve.Set(stallAOAStep, stallAOAStart, machAOACoefficientData, false);
		MaxGCurve.Set(maxGStep, maxGStart, machMaxGCoefficientData, false);
		InducedDragCurve.Set(609.6, 0, machCoefficientData, false);
		LiftCurve.Set(0.1, 0, machLiftCoefficientData, false);
		LiftCurve.MultiplyValues(MaximumGearDrag);
		PitchCurve.Set(0.1, 0, machPitchCoefficientData, false);
		PitchCurve.MultiplyValues(MaximumBrakeDrag);
		FinishFlightModel();
	}
}



public class MiG_21PFM : ValleRa.Aircraft
{
	/// <summary>
	/// A stand-alone base like MiG_21PF, not derived from it, so every shared value such as the
	/// induced drag table is repeated here. Unlike MiG_21PF, it sets no slat or elevon values.
	/// </summary>
	public MiG_21PFM() /* MiG-21PFM */
	{
		// General Properties
		Show = true;
		Name = "MiG-21PFM";
		InfoName = "MiG-21PFM 'Fishbed-F'";
		Side = Simulation.Sides.SOVIET;
		ProdStart = 1964;
		ProdEnd = 1973;
		PublicLifeSpan = 4;
		HasNoseGear = true;
		MaxGForce = 7;
		DragChuteDragFactor = 0.4;
		DragChuteDeployTime = 2;
		DragChuteReleaseTime = 2;
		DragChuteMaxKPH = 120;
		ExtraWeight = 391;
		WingEfficiency = 0.96;
		MaxTurnAOA = 21;
		KtsPerGee = 4;
		WingDigitalRollRate = 7.54;

		AircraftDescription = "The MiG-21PFM is an improved version of the MiG-21PF with a gun pod.";

		EmptyWeight = 5383;
		MaxWeight = 2197.4;
		MaxFuelWeight = 35206.4;

		FuselageFuelCapacity = 4867.9;
		MaxWeaponWeight = 38642.7;

		// Flight Control Surfaces
		ControlSurfaceMaximumSpeed = 23;

		EngineExpansion = 7.15;
		EngineAtomizationTime = 4;
		EngineAtomizationThrust = 8.5;

		// ACM DATA
		LiftCoefficientFactor = 361.11;
		ZeroLiftAOAInit = 2.1;
		OswaldsFactor = 0.98;

		EnergyBleedAdjustment = 19000;
		ServiceCeiling = 14020.8;

		RollCoefficientPositive = -0.0486;
		RollCoefficientNegative = 3.2413;
		RollDampingCoefficient = 0.0173;

		YawCoefficientPositive = -15.3311;

		YawCoefficientRudderFactor = -1.5162;

		PitchCoefficient = -0.7634;

		LiftCoefficientPositive = -0.0534;
		LiftCoefficientFlapsMaximumSpeed = -0.1941;

		DragCoefficientPositive = 0.0555;
		DragCoefficientNegative = 0.2439;
		DragCoefficientInducedFactorBonus = 0.0085;
		PitchDampingCoefficient = -2.3823;

		AileronBaseEffectiveness = 0.617;
		LowSpeedFlightMinimumElevatorEffectiveness = 0.15;
		AileronBaseMaxEffectDegrees = 26.66;
		LowSpeedFlightSpeed = 240;
		MinimumFlightSpeed = 177.1;

		double[] aerofoilData = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.012, 1.023, 1.023, 1.945, 2.062, 2.088, 2.116, 2.127, 2.113, 2.105, 2.096, 2.079, 2.050, 2.018, 1.987 };
		HasAerofoilData = true;

		MaximumGearDrag = 60556.1;
		MaximumBrakeDrag = 38245.9;

		double[] machCoefficientData = new double[] { // lift induced drag Cd change
			1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291, 0.254, 0.221, 0.193, 0.167, 0.144, 0.125, 0.107, 0.092, 0.079, 0.067, 0.057, 0.049, 0.041, 0.034, 0.000
		};

		double[] machLiftCoefficientData = new double[] { // Cl
			1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0.000
		};

		double[] machPitchCoefficientData = new double[] { // Cm
			1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.000
		};

		double stallAOAStart = 0;
		double stallAOAStep = 0.1;

		double[] machAOACoefficientData = new double[] { // Stall AOA
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.983, 0.963, 0.963, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809
		};

		double maxGStart = 0;
		double maxGStep = 0.1;

		double[] machMaxGCoefficientData = new double[] { // Max G
			1.287, 1.269, 1.215, 1.126, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312, 0.312
		};

		// Weapons
		HardPointStations = new string[] { "AA-2" };
		WeaponStations = new int[] { 2 };
		WeaponPositions = new Vector3D[2]
		{
			new Vector3D(-2.103, -0.405, -0.508), // m
			new Vector3D(2.103, -0.405, -0.508) // m
		};

		// GP_GP9 is this base's single gun variant, mounted at a different WeaponVariantPosition
		// from the M-series gun. HasSightingWeaponVariant is set only in this class within this
		// file.
		WeaponVariants = new string[] { "GP_GP9" };
		WeaponVariantStations = new int[] { 1 };
		HasSightingWeaponVariant = true;

		WeaponVariantPosition = new Vector3D[1] { new Vector3D(0, 1.88, -0.72) };
		GunRounds = 200;

		ExternalTanksDescription = "RP-21M";
		// A tank capacity of 8500 against 7500 in the other three bases, with one tank station as
		// in MiG_21PF.
		ExternalTanksCapacity = 8500;
		ExternalTankStations = 1;

		// Minimal 3D Mount Data
		GunMount = new Vector3D(3.627, -3.028, -0.193);

		// 3D Model Requirements
		GearPositions = new Vector3D[1];
		GearPositions[0] = new Vector3D(0, -6, 0); // Gear wheels

		InitFlightModel();
		SetAerofoilData(aerofoilData);
		StallAOACurve.Set(stallAOAStep, stallAOAStart, machAOACoefficientData, false);
		MaxGCurve.Set(maxGStep, maxGStart, machMaxGCoefficientData, false);
		InducedDragCurve.Set(609.6, 0, machCoefficientData, false);
		LiftCurve.Set(0.1, 0, machLiftCoefficientData, false);
		LiftCurve.MultiplyValues(MaximumGearDrag);
		PitchCurve.Set(0.1, 0, machPitchCoefficientData, false);
		PitchCurve.MultiplyValues(MaximumBrakeDrag);
		FinishFlightModel();
	}

	/// <summary>
	/// The this() call runs the full parameterless constructor, including FinishFlightModel, before
	/// Reflector is assigned. The four MiG_21PFM variants call the parameterless base and never set
	/// Reflector, so they keep its ValleRa.Aircraft default.
	/// </summary>
	public MiG_21PFM(bool IR)
      : this()
	{
		Reflector = IR;
	}
}

public class MiG_21PFM_DZ : MiG_21PFM /* MiG_21PF - 1968 */
{
	/// <summary>
	/// Sets no AircraftDescription, so the MiG_21PFM text "improved version of the MiG-21PF with a
	/// gun pod" stays in place. The same applies to the other three MiG_21PFM variants.
	/// </summary>
	public MiG_21PFM_DZ()
	{
		Show = true;
		Name = "MiG-21PFM_DZ";
		Side = Simulation.Sides.ALGERIA;
		ProdStart = 1968;
		ProdEnd = 1982;
		PublicLifeSpan = 1;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
	}
}

public class MiG_21PFM_EG : MiG_21PFM /* MiG_21PF */
{
	/// <summary>
	/// Leaves NoDemandNewHardpoint unassigned, and MiG_21PFM never sets it either, so it keeps the
	/// ValleRa.Aircraft default; MiG_21PF_EG is in the same position.
	/// </summary>
	public MiG_21PFM_EG()
	{
		Show = true;
		Name = "MiG-21PFM_EG";
		Side = Simulation.Sides.EGYPT;
		ProdStart = 1966;
		ProdEnd = 1978;
		PublicLifeSpan = 3;
		// Specific Weapons
		UnlockedWeapons = true;
	}
}

public class MiG_21PFM_IQ : MiG_21PFM /* MiG_21PFM_IQ */
{
	public MiG_21PFM_IQ()
	{
		Show = true;
		Name = "MiG-21PFM_IQ";
		Side = Simulation.Sides.IRAQ;
		ProdStart = 1969;
		ProdEnd = 1991;
		PublicLifeSpan = 3;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
	}
}

public class MiG_21PFM_SY : MiG_21PFM
{
	/// <summary>
	/// Identity, timeline and flags only. The GP_GP9 gun variant and two-station loadout come
	/// unchanged from MiG_21PFM.
	/// </summary>
	public MiG_21PFM_SY()
	{
		Show = true;
		Name = "MiG-21PFM_SY";
		Side = Simulation.Sides.SYRIA;
		ProdStart = 1968;
		ProdEnd = 1982;
		PublicLifeSpan = 4;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
	}
}

public class MiG_21PF_DZ : MiG_21PF /* MiG_21PF - 1966 */
{
	/// <summary>
	/// Derives from MiG_21PF, so it has no gun variant and keeps the slat and elevon values that
	/// only that base assigns.
	/// </summary>
	public MiG_21PF_DZ()
	{
		Show = true;
		Name = "MiG-21PF_DZ";
		Side = Simulation.Sides.ALGERIA;
		ProdStart = 1966;
		ProdEnd = 1973;
		PublicLifeSpan = 2;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
	}
}

public class MiG_21PF_EG : MiG_21PF /* MiG_21PF */
{
	public MiG_21PF_EG()
	{
		Show = true;
		Name = "MiG-21PF_EG";
		Side = Simulation.Sides.EGYPT;
		ProdStart = 1964;
		ProdEnd = 1967;
		PublicLifeSpan = 3;
		// Specific Weapons
		UnlockedWeapons = true;
	}
}

public class MiG_21PF_IQ : MiG_21PF /* MiG_21PF_IQ */
{
	public MiG_21PF_IQ()
	{
		// Shares PublicLifeSpan 2 with MiG_21PF_DZ and MiG_21PF_SY, while MiG_21PF_EG keeps the
		// base value of 3.
		Show = true;
		Name = "MiG-21PF_IQ";
		Side = Simulation.Sides.IRAQ;
		ProdStart = 1966;
		ProdEnd = 1991;
		PublicLifeSpan = 2;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
	}
}

public class MiG_21PF_SY : MiG_21PF /* MiG_21PF */
{
	/// <summary>
	/// Like the other three MiG_21PF variants, it changes only identity, side, timeline and loadout
	/// flags. The flight model, weapons and tanks all come from MiG_21PF.
	/// </summary>
	public MiG_21PF_SY()
	{
		Show = true;
		Name = "MiG-21PF_SY";
		Side = Simulation.Sides.SYRIA;
		ProdStart = 1966;
		ProdEnd = 1973;
		PublicLifeSpan = 2;
		NoDemandNewHardpoint = true; /* 57mm rockets and old AAMs */
		// Specific Weapons
		UnlockedWeapons = true;
		AircraftDescription = "The MiG-21PF is a limited all-weather interceptor version of the MiG-21.";
	}
}
