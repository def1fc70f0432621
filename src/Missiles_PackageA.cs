/*
 * Declares one MissileData subclass per missile type. Each constructor overwrites the base-class
 * defaults with that type's figures and ends by calling InitData. The order matters: InitData
 * reads Diameter, SeekerGimbleLimit, GuidanceType, MaxLaunchRange and Explosives to fill
 * DeployedArea, CosSeekerGimbleLimit and BlastRadius, and to shrink MaxLaunchRange for heat
 * seekers, so a field assigned after that call would leave those values stale. Fields a
 * constructor leaves alone keep the MissileData defaults, such as RailLaunched being true.
 */
using ValleRa.Math;

//BMS Missiles

public class MissileData_AA_2 : MissileData
{
	/// <summary>
	/// MaxLaunchRange of 4800 sits exactly at the heat-seeker ceiling in InitData, and the cap only
	/// applies above it, so the range stays 4800. CalculateMissileFirepower then gives 0.1 ×
	/// (65×70/10000 = 0.455) × √4.8 ≈ 2.191 × 0.25 for Rear60 × 0.5×(1+0.5) = 0.75, about 0.0187.
	/// </summary>
	public MissileData_AA_2 ()
	{
		isMissile = true;
		TypeName =						"AA-2";
		DisplayTextName =				"R-3S 'AA-2 Atoll-A'";
		Mass =							75.3;
		Diameter =						0.127;
		Length =						2.837;
		SubsonicDragCoeff =				0.632;
		SupersonicDragCoeff =			2.276;
		// InitData turns this into BlastRadius = (9.5 × 42000 × 1000 / 5000)^0.25 = 79800^0.25 ≈
		// 16.8 m. Because it is a fourth root, doubling the charge widens the radius by only about
		// 19 percent.
		Explosives =					9.5;
		FusingDistance =				0.5;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_Rear60;
		Accuracy =						65;
		MaxTurnRate =					12.0;
		MaxLaunchG =					2.0;
		LaunchReliability =				70;
		ArmingTime =					0.5;
		SeekerGimbleLimit =				25.0;
		SeekerTrackRate =				11.0;
		MinLaunchRange =				400.0;
		MaxLaunchRange =				4800.0;
		CounterCountermeasure =			50;
		NoiseRejection =				10;

		BoosterStart =					0;
		BoosterDuration =				2.5;
		BoosterAccel =					24;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}

public class MissileData_AA_2C : MissileData
{
	/// <summary>
	/// Radar_SemiActive scores 0.75 in CalculateMissileFirepower, three times the Rear60 factor of
	/// the AA-2. Its lower Accuracy and LaunchReliability cut the accuracy term to 50×60/10000 =
	/// 0.30.
	/// </summary>
	public MissileData_AA_2C ()
	{
		isMissile = true;
		TypeName =						"AA-2C";
		DisplayTextName =				"R-3R 'AA-2 Atoll-C'";
		Mass =							93.0;
		Diameter =						0.127;
		Length =						3.5;
		SubsonicDragCoeff =				0.702;
		SupersonicDragCoeff =			2.113;
		Explosives =					11.0;
		FusingDistance =				0.5;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						50;
		MaxTurnRate =					22.0;
		MaxLaunchG =					2.0;
		LaunchReliability =				60;
		ArmingTime =					2.0;
		SeekerGimbleLimit =				25.0;
		SeekerTrackRate =				12.0;
		MinLaunchRange =				400.0;
		MaxLaunchRange =				8000.0;
		CounterCountermeasure =			60;
		NoiseRejection =				20;

		BoosterStart =					0;
		BoosterDuration =				4.0;
		BoosterAccel =					19;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}

public class MissileData_AA_2D : MissileData
{
	public MissileData_AA_2D ()
	{
		isMissile = true;
		TypeName =						"AA-2D";
		DisplayTextName =				"R-13M 'AA-2 Atoll-D'";
		Mass =							90.0;
		Diameter =						0.127;
		Length =						2.837;
		SubsonicDragCoeff =				0.702;
		SupersonicDragCoeff =			2.113;
		Explosives =					11.3;
		FusingDistance =				0.5;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_Rear180;
		Accuracy =						70;
		MaxTurnRate =					22.0;
		MaxLaunchG =					5.0;
		LaunchReliability =				75;
		ArmingTime =					0.5;
		SeekerGimbleLimit =				25.0;
		SeekerTrackRate =				12.0;
		MinLaunchRange =				400.0;
		// If MissileTargeting.IsHeatSeeker counts Rear180 guidance, InitData keeps only a fifth of
		// the range beyond 4800 m. That gives 4800 + (15000 − 4800) × 0.2 = 6840 m, so this figure
		// is not what MaxLaunchRange holds after construction.
		MaxLaunchRange =				15000.0;
		CounterCountermeasure =			60;
		NoiseRejection =				20;

		BoosterStart =					0;
		BoosterDuration =				4.0;
		BoosterAccel =					19.0;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}

public class MissileData_AA_7A : MissileData
{
	public MissileData_AA_7A ()
	{
		isMissile = true;
		TypeName =						"AA-7A";
		DisplayTextName =				"R-23R 'AA-7 Apex-A'";
		Mass =							223.0;
		// InitData derives DeployedArea from this as π × 0.095² ≈ 0.0284 m².
		Diameter =						0.19;
		Length =						4.06;
		SubsonicDragCoeff =				0.583;
		SupersonicDragCoeff =			0.702;
		Explosives =					25.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						50;
		MaxTurnRate =					15.0;
		MaxLaunchG =					5.0;
		LaunchReliability =				65;
		ArmingTime =					3.0;
		// InitData stores this as CosSeekerGimbleLimit = cos 46° ≈ 0.695, against cos 25° ≈ 0.906
		// for the AA-2 types; the wider the limit, the smaller the cosine.
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				12.0;
		MinLaunchRange =				2000.0;
		MaxLaunchRange =				35000.0;
		CounterCountermeasure =			70;
		NoiseRejection =				30;

		// Non-zero here, while the AA-2 and AA-8 types use 0.
		BoosterStart =					0.5;
		BoosterDuration =				3.3;
		BoosterAccel =					20.0;
		SustainerDuration =				10.4;
		SustainerAccel =				2.0;
		// Overrides the MissileData default of true.
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AA_7B : MissileData
{
	public MissileData_AA_7B ()
	{
		isMissile = true;
		TypeName =						"AA-7B";
		DisplayTextName =				"R-23T 'AA-7 Apex-B'";
		Mass =							217.0;
		Diameter =						0.19;
		Length =						3.94;
		SubsonicDragCoeff =				0.583;
		SupersonicDragCoeff =			0.817;
		Explosives =					25.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_Rear180;
		Accuracy =						70;
		MaxTurnRate =					15.0;
		MaxLaunchG =					5.0;
		LaunchReliability =				65;
		ArmingTime =					2.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				12.0;
		MinLaunchRange =				1300.0;
		// Under the heat-seeker cap in InitData this becomes 4800 + 6200 × 0.2 = 6040 m.
		MaxLaunchRange =				11000.0;
		CounterCountermeasure =			70;
		NoiseRejection =				40;

		BoosterStart =					0.5;
		BoosterDuration =				3.3;
		BoosterAccel =					20.6;
		SustainerDuration =				10.4;
		SustainerAccel =				2.06;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AA_7C : MissileData
{
	public MissileData_AA_7C ()
	{
		isMissile = true;
		TypeName =						"AA-7C";
		DisplayTextName =				"R-24R 'AA-7 Apex-C'";
		Mass =							250.0;
		Diameter =						0.23;
		Length =						4.30;
		SubsonicDragCoeff =				0.588;
		SupersonicDragCoeff =			0.642;
		// Gives BlastRadius = (35 × 8400)^0.25 = 294000^0.25 ≈ 23.3 m, against about 21.4 m for
		// the 25 kg AA-7A and AA-7B.
		Explosives =					35.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						60;
		MaxTurnRate =					15.0;
		MaxLaunchG =					7.0;
		LaunchReliability =				75;
		ArmingTime =					1.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				12.0;
		MinLaunchRange =				500.0;
		MaxLaunchRange =				40000.0;
		CounterCountermeasure =			80;
		NoiseRejection =				50;

		BoosterStart =					0.5;
		BoosterDuration =				3.4;
		BoosterAccel =					20.0;
		SustainerDuration =				16.0;
		SustainerAccel =				2.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AA_7D : MissileData
{
	public MissileData_AA_7D ()
	{
		isMissile = true;
		TypeName =						"AA-7D";
		DisplayTextName =				"R-24T 'AA-7 Apex-D'";
		Mass =							248.0;
		Diameter =						0.23;
		Length =						4.13;
		SubsonicDragCoeff =				0.588;
		SupersonicDragCoeff =			0.822;
		Explosives =					35.0;
		FusingDistance =				2.0;
		// LimitedAllAspect earns the same 0.75 firepower factor as Radar_SemiActive, while Rear180
		// on the AA-7B earns 0.5.
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_LimitedAllAspect;
		Accuracy =						80;
		MaxTurnRate =					15.0;
		MaxLaunchG =					7.0;
		LaunchReliability =				75;
		ArmingTime =					1.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				12.0;
		MinLaunchRange =				500.0;
		MaxLaunchRange =				15000.0;
		CounterCountermeasure =			80;
		NoiseRejection =				60;

		BoosterStart =					0.5;
		BoosterDuration =				3.4;
		BoosterAccel =					20.0;
		SustainerDuration =				16.0;
		SustainerAccel =				2.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AA_8 : MissileData
{
	public MissileData_AA_8 ()
	{
		isMissile = true;
		TypeName =						"AA-8";
		DisplayTextName =				"R-60T 'AA-8 Aphid-A'";
		Mass =							43.5;
		Diameter =						0.12;
		Length =						2.096;
		SubsonicDragCoeff =				0.536;
		SupersonicDragCoeff =			0.67;
		Explosives =					3.5;
		FusingDistance =				0.0;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_Rear180;
		Accuracy =						75;
		MaxTurnRate =					42.0;
		MaxLaunchG =					7.0;
		LaunchReliability =				80;
		ArmingTime =					0.2;
		SeekerGimbleLimit =				24.0;
		SeekerTrackRate =				35.0;
		MinLaunchRange =				300.0;
		// Already below 4800, so the heat-seeker cap in InitData leaves it untouched.
		MaxLaunchRange =				4000.0;
		CounterCountermeasure =			60;
		NoiseRejection =				20;

		BoosterStart =					0;
		BoosterDuration =				2.2;
		BoosterAccel =					34;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}

public class MissileData_AA_8B : MissileData
{
	/// <summary>
	/// Assuming the range cap reduces MaxLaunchRange to 5280 m, firepower is 0.1 × (85×85/10000 =
	/// 0.7225) × √5.28 ≈ 2.298 × 0.75 × 0.875 ≈ 0.109.
	/// </summary>
	public MissileData_AA_8B ()
	{
		isMissile = true;
		TypeName =						"AA-8B";
		DisplayTextName =				"R-60M 'AA-8 Aphid-B'";
		Mass =							45.0;
		Diameter =						0.12;
		Length =						2.137;
		SubsonicDragCoeff =				0.536;
		SupersonicDragCoeff =			0.672;
		Explosives =					3.5;
		FusingDistance =				0.2;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_LimitedAllAspect;
		Accuracy =						85;
		MaxTurnRate =					42.0;
		MaxLaunchG =					7.0;
		LaunchReliability =				85;
		ArmingTime =					0.2;
		SeekerGimbleLimit =				40.0;
		SeekerTrackRate =				35.0;
		MinLaunchRange =				200.0;
		// Capped as a heat seeker: 4800 + 2400 × 0.2 = 5280 m.
		MaxLaunchRange =				7200.0;
		CounterCountermeasure =			75;
		NoiseRejection =				40;

		BoosterStart =					0;
		BoosterDuration =				2.2;
		BoosterAccel =					34;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}

public class MissileData_AIM_4D : MissileData
{
	public MissileData_AIM_4D ()
	{
		isMissile = true;
		TypeName =						"AIM-4D";
		DisplayTextName =				"AIM-4D Falcon";
		Mass =							66.0;
		Diameter =						0.166;
		Length =						2.06;
		SubsonicDragCoeff =				0.364;
		SupersonicDragCoeff =			0.580;
		// BlastRadius = (18 × 8400)^0.25 = 151200^0.25 ≈ 19.7 m.
		Explosives =					18.0;
		FusingDistance =				0.0;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_Rear180;
		Accuracy =						70;
		MaxTurnRate =					14.0;
		MaxLaunchG =					2.0;
		LaunchReliability =				75;
		ArmingTime =					2.3;
		SeekerGimbleLimit =				25.0;
		SeekerTrackRate =				11.0;
		MinLaunchRange =				1500.0;
		// Capped as a heat seeker: 4800 + 4800 × 0.2 = 5760 m. The 14000 m ceiling in InitData is
		// only reached once the given range exceeds 50800 m.
		MaxLaunchRange =				9600.0;
		CounterCountermeasure =			60;
		NoiseRejection =				60;

		BoosterStart =					0;
		BoosterDuration =				2.2;
		BoosterAccel =					55.0;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}

public class MissileData_AIM_54A : MissileData
{
	/// <summary>
	/// Radar_Active has no case in the CalculateMissileFirepower switch, so its seeker factor stays
	/// 1.0. With this range left as given, firepower is 0.1 × 0.56 × √135 ≈ 11.62 × 1.0 × 0.95 ≈
	/// 0.618, the highest in this file.
	/// </summary>
	public MissileData_AIM_54A ()
	{
		isMissile = true;
		TypeName =						"AIM-54A";
		DisplayTextName =				"AIM-54A Phoenix";
		Mass =							450.0;
		Diameter =						0.38;
		Length =						4.00;
		SubsonicDragCoeff =				0.50;
		SupersonicDragCoeff =			0.451;
		// BlastRadius = (61 × 8400)^0.25 = 512400^0.25 ≈ 26.8 m.
		Explosives =					61.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_Active;
		Accuracy =						80;
		MaxTurnRate =					12.0;
		MaxLaunchG =					5.0;
		LaunchReliability =				70;
		ArmingTime =					2.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				16.0;
		MinLaunchRange =				3700.0;
		MaxLaunchRange =				135000.0;
		CounterCountermeasure =			90;
		NoiseRejection =				80;

		// BoosterStart is non-zero here, but unlike the AA-7 and Sparrow types, RailLaunched is
		// not set, so it stays true.
		BoosterStart =					0.5;
		BoosterDuration =				27.0;
		BoosterAccel =					6.25;
		SustainerDuration =				0;
		SustainerAccel =				0.0;
		InitData();
	}
}
//Added for FT.
//BASIS FROM :
//AIM-7D
//AIM-7DN(Eliminated as data can't be verified.)
//AIM-7E
//AIM-7E-2
//AIM-7E-3
//AIM-7E-4
//AIM-7F
//AIM-7M
//AIM-7P
//!!CAUTION!! Sparrows are NOT radar guided when targeting low flying targets over terrain! see MissileTargeting

public class MissileData_AIM_7D : MissileData
{
	/// <summary>
	/// Firepower with this range left as given: 0.1 × (45×60/10000 = 0.27) × √15.4 ≈ 3.924 × 0.75 ×
	/// 0.75 ≈ 0.0596.
	/// </summary>
	public MissileData_AIM_7D ()
	{
		isMissile = true;
		TypeName =						"AIM-7D";
		DisplayTextName =				"AIM-7D Sparrow";
		Mass =							199.58;//Not 200, due to synth.
		Diameter =						0.200;
		Length =						3.67;
		SubsonicDragCoeff =				0.44;
		SupersonicDragCoeff =			0.615;
		Explosives =					30.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						45;
		MaxTurnRate =					10;
		MaxLaunchG =					2.5;
		LaunchReliability =				60;
		ArmingTime =					2.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				12;
		MinLaunchRange =				1500;
		MaxLaunchRange =				15400;
		CounterCountermeasure =			50;
		NoiseRejection =				10;

		BoosterStart =					0.5;
		BoosterDuration =				2.2;
		BoosterAccel =					23.5;
		SustainerDuration =				0.0;
		SustainerAccel =				0.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AIM_7E : MissileData
{
	public MissileData_AIM_7E ()
	{
		isMissile = true;
		TypeName =						"AIM-7E";
		DisplayTextName =				"AIM-7E Sparrow";
		Mass =							206.39;
		Diameter =						0.200;
		Length =						3.67;
		SubsonicDragCoeff =				0.44;
		SupersonicDragCoeff =			0.615;
		Explosives =					30.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						50;
		MaxTurnRate =					10;
		MaxLaunchG =					2.5;
		LaunchReliability =				65;
		ArmingTime =					2.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				12;
		MinLaunchRange =				1500;
		// Range enters firepower as a square root, so 28000 against the AIM-7D's 15400 raises that
		// term only by √28/√15.4 ≈ 1.35.
		MaxLaunchRange =				28000;
		CounterCountermeasure =			60;
		NoiseRejection =				20;

		BoosterStart =					0.5;
		BoosterDuration =				2.8;
		BoosterAccel =					21.6;
		SustainerDuration =				0.0;
		SustainerAccel =				0.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AIM_7E_2 : MissileData
{
	public MissileData_AIM_7E_2 ()
	{
		isMissile = true;
		TypeName =						"AIM-7E-2";
		DisplayTextName =				"AIM-7E-2 Sparrow";
		Mass =							193.69;
		Diameter =						0.200;
		Length =						3.67;
		SubsonicDragCoeff =				0.44;
		SupersonicDragCoeff =			0.615;
		Explosives =					30.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						55;
		MaxTurnRate =					15;
		MaxLaunchG =					5.0;
		LaunchReliability =				65;
		ArmingTime =					1.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				16;
		MinLaunchRange =				500;
		MaxLaunchRange =				24000;
		CounterCountermeasure =			60;
		NoiseRejection =				20;

		BoosterStart =					0.5;
		BoosterDuration =				2.8;
		BoosterAccel =					21.6;
		SustainerDuration =				0.0;
		SustainerAccel =				0.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AIM_7E_4 : MissileData
{
	public MissileData_AIM_7E_4 ()
	{
		isMissile = true;
		TypeName =						"AIM-7E-4";
		DisplayTextName =				"AIM-7E-4 Sparrow";
		Mass =							193.69;
		Diameter =						0.200;
		Length =						3.67;
		SubsonicDragCoeff =				0.44;
		SupersonicDragCoeff =			0.615;
		Explosives =					30.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						60;
		MaxTurnRate =					15;
		MaxLaunchG =					5.0;
		LaunchReliability =				75;
		ArmingTime =					1.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				16;
		MinLaunchRange =				500;
		MaxLaunchRange =				28000;
		CounterCountermeasure =			70;
		NoiseRejection =				30;

		BoosterStart =					0.5;
		BoosterDuration =				2.8;
		BoosterAccel =					21.6;
		SustainerDuration =				0.0;
		SustainerAccel =				0.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AIM_7F : MissileData
{
	public MissileData_AIM_7F ()
	{
		isMissile = true;
		TypeName =						"AIM-7F";
		DisplayTextName =				"AIM-7F Sparrow";
		Mass =							231.33;
		Diameter =						0.200;
		Length =						3.67;
		SubsonicDragCoeff =				0.44;
		SupersonicDragCoeff =			0.615;
		Explosives =					40.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						60;
		MaxTurnRate =					15;
		MaxLaunchG =					5.0;
		LaunchReliability =				80;
		ArmingTime =					1.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				16;
		MinLaunchRange =				500;
		MaxLaunchRange =				44000;
		CounterCountermeasure =			75;
		NoiseRejection =				45;

		BoosterStart =					0.5;
		BoosterDuration =				2.7;
		BoosterAccel =					21.5;
		// The first Sparrow here with non-zero sustainer values; the D, E, E-2 and E-4 leave both
		// at zero.
		SustainerDuration =				18.0;
		SustainerAccel =				4.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AIM_7M : MissileData
{
	/// <summary>
	/// Firepower with this range left as given: 0.1 × (70×90/10000 = 0.63) × √70 ≈ 8.367 × 0.75 ×
	/// 0.9 ≈ 0.356.
	/// </summary>
	public MissileData_AIM_7M ()
	{
		isMissile = true;
		TypeName =						"AIM-7M";
		DisplayTextName =				"AIM-7M Sparrow";
		Mass =							231.33;
		Diameter =						0.200;
		Length =						3.67;
		SubsonicDragCoeff =				0.44;
		SupersonicDragCoeff =			0.615;
		Explosives =					40.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						70;
		MaxTurnRate =					15;
		MaxLaunchG =					5.0;
		LaunchReliability =				90;
		ArmingTime =					1.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				16;
		MinLaunchRange =				500;
		MaxLaunchRange =				70000;
		CounterCountermeasure =			80;
		NoiseRejection =				70;

		BoosterStart =					0.5;
		BoosterDuration =				2.7;
		BoosterAccel =					21.5;
		SustainerDuration =				18.0;
		SustainerAccel =				4.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AIM_7P : MissileData
{
	/// <summary>
	/// Differs from the AIM-7M only in Accuracy, CounterCountermeasure and NoiseRejection. The
	/// first two raise firepower to 0.1 × 0.72 × 8.367 × 0.75 × 0.925 ≈ 0.418.
	/// </summary>
	public MissileData_AIM_7P ()
	{
		isMissile = true;
		TypeName =						"AIM-7P";
		DisplayTextName =				"AIM-7P Sparrow";
		Mass =							231.33;
		Diameter =						0.200;
		Length =						3.67;
		SubsonicDragCoeff =				0.44;
		SupersonicDragCoeff =			0.615;
		Explosives =					40.0;
		FusingDistance =				2.0;
		GuidanceType =					GuidanceTypeEnum.Radar_SemiActive;
		Accuracy =						80;
		MaxTurnRate =					15;
		MaxLaunchG =					5.0;
		LaunchReliability =				90;
		ArmingTime =					1.0;
		SeekerGimbleLimit =				46.0;
		SeekerTrackRate =				16;
		MinLaunchRange =				500;
		MaxLaunchRange =				70000;
		CounterCountermeasure =			85;
		NoiseRejection =				85;

		BoosterStart =					0.5;
		BoosterDuration =				2.7;
		BoosterAccel =					21.5;
		SustainerDuration =				18.0;
		SustainerAccel =				4.0;
		RailLaunched =					false;
		InitData();
	}
}

public class MissileData_AIM_9B : MissileData
{
	/// <summary>
	/// Repeats the MissileData field defaults value for value, with Mass differing by one millionth
	/// of a kilogram. Every field is still assigned explicitly.
	/// </summary>
	public MissileData_AIM_9B ()
	{
		isMissile = true;
		TypeName =						"AIM-9B";
		DisplayTextName =				"AIM-9B Sidewinder";
		Mass =							71.22;
		Diameter =						0.127;
		Length =						2.83;
		SubsonicDragCoeff =				0.677;
		SupersonicDragCoeff =			2.31;
		Explosives =					4.5;
		FusingDistance =				0.25;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_Rear60;
		Accuracy =						65;
		MaxTurnRate =					14;
		MaxLaunchG =					2.0;
		LaunchReliability =				70;
		ArmingTime =					0.5;
		SeekerGimbleLimit =				25;
		SeekerTrackRate =				11;
		MinLaunchRange =				400;
		MaxLaunchRange =				4800;
		CounterCountermeasure =			40;
		NoiseRejection =				10;

		BoosterStart =					0;
		BoosterDuration =				2.2;
		BoosterAccel =					25.5;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}

public class MissileData_AIM_9D : MissileData
{
	public MissileData_AIM_9D ()
	{
		isMissile = true;
		TypeName =						"AIM-9D";
		DisplayTextName =				"AIM-9D Sidewinder";
		Mass =							89.36;
		Diameter =						0.127;
		Length =						2.83;
		SubsonicDragCoeff =				0.689;
		SupersonicDragCoeff =			0.811;
		Explosives =					10.2;
		FusingDistance =				0.5;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_Rear180;
		Accuracy =						65;
		MaxTurnRate =					24;
		MaxLaunchG =					4.0;
		LaunchReliability =				75;
		ArmingTime =					0.5;
		SeekerGimbleLimit =				30;
		SeekerTrackRate =				12;
		MinLaunchRange =				400;
		// Capped as a heat seeker: 4800 + 9200 × 0.2 = 6640 m.
		MaxLaunchRange =				14000;
		CounterCountermeasure =			60;
		NoiseRejection =				40;

		BoosterStart =					0;
		BoosterDuration =				4.7;
		BoosterAccel =					13.9;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}

public class MissileData_AIM_9E : MissileData
{
	public MissileData_AIM_9E ()
	{
		isMissile = true;
		TypeName =						"AIM-9E";
		DisplayTextName =				"AIM-9E Sidewinder";
		Mass =							74.48;
		Diameter =						0.127;
		Length =						2.83;
		SubsonicDragCoeff =				0.651;
		SupersonicDragCoeff =			0.776;
		Explosives =					4.5;
		FusingDistance =				0.5;
		GuidanceType =					GuidanceTypeEnum.HeatSeeking_Rear180;
		Accuracy =						70;
		MaxTurnRate =					18;
		MaxLaunchG =					2.5;
		LaunchReliability =				75;
		ArmingTime =					0.5;
		SeekerGimbleLimit =				40;
		SeekerTrackRate =				16.5;
		MinLaunchRange =				400;
		// Capped as a heat seeker: 4800 + 3200 × 0.2 = 5440 m.
		MaxLaunchRange =				8000;
		CounterCountermeasure =			60;
		NoiseRejection =				20;

		BoosterStart =					0;
		BoosterDuration =				2.2;
		BoosterAccel =					24.4;
		SustainerDuration =				0;
		SustainerAccel =				0;
		InitData();
	}
}
