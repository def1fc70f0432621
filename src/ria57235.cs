/*
 * Describes each aircraft type as an AircraftRecord subclass whose constructor only assigns
 * inherited fields and fills inherited tables, with variant types that derive from a base type and
 * change a few fields. Each base type's constructor keeps one order: scalar fields and weapon
 * arrays first, then InitDefaults, then the angle-dependent and drag tables, then any hinge-moment
 * setting, and PrecalcForAI last. Variant constructors chain through base(), so that whole
 * sequence, including PrecalcForAI, has already run before they overwrite fields such as _Prefab,
 * _Country, the year range and _NumSeat. Any field a variant does not assign keeps the value its
 * parent set.
 */
using ValleRa;
using ValleRa.Nations;
using ValleRa.Math;
/// <summary>
/// Builds its own engine-efficiency table and scales NGResPitchOnDrReverse, which no other type
/// here does; it assigns no _Engine, _TorqueCoef or CDOnStab0, unlike the other base types in this
/// document.
/// </summary>
public class Ouragan53 : AircraftRecord
{	//<ctor> _Prefab: Ouragan_53
	/// <summary>
	/// base() runs first, so every assignment below replaces whatever AircraftRecord's constructor
	/// put there.
	/// </summary>
	public Ouragan53() : base()
	{
		_Prefab = "Ouragan_53";
		_Name = "Ouragan";
		_Country = Country.FRANCE;
		_YearAppear = 1953;
		_YearExpire = 1958;
		_NumSeat = 2;
		_IsPlayable = true;
		_ElevatorControlSpeed = 1.0;
		_AileronControlSpeed = 0.2;
		_RudderControlSpeed = 1.0;
		_Flaps = 2.0;
		_FlapsSpeed = 120.0;
		_FlapsCanFire = false;
		_ClMaxFlapsCoefficient = 1.05;
		_Model = "Ouragan";
		_EmptyWeight = 20.0;
		_MaxSpeed = 4.0;
		_HoursWeight = 8.83;
		_MaxFuelSupply = 4142.0;
		_MaxSpeedAlt = 1931.2;
		_Length = 17214.2;
		_MaxPowerAlt = 45011.1;
		_Alt0MaxSpeed = 50047.8;
		_WingArea = 23.8;
		_Span = 13.16;
		_MeanChord = 1.81;
		_AspectRatio = 7.33;
		_CruiseSpeed = 261.11;
		_M = 0.827;
		_MDamaged = 0.827;
		_HMax = 14000.0;
		_FuelConsumptionPerSecond = -0.0186;
		_HEngineRate = 6.4252;
		_VMM0Inv = 0.0147;
		_ClOnMaxX = -21.1241;
		_CdOnMaxX = -4.0002;
		_DCdOnDClSqrOnMax = -0.8071;
		_DCmOnDClOnMax = -0.1304;
		_DCmOnDClOnMin = -0.4605;
		_DCmOnDnOnMax = 0.0221;
		_DCdOnDnSqrOnMax = 0.1478;
		_DCmOnDrOnMax = -0.0117;
		_DCmOnDdPsOnMax = -0.8697;
		_Blend = 0.55;
		_MaxAlpha = 0.25;
		__WingSpan = 17.41;
		_PitchInertia = 165.54;
		_RollInertia = 177.12;
		_IsSupersonic = false;
		// Must be assigned before NGResPitchOnDrReverse.MultiplyValues reads it further down.
		_OptimalVelocity = 22261.1;
		// Created with new here, while the tables after InitDefaults are filled in place with Set;
		// its 26 values use the same first two Set arguments and the same count as this type's
		// CdOnDrReverse list.
		_EngineEfficiencyOnAltitude = new Table1D();
		_EngineEfficiencyOnAltitude.Set(609.6, 0.0, new double[] { 0.767, 0.772, 0.777, 0.781, 0.785, 0.788, 0.791, 0.793, 0.795, 0.796, 0.796, 0.797, 0.796, 0.795, 0.794, 0.791, 0.789, 0.785, 0.827, 0.822, 0.814, 0.806, 0.785, 0.707, 0.512, 0.0 }, false);
		// _Weapons and _NumWeaponPacks are parallel: one entry per weapon type and the number of
		// packs for it; here one type with 4 packs matches the 4 _GunPodOffset entries.
		_Weapons = new string[] { "20MM_HS404" };
		_NumWeaponPacks = new int[] { 4 };
		_GunSystemPowerSupplyRate = 500;
		// Offsets come in pairs that differ only in the sign of X.
		_GunPodOffset = new Vector3D[]
		{
			new Vector3D(-0.461, 3.668, -0.426),
			new Vector3D(0.461, 3.668, -0.426),
			new Vector3D(-0.283, 3.835, -0.538),
			new Vector3D(0.283, 3.835, -0.538)
		};
		_SmokeOffset = new Vector3D(6.758, -2.383, -0.079);
		_TransportOffset = new Vector3D[]
		{
			new Vector3D(0.0, -4.159, 0.0)
		};
		// Called after all scalar fields and weapon arrays above are set, and before any table
		// below is filled.
		InitDefaults();
		// Thirteen entries, the same count as the _DaOnAlpha list below; the other base types use
		// eleven for both.
		SetAlphaDependence(new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.966,
			0.974,
			1.179,
			3.059,
			18.711,
			15.111,
			12.073
		});
		_AilerOnAlpha.Set(0.12, 0.65, new double[] { 1.0, 0.964, 0.436, 0.0 }, false);
		_DaOnAlpha.Set(0.1, 0.0, new double[] { 1.226, 1.212, 1.17, 1.1, 1.0, 0.985, 0.978, 0.963, 0.787, 0.353, -0.004, -0.003, -0.003 }, false);
		CdOnDrReverse.Set(609.6, 0.0, new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.503, 0.463, 0.426, 0.391, 0.359, 0.33, 0.335, 0.285, 0.242, 0.204, 0.172, 0.144, 0.119, 0.0 }, false);
		NGResPitchOnDrReverse.Set(0.1, 0.0, new double[] { 1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 0.0 }, false);
		// Scales the values just set by _OptimalVelocity, so 1.0 becomes 22261.1 and 0.966 becomes
		// about 21504.2; it has to follow the Set call, since Set loads the values it scales.
		NGResPitchOnDrReverse.MultiplyValues(_OptimalVelocity);
		// Called last so it runs after every field and table above is set; subclasses that assign
		// fields afterwards do not call it again.
		PrecalcForAI();
	}
}
/// <summary>
/// Keeps Ouragan53's _Name, physics values, weapons and tables; only identity, country, years,
/// seats, model and text change.
/// </summary>
public class OuraganIL : Ouragan53
{	//<ctor> _Prefab: Ouragan_IL
	/// <summary>
	/// The whole Ouragan53 constructor, including InitDefaults and PrecalcForAI, finishes before
	/// these assignments.
	/// </summary>
	public OuraganIL() : base()
	{
		// Set to false here, while every other variant type in this document sets it to true.
		_FakeEnabled = false;
		_Prefab = "Ouragan_IL";
		_Country = Country.ISRAEL;
		_YearAppear = 1955;
		_YearExpire = 1968;
		_NumSeat = 3;
		_IsControlEnabledInCampaign = true;
		_Model = "Ouragan_IL";
		_Info = "The Ouragan is purchased as a stop-gap measure to counter the more advanced MiG-15 used by Arab air forces.";
	}
}
/// <summary>
/// Adds an _Engine with MaxPower, _TorqueCoef, CDOnStab0 and a hinge-moment coefficient, none of
/// which Ouragan53 sets.
/// </summary>
public class P51D : AircraftRecord
{	//<ctor> _Prefab: P-51D
	public P51D() : base()
	{
		_Prefab = "P-51D";
		_Name = "F-51D Mustang";
		_Country = Country.USAF;
		_YearAppear = 1945;
		_YearExpire = 1953;
		_NumSeat = 4;
		// P51DIL sets this back to true after this constructor has run.
		_CanCooldownEngineOnGround = false;
		_EngineStartTime = 12.0;
		_ElevatorControlSpeed = 1.0;
		_AileronControlSpeed = 0.25;
		_RudderControlSpeed = 1.0;
		_Flaps = 2.0;
		_FlapsSpeed = 180.0;
		_HDefault = 408.2;
		_EmptyWeight = 18.5;
		_MaxSpeed = 4.0;
		_LoadingScreen = "loading_p51";
		_HoursWeight = -6.41;
		_Info = "The F-51D (originally P-51D) of the World War II fame is used for ground-attack roles after the war.";
		_MaxFuelSupply = 3480.5;
		_MaxSpeedAlt = 829.7;
		_Length = 12141.0;
		_MaxPowerAlt = 7966.0;
		_Alt0MaxSpeed = 17116.2;
		_WingArea = 22.31;
		_Span = 11.29;
		_MeanChord = 2.02;
		_AspectRatio = 8.0;
		_CruiseSpeed = 162.72;
		_M = 0.625;
		_MDamaged = 0.625;
		_HMax = 12770.0;
		_FuelConsumptionPerSecond = 0.045;
		_HEngineRate = 5.9746;
		_VMM0Inv = 0.0109;
		_VYMaxCoef = 0.0161;
		_ClOnMaxX = -13.7302;
		_CdOnMaxX = -2.3506;
		_DCdOnDClSqrOnMax = -0.4144;
		_DCmOnDClOnMax = -0.1275;
		_DCmOnDClOnMin = -0.412;
		_DCmOnDnOnMax = 0.0498;
		_DCdOnDnSqrOnMax = 0.1117;
		_DCmOnDrOnMax = -0.0129;
		_DCmOnDdPsOnMax = -0.3542;
		_DCmOnDsOnMax = -0.4229;
		__WingSpan = 14.2;
		_PitchInertia = 95.22;
		_RollInertia = 130.27;
		_IsSupersonic = false;
		_Engine = new AircraftRecord.EngineInfo();
		_Engine.MaxPower = 1282603.828;
		_IsJet = false;
		CDOnStab0 = -0.2272;
		_TorqueCoef = 0.0297;
		// One weapon type with six packs, matching the six _GunPodOffset entries in three mirrored
		// pairs.
		_Weapons = new string[] { "50CAL_M2" };
		_NumWeaponPacks = new int[] { 6 };
		_GunSystemPowerSupplyRate = 1880;
		_GunPodOffset = new Vector3D[]
		{
			new Vector3D(-2.13, 0.59, -0.49),
			new Vector3D(2.13, 0.59, -0.49),
			new Vector3D(-2.3, 0.58, -0.47),
			new Vector3D(2.3, 0.58, -0.47),
			new Vector3D(-2.47, 0.51, -0.46),
			new Vector3D(2.47, 0.51, -0.46)
		};
		_SmokeOffset = new Vector3D(5.63, -0.374, -0.21);
		InitDefaults();
		// Eleven entries, the same count as the _DaOnAlpha list two lines down.
		SetAlphaDependence(new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.951, 0.959, 0.964, 0.964, 49.738 });
		_AilerOnAlpha.Set(0.14, 0.59, new double[] { 1.0, 0.98, 0.086, 0.0 }, false);
		_DaOnAlpha.Set(0.1, 0.0, new double[] { 1.237, 1.223, 1.179, 1.105, 1.0, 0.861, 0.686, 0.471, 0.401, 0.401, 1.725 }, false);
		// The same list appears unchanged in Spitfire22, Spitfire9c and Spitfire9e.
		CdOnDrReverse.Set(609.6, 0.0, new double[] { 1.0, 1.014, 1.028, 1.042, 0.984, 0.916, 0.878, 0.888, 0.897, 0.906, 0.875, 0.813, 0.75, 0.688, 0.626, 0.564, 0.502, 0.44, 0.378, 0.284, 0.191, 0.098, 0.0 }, false);
		// Comes after the tables and before PrecalcForAI, the order every type that calls it uses.
		SetHingeMomentCoef(3.4);
		PrecalcForAI();
	}
}
/// <summary>
/// Also replaces _Name, and reverses the parent's _CanCooldownEngineOnGround = false.
/// </summary>
public class P51DIL : P51D
{	//<ctor> _Prefab: P-51D_IL
	public P51DIL() : base()
	{
		_FakeEnabled = true;
		_Prefab = "P-51D_IL";
		_Name = "P-51D Mustang";
		_Country = Country.ISRAEL;
		_YearAppear = 1948;
		_YearExpire = 1956;
		_NumSeat = 1;
		_CanCooldownEngineOnGround = true;
		_IsControlEnabledInCampaign = true;
		_Info = "The P-51D is sold to Israel second-hand from Sweden.";
	}
}
/// <summary>
/// Only type here that sets _PullAllowMin together with KGunHandle, SearchlightRadius and
/// _WheelFriction.
/// </summary>
public class S199 : AircraftRecord
{	//<ctor> _Prefab: S199
	public S199() : base()
	{
		_Prefab = "S199";
		_Name = "S-199";
		_Country = Country.CZECH_OLD;
		_YearAppear = 1945;
		_YearExpire = 1953;
		_NumSeat = 1;
		_EngineStartTime = 12.0;
		_ElevatorControlSpeed = 0.9;
		_PullAllowMin = 0.7;
		_AileronControlSpeed = 0.25;
		_RudderControlSpeed = 1.0;
		_Flaps = 1.5;
		_FlapsSpeed = 90.0;
		_EmptyWeight = 18.5;
		_MaxSpeed = 4.0;
		_LoadingScreen = "loading_p51";
		_HoursWeight = -6.11;
		_Info = "The S-199, nicknamed Mezek (Mule), is a version of the German Bf.109 built in Czechoslovakia.";
		_MaxFuelSupply = 2650.0;
		_MaxSpeedAlt = 325.9;
		_Length = 7663.0;
		_MaxPowerAlt = 4682.5;
		_Alt0MaxSpeed = 10403.2;
		_WingArea = 16.2;
		_Span = 9.92;
		_MeanChord = 1.63;
		_AspectRatio = 6.8;
		_CruiseSpeed = 176.94;
		_M = 0.52;
		_MDamaged = 0.52;
		_HMax = 8686.0;
		_FuelConsumptionPerSecond = 0.01;
		_HEngineRate = 5.7888;
		_VMM0Inv = 0.0113;
		_VYMaxCoef = 0.0142;
		_ClOnMaxX = -13.7561;
		_CdOnMaxX = -3.7597;
		_DCdOnDClSqrOnMax = -0.4521;
		_DCmOnDClOnMax = -0.1158;
		_DCmOnDClOnMin = -0.4206;
		_DCmOnDnOnMax = 0.0288;
		_DCdOnDnSqrOnMax = 0.1624;
		_DCmOnDrOnMax = -0.0147;
		_DCmOnDdPsOnMax = -0.7014;
		// Derived from _MeanChord, so it must come after that assignment: -1.63 × 0.24 = -0.3912.
		_DCmOnDsOnMax = -_MeanChord * 0.24;
		__WingSpan = 18.98;
		_PitchInertia = 121.96;
		_RollInertia = 117.36;
		_WheelFriction = 1.5;
		_IsSupersonic = false;
		_Engine = new AircraftRecord.EngineInfo();
		_Engine.MaxPower = 985815.2677999999;
		_IsJet = false;
		CDOnStab0 = -0.1745;
		_TorqueCoef = 0.0378;
		// Two weapon types with two packs each, so _GunPodOffset holds 2 + 2 = 4 entries.
		_Weapons = new string[] { "13MM_MG131", "20MM_MG151" };
		_NumWeaponPacks = new int[] { 2, 2 };
		_GunSystemPowerSupplyRate = 870;
		_GunPodOffset = new Vector3D[]
		{
			new Vector3D(-0.2, 1.2, 0.5),
			new Vector3D(0.2, 1.2, 0.5),
			new Vector3D(-2.16, 1.16, -0.43),
			new Vector3D(2.16, 1.16, -0.43)
		};
		KGunHandle = new TablePair(new double[,]
			{
				{ 13.5, 0.0 },
				{ 14.5, 1.0 }
			}, false);
		// The factor equals π/180, the degrees-to-radians ratio; for example 13.5 × π/180 ≈
		// 0.2356.
		KGunHandle.MultiplyScale(0.017453292519943295);
		SearchlightRadius = 2.0;
		_SmokeOffset = new Vector3D(4.904, -0.126, 0.078);
		InitDefaults();
		SetAlphaDependence(new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.96, 0.964, 0.964, 52.402 });
		_AilerOnAlpha.Set(0.14, 0.58, new double[] { 1.0, 0.98, 0.075, 0.0 }, false);
		_DaOnAlpha.Set(0.1, 0.0, new double[] { 1.236, 1.222, 1.178, 1.105, 1.0, 0.861, 0.686, 0.47, 0.314, 0.248, 0.029 }, false);
		CdOnDrReverse.Set(609.6, 0.0, new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.995, 0.946, 0.898, 0.849, 0.801, 0.752, 0.704, 0.655, 0.606, 0.0 }, false);
		SetHingeMomentCoef(3.0);
		PrecalcForAI();
	}
}
/// <summary>
/// Keeps S199's weapons, KGunHandle and all tables; _Name and _Info are replaced along with
/// identity, country and years.
/// </summary>
public class S199IL : S199
{	//<ctor> _Prefab: S199_IL
	public S199IL() : base()
	{
		_FakeEnabled = true;
		_Prefab = "S199_IL";
		_Name = "S-199 Sakeen";
		_Country = Country.ISRAEL;
		_YearAppear = 1948;
		_YearExpire = 1949;
		_NumSeat = 1;
		_IsControlEnabledInCampaign = true;
		_Info = "The S-199 Sakeen (Knife) is a version of the Messerschmitt Bf.109 built in Czechoslovakia.";
	}
}
/// <summary>
/// Same constructor order as P51D, with a single weapon type of four packs.
/// </summary>
public class Spitfire22 : AircraftRecord
{	//<ctor> _Prefab: Spitfire22
	public Spitfire22() : base()
	{
		_Prefab = "Spitfire22";
		_Name = "Spitfire F.22";
		_Country = Country.RAF;
		_YearAppear = 1945;
		_YearExpire = 1948;
		_NumSeat = 1;
		_EngineStartTime = 12.0;
		_ElevatorControlSpeed = 1.0;
		_AileronControlSpeed = 0.25;
		_RudderControlSpeed = 1.0;
		_Flaps = 1.5;
		_FlapsSpeed = 120.0;
		_EmptyWeight = 18.5;
		_MaxSpeed = 4.0;
		_LoadingScreen = "loading_p51";
		_HoursWeight = -6.73;
		_Info = "The Spitfire F.22 is a late war development of the Spitfire with more powerful engine and guns.";
		_MaxFuelSupply = 3247.8;
		_MaxSpeedAlt = 606.0;
		_Length = 11237.3;
		_MaxPowerAlt = 7018.0;
		_Alt0MaxSpeed = 15432.0;
		_WingArea = 21.8;
		_Span = 10.97;
		_MeanChord = 1.99;
		_AspectRatio = 8.0;
		_CruiseSpeed = 174.35;
		_M = 0.642;
		_MDamaged = 0.642;
		_HMax = 13106.0;
		_HEngineRate = 6.0933;
		_VMM0Inv = 0.0138;
		_VYMaxCoef = 0.016;
		_ClOnMaxX = -14.6408;
		_CdOnMaxX = -3.25;
		_DCdOnDClSqrOnMax = -0.3759;
		_DCmOnDClOnMax = -0.1155;
		_DCmOnDClOnMin = -0.4122;
		_DCmOnDnOnMax = 0.098;
		_DCdOnDnSqrOnMax = 0.1748;
		_DCmOnDrOnMax = -0.0206;
		_DCmOnDdPsOnMax = -0.5497;
		// -1.99 × 0.18 = -0.3582, so this must follow the _MeanChord assignment.
		_DCmOnDsOnMax = -_MeanChord * 0.18;
		__WingSpan = 11.19;
		_PitchInertia = 154.6;
		_RollInertia = 119.62;
		_IsSupersonic = false;
		_Engine = new AircraftRecord.EngineInfo();
		_Engine.MaxPower = 1517499.2965;
		_IsJet = false;
		CDOnStab0 = -0.1901;
		_TorqueCoef = 0.051;
		_Weapons = new string[] { "20MM_HISPANO5" };
		_NumWeaponPacks = new int[] { 4 };
		_GunSystemPowerSupplyRate = 600;
		_GunPodOffset = new Vector3D[]
		{
			new Vector3D(-2.38, 1.51, -0.46),
			new Vector3D(2.38, 1.51, -0.46),
			new Vector3D(-2.19, 1.78, -0.47),
			new Vector3D(2.19, 1.78, -0.47)
		};
		_SmokeOffset = new Vector3D(5.39, -0.044, -0.189);
		InitDefaults();
		SetAlphaDependence(new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.967, 0.978, 0.978, 35.65 });
		_AilerOnAlpha.Set(0.13, 0.61, new double[] { 1.0, 0.975, 0.129, 0.0 }, false);
		_DaOnAlpha.Set(0.1, 0.0, new double[] { 1.245, 1.23, 1.185, 1.109, 1.0, 0.857, 0.678, 0.46, 0.303, 0.24, 0.033 }, false);
		CdOnDrReverse.Set(609.6, 0.0, new double[] { 1.0, 1.014, 1.028, 1.042, 0.984, 0.916, 0.878, 0.888, 0.897, 0.906, 0.875, 0.813, 0.75, 0.688, 0.626, 0.564, 0.502, 0.44, 0.378, 0.284, 0.191, 0.098, 0.0 }, false);
		SetHingeMomentCoef(3.28);
		PrecalcForAI();
	}
}
/// <summary>
/// Keeps Spitfire22's _Name and _Info because it does not assign them.
/// </summary>
public class Spitfire22EG : Spitfire22
{	//<ctor> _Prefab: Spitfire22_EG
	public Spitfire22EG() : base()
	{
		_FakeEnabled = true;
		_Prefab = "Spitfire22_EG";
		_Country = Country.EGYPT_OLD;
		_YearAppear = 1949;
		_YearExpire = 1955;
		_NumSeat = 1;
		// The only variant in this document that sets _CanFireInCampaign.
		_CanFireInCampaign = true;
		_IsControlEnabledInCampaign = true;
	}
}
/// <summary>
/// Same overrides as Spitfire22EG apart from the country, years and _CanFireInCampaign.
/// </summary>
public class Spitfire22SY : Spitfire22
{	//<ctor> _Prefab: Spitfire22_SY
	public Spitfire22SY() : base()
	{
		_FakeEnabled = true;
		_Prefab = "Spitfire22_SY";
		_Country = Country.SYRIA;
		_YearAppear = 1949;
		_YearExpire = 1956;
		_NumSeat = 1;
		_IsControlEnabledInCampaign = true;
	}
}
/// <summary>
/// Mixed armament: two packs of the first weapon and four of the second give six offsets, each with
/// its own delay.
/// </summary>
public class Spitfire9c : AircraftRecord
{	//<ctor> _Prefab: Spitfire9c
	public Spitfire9c() : base()
	{
		_Prefab = "Spitfire9c";
		_Name = "Spitfire Mk.IXc";
		_Country = Country.RAF;
		_YearAppear = 1945;
		_YearExpire = 1946;
		_NumSeat = 4;
		_EngineStartTime = 10.0;
		_ElevatorControlSpeed = 0.9;
		_PullAllowMin = 0.8;
		_AileronControlSpeed = 0.25;
		_RudderControlSpeed = 1.0;
		_Flaps = 1.0;
		_FlapsSpeed = 90.0;
		_EmptyWeight = 18.5;
		_MaxSpeed = 4.0;
		_LoadingScreen = "loading_p51";
		_HoursWeight = -6.58;
		_Info = "TODO Spitfire Mk.IXc RAF";
		_MaxFuelSupply = 2915.0;
		_MaxSpeedAlt = 296.9;
		_Length = 9437.3;
		_MaxPowerAlt = 6601.0;
		_Alt0MaxSpeed = 13770.8;
		_WingArea = 22.48;
		_Span = 11.23;
		_MeanChord = 2.04;
		_AspectRatio = 8.0;
		_CruiseSpeed = 150.21;
		_M = 0.58;
		_MDamaged = 0.58;
		_HMax = 12466.0;
		_HEngineRate = 5.6538;
		_VMM0Inv = 0.016;
		_VYMaxCoef = 0.0112;
		_ClOnMaxX = -10.3874;
		_CdOnMaxX = -2.002;
		_DCdOnDClSqrOnMax = -0.3389;
		_DCmOnDClOnMax = -0.0855;
		_DCmOnDClOnMin = -0.3861;
		_DCmOnDnOnMax = 0.0984;
		_DCdOnDnSqrOnMax = 0.1512;
		_DCmOnDrOnMax = -0.0148;
		_DCmOnDdPsOnMax = -0.4429;
		// -2.04 × 0.12 = -0.2448.
		_DCmOnDsOnMax = -_MeanChord * 0.12;
		__WingSpan = 11.19;
		_PitchInertia = 106.9;
		_RollInertia = 89.41;
		_IsSupersonic = false;
		_Engine = new AircraftRecord.EngineInfo();
		_Engine.MaxPower = 1282603.828;
		_IsJet = false;
		CDOnStab0 = -0.1356;
		_TorqueCoef = 0.0452;
		_Weapons = new string[] { "20MM_HISPANO2", "303CAL_BROWNING" };
		_NumWeaponPacks = new int[] { 2, 4 };
		_GunPodOffset = new Vector3D[]
		{
			new Vector3D(-2.05, 1.77, -0.49),
			new Vector3D(2.05, 1.77, -0.49),
			new Vector3D(-3.12, 0.76, -0.41),
			new Vector3D(3.12, 0.76, -0.41),
			new Vector3D(-3.78, 0.69, -0.34),
			new Vector3D(3.78, 0.69, -0.34)
		};
		// One delay per _GunPodOffset entry in the same order: the two 120 values line up with the
		// first weapon's two packs, the four 350 values with the second weapon's four.
		_WeaponPacksDelays = new int[] { 120, 120, 350, 350, 350, 350 };
		_SmokeOffset = new Vector3D(5.569, -0.109, -0.172);
		InitDefaults();
		SetAlphaDependence(new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.954, 0.966, 0.976, 0.976, 35.839 });
		_AilerOnAlpha.Set(0.13, 0.6, new double[] { 1.0, 0.976, 0.115, 0.0 }, false);
		_DaOnAlpha.Set(0.1, 0.0, new double[] { 1.239, 1.224, 1.18, 1.106, 1.0, 0.86, 0.684, 0.468, 0.399, 0.399, 0.11 }, false);
		CdOnDrReverse.Set(609.6, 0.0, new double[] { 1.0, 1.014, 1.028, 1.042, 0.984, 0.916, 0.878, 0.888, 0.897, 0.906, 0.875, 0.813, 0.75, 0.688, 0.626, 0.564, 0.502, 0.44, 0.378, 0.284, 0.191, 0.098, 0.0 }, false);
		// Only Spitfire9c and Spitfire9e fill this table, with identical arguments, between
		// CdOnDrReverse and SetHingeMomentCoef.
		_DaWingFoldOnAlpha.Set(67.06, 111.76, new double[] { 1.0, 0.35, 0.058, -0.233 }, false);
		SetHingeMomentCoef(3.28);
		PrecalcForAI();
	}
}
/// <summary>
/// _NumSeat drops from the parent's 4 to 2, and the start year stays the parent's 1945.
/// </summary>
public class Spitfire9cEG : Spitfire9c
{	//<ctor> _Prefab: Spitfire9c_EG
	public Spitfire9cEG() : base()
	{
		_FakeEnabled = true;
		_Prefab = "Spitfire9c_EG";
		_Country = Country.EGYPT_OLD;
		_YearAppear = 1945;
		_YearExpire = 1951;
		_NumSeat = 2;
		_IsControlEnabledInCampaign = true;
		_Info = "The Spitfire Mk.IXc is supplied to Egypt by Britain right after World War II.";
	}
}
/// <summary>
/// Same layout as Spitfire9c but with a 2 + 2 weapon split, so four offsets and four delays.
/// </summary>
public class Spitfire9e : AircraftRecord
{	//<ctor> _Prefab: Spitfire9e
	public Spitfire9e() : base()
	{
		_Prefab = "Spitfire9e";
		_Name = "Spitfire Mk.IXe";
		_Country = Country.RAF;
		_YearAppear = 1945;
		_YearExpire = 1946;
		_NumSeat = 4;
		_EngineStartTime = 10.0;
		_ElevatorControlSpeed = 0.9;
		_PullAllowMin = 0.8;
		_AileronControlSpeed = 0.25;
		_RudderControlSpeed = 1.0;
		_Flaps = 1.0;
		_FlapsSpeed = 90.0;
		_EmptyWeight = 18.5;
		_MaxSpeed = 4.0;
		_LoadingScreen = "loading_p51";
		_HoursWeight = -6.58;
		_Info = "TODO Spitfire Mk.IXe RAF";
		_MaxFuelSupply = 2983.1;
		_MaxSpeedAlt = 296.9;
		_Length = 9657.9;
		_MaxPowerAlt = 5281.8;
		_Alt0MaxSpeed = 12378.2;
		_WingArea = 21.46;
		_Span = 9.93;
		_MeanChord = 2.18;
		_AspectRatio = 8.0;
		_CruiseSpeed = 150.21;
		_M = 0.58;
		_MDamaged = 0.58;
		_HMax = 12466.0;
		_HEngineRate = 5.3208;
		_VMM0Inv = 0.0164;
		_VYMaxCoef = 0.0131;
		_ClOnMaxX = -10.6916;
		_CdOnMaxX = -2.3722;
		_DCdOnDClSqrOnMax = -0.354;
		_DCmOnDClOnMax = -0.1122;
		_DCmOnDClOnMin = -0.3549;
		_DCmOnDnOnMax = 0.0772;
		_DCdOnDnSqrOnMax = 0.1796;
		_DCmOnDrOnMax = -0.0187;
		_DCmOnDdPsOnMax = -0.5615;
		// -2.18 × 0.14 = -0.3052.
		_DCmOnDsOnMax = -_MeanChord * 0.14;
		__WingSpan = 11.19;
		_PitchInertia = 150.09;
		_RollInertia = 89.41;
		_IsSupersonic = false;
		_Engine = new AircraftRecord.EngineInfo();
		_Engine.MaxPower = 1282603.828;
		_IsJet = false;
		CDOnStab0 = -0.1326;
		_TorqueCoef = 0.0516;
		_Weapons = new string[] { "20MM_HISPANO2", "50CAL_M2" };
		_NumWeaponPacks = new int[] { 2, 2 };
		_GunPodOffset = new Vector3D[]
		{
			new Vector3D(-2.23, 1.77, -0.48),
			new Vector3D(2.23, 1.77, -0.48),
			new Vector3D(-2.05, 0.94, -0.52),
			new Vector3D(2.05, 0.94, -0.52)
		};
		// 120 for the first weapon's two packs and 250 for the second's two, in _GunPodOffset
		// order.
		_WeaponPacksDelays = new int[] { 120, 120, 250, 250 };
		_SmokeOffset = new Vector3D(4.989, -0.397, -0.247);
		InitDefaults();
		SetAlphaDependence(new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.967, 0.977, 0.977, 36.206 });
		_AilerOnAlpha.Set(0.13, 0.61, new double[] { 1.0, 0.973, 0.14, 0.0 }, false);
		_DaOnAlpha.Set(0.1, 0.0, new double[] { 1.25, 1.235, 1.188, 1.111, 1.0, 0.855, 0.674, 0.454, 0.297, 0.235, 0.059 }, false);
		CdOnDrReverse.Set(609.6, 0.0, new double[] { 1.0, 1.014, 1.028, 1.042, 0.984, 0.916, 0.878, 0.888, 0.897, 0.906, 0.875, 0.813, 0.75, 0.688, 0.626, 0.564, 0.502, 0.44, 0.378, 0.284, 0.191, 0.098, 0.0 }, false);
		_DaWingFoldOnAlpha.Set(67.06, 111.76, new double[] { 1.0, 0.35, 0.058, -0.233 }, false);
		SetHingeMomentCoef(3.28);
		PrecalcForAI();
	}
}
/// <summary>
/// Keeps Spitfire9e's _Name, weapons, delays and tables, and sets its own _Info.
/// </summary>
public class Spitfire9eIL : Spitfire9e
{	//<ctor> _Prefab: Spitfire9e_IL
	public Spitfire9eIL() : base()
	{
		_FakeEnabled = true;
		_Prefab = "Spitfire9e_IL";
		_Country = Country.ISRAEL;
		_YearAppear = 1948;
		_YearExpire = 1954;
		_NumSeat = 1;
		_IsControlEnabledInCampaign = true;
		_Info = "The Spitfire Mk.IXe is sold to Israel second-hand from Czechoslovakia.";
	}
}
