/*
 * Defines the baseline F-4E flight model in one constructor. It writes every scalar field, calls
 * InitializeAerodynamics, loads the Mach and altitude tables, scales the two thrust tables and
 * calls FinalizeSetup last. F4EIsraelAircraft inherits this whole sequence through base() and only
 * overwrites fields afterwards.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F4EAircraft : AircraftData
	{
		public F4EAircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "F-4E";
			this.DisplayName = "F-4E Phantom II";
			this.Nation = NationData.NationType.USAF;
			this.ServiceStartYear = 1967;
			this.ServiceEndYear = 1973;
			this.AvailabilityLevel = 3;
			this.HasRadar = true;
			this.SizeFactor = 1.1;
			this.MaxPositiveG = 6.5;
			this.BuffetFactor = 0.5;
			this.CrewSize = 2;
			this.SmokeLevel = 4;
			this.LandingSpeed = 240;
			this.EngineCount = 2;
			this.HasDragChute = true;
			this.ReferenceMass = 3953.6000000000004;
			this.FuelFactor = 0.84;
			this.MaxControlDeflection = 23.0;
			this.ViewOffset = 4.5;
			this.LoadingImage = "loading_f4e";
			this.RearOffset = -9.37;
			this.Description = "The F-4E is a version of the US Air Force F-4 with an internal cannon.";
			this.EmptyMass = 13564.8;
			this.InternalFuelMass = 5469.5;
			this.PitchInertia = 127275.8;
			this.RollInertia = 26043.1;
			this.YawInertia = 145477.0;
			this.WingArea = 49.24;
			this.WingSpan = 11.79;
			this.MeanChord = 4.89;
			this.TailArea = 8.5;
			this.MaxIndicatedSpeed = 377.57;
			this.MaxMach = 2.08;
			this.CriticalMach = 0.98;
			this.ServiceCeiling = 17678.4;
			this.CombatCeiling = 15849.6;
			this.ZeroLiftDrag = 0.0112;
			this.LiftCurveSlope = 3.3878;
			this.BaseLiftCoefficient = 0.0206;
			this.PitchDamping = -16.136;
			this.PitchStability = -1.9646;
			this.RollDamping = -0.5052;
			this.YawDamping = -0.102;
			this.DihedralEffect = -0.181;
			this.DirectionalStability = 0.015;
			this.SideForceSlope = 0.1086;
			this.YawRollCoupling = -0.0079;
			this.ElevatorEffectiveness = -0.984;
			this.AileronEffectiveness = 0.564;
			this.RudderEffectiveness = 0.28;
			this.StallAngle = 24.37;
			this.MaxGearSpeed = 230.0;
			this.MaxFlapSpeed = 236.2;
			// Twenty-two factors go to SetDragMachTable as they are. Between index 9 (0.942) and
			// index 10 (2.406) the value rises about 2.55 times.
			double[] dragMachFactors = new double[]
			{
				1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.948, 0.943, 0.942,
				2.406, 2.274, 2.2, 2.12, 2.083, 2.047, 2.003, 1.926, 1.86, 1.802,
				1.75, 1.702
			};
			this.HasAfterburner = true;
			this.AfterburnerThrust = 159246.4;
			this.MilitaryThrust = 105600.8;
			// There are 32 entries on a 609.6 step from 0.0. Index 29 sits at 29 × 609.6 =
			// 17678.4, exactly ServiceCeiling, and reads 0.115. The last entry, index 31 at
			// 18897.6, is 0.0.
			double[] altitudeThrustFactors = new double[]
			{
				1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
				0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303,
				0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115,
				0.105, 0.0
			};
			// There are 23 entries on the 0.1 step used below, so the trailing 0.0 falls at key
			// 2.2, just past MaxMach 2.08.
			double[] afterburnerMachFactors = new double[]
			{
				1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329,
				1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48,
				3.782, 4.069, 0.0
			};
			double[] militaryMachFactors = new double[]
			{
				1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16,
				1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868,
				1.889, 1.884, 0.0
			};
			// With start 0.0 and step 0.1, the 22 factors span keys 0.0 to 2.1. The value drops
			// from 0.928 at key 0.9 to 0.694 at key 1.0 and stays there.
			double liftTableStart = 0.0;
			double liftTableStep = 0.1;
			double[] liftMachFactors = new double[]
			{
				1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.97, 0.928, 0.928,
				0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694,
				0.694, 0.694
			};
			double controlTableStart = 0.0;
			double controlTableStep = 0.1;
			// The factor is 1.105 at key 0.0, 1.0 at key 0.4, and falls to 0.215 at key 2.1.
			double[] controlMachFactors = new double[]
			{
				1.105, 1.099, 1.079, 1.046, 1.0, 0.993, 0.99, 0.978, 0.97, 0.969,
				0.953, 0.81, 0.659, 0.547, 0.459, 0.393, 0.335, 0.294, 0.262, 0.233,
				0.221, 0.215
			};
			this.MissileTypes = new string[]
			{
				"AIM-9E",
				"AIM-7E"
			};
			// The counts 4 + 4 = 8 match the eight MissilePositions and eight MissileOrientations
			// entries below.
			this.MissileCounts = new int[]
			{
				4,
				4
			};
			this.MissilePositions = new Vector3D[]
			{
				new Vector3D(-2.39, 0.9299999999999999, -1.12),
				new Vector3D(2.39, 0.9299999999999999, -1.12),
				new Vector3D(-1.71, 0.9299999999999999, -1.12),
				new Vector3D(1.71, 0.9299999999999999, -1.12),
				new Vector3D(-0.5, 3.37, -0.94),
				new Vector3D(0.5, 3.37, -0.94),
				new Vector3D(-1.08, -2.35, -0.97),
				new Vector3D(1.08, -2.35, -0.97)
			};
			this.MissileOrientations = new Angles3D[]
			{
				new Angles3D(0.0, -1.0, 90.0),
				new Angles3D(0.0, -1.0, -90.0),
				new Angles3D(0.0, -1.0, -90.0),
				new Angles3D(0.0, -1.0, 90.0),
				new Angles3D(2.0, 0.0, 47.0),
				new Angles3D(-2.0, 0.0, 43.0),
				new Angles3D(0.0, 2.0, 50.0),
				new Angles3D(0.0, 2.0, 40.0)
			};
			this.GunTypes = new string[]
			{
				"20MM_M61A1"
			};
			// The single count of 1 matches the one GunPositions entry.
			this.GunCounts = new int[]
			{
				1
			};
			this.GunPositions = new Vector3D[]
			{
				new Vector3D(0.0, 8.200000000000001, -1.16)
			};
			this.GunAmmo = 639;
			this.RadarName = "APQ-120";
			this.RadarRange = 48152.0;
			this.RadarTrackCount = 2;
			this.RadarGuidanceCount = 2;
			this.EcmStrength = 30.0;
			this.CarriesEcmPod = true;
			this.EcmPodMass = 90.7;
			this.WingTipPosition = new Vector3D(5.838, -4.681, -0.395);
			this.EngineExhaustPositions = new Vector3D[]
			{
				new Vector3D(-0.65, -5.33, -0.58),
				new Vector3D(0.65, -5.33, -0.58)
			};
			// Every scalar field above is assigned before this call, and the tables are loaded
			// only after it.
			this.InitializeAerodynamics();
			this.SetDragMachTable(dragMachFactors);
			this.LiftMachTable.Set(liftTableStep, liftTableStart, liftMachFactors, false);
			this.ControlMachTable.Set(controlTableStep, controlTableStart, controlMachFactors, false);
			this.ThrustAltitudeTable.Set(609.6, 0.0, altitudeThrustFactors, false);
			this.AfterburnerThrustTable.Set(0.1, 0.0, afterburnerMachFactors, false);
			// The thrust argument is read when this line runs. If the factors are multiplied
			// through, index 10 becomes 1.448 × 159246.4 ≈ 230588.8.
			this.AfterburnerThrustTable.MultiplyValues(this.AfterburnerThrust);
			this.MilitaryThrustTable.Set(0.1, 0.0, militaryMachFactors, false);
			// Likewise, military index 10 would be 1.231 × 105600.8 ≈ 129994.6.
			this.MilitaryThrustTable.MultiplyValues(this.MilitaryThrust);
			this.FinalizeSetup();
		}

		/// <summary>
		/// Chains to the parameterless constructor, so IsFlyable is set only after FinalizeSetup
		/// has run.
		/// </summary>
		public F4EAircraft(bool isFlyable) : this()
		{
			this.IsFlyable = isFlyable;
		}
	}
}
