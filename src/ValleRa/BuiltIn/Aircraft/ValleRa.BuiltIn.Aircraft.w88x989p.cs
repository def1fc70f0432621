/*
 * Defines the 1975 F-4E flight model that the Egyptian and several Israeli variants inherit. One
 * constructor assigns every scalar, weapon, radar, countermeasure and slat field, then calls
 * InitializeAerodynamics. It then loads the Mach and altitude tables, scales the two thrust tables
 * by AfterburnerThrust and MilitaryThrust, and finishes with FinalizeSetup. Subclasses run all of
 * this through base() before any of their own assignments.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F4E75Aircraft : AircraftData
	{
		public F4E75Aircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "F-4E_75";
			this.DisplayName = "F-4E Phantom II";
			this.Nation = NationData.NationType.USAF;
			this.ServiceStartYear = 1975;
			this.ServiceEndYear = 1979;
			this.AvailabilityLevel = 4;
			this.HasRadarWarning = true;
			this.HasUpgradedAvionics = true;
			this.HasRadar = true;
			this.SizeFactor = 1.2;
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
			this.RearOffset = -9.37;
			this.Description = "The F-4E in 1975 is upgraded with improved avionics and decoy dispensers.";
			// Subclasses that change mass or inertia do so after FinalizeSetup below has already
			// run with these figures.
			this.EmptyMass = 14046.3;
			this.InternalFuelMass = 5469.5;
			this.PitchInertia = 131793.6;
			this.RollInertia = 26967.5;
			this.YawInertia = 150640.9;
			this.WingArea = 49.24;
			this.WingSpan = 11.79;
			this.MeanChord = 4.89;
			this.TailArea = 8.5;
			this.MaxIndicatedSpeed = 377.57;
			this.MaxMach = 2.055;
			this.CriticalMach = 0.98;
			this.ServiceCeiling = 17678.4;
			this.CombatCeiling = 15849.6;
			this.ZeroLiftDrag = 0.0094;
			this.LiftCurveSlope = 3.3878;
			this.BaseLiftCoefficient = 0.0242;
			this.PitchDamping = -16.9427;
			this.PitchStability = -1.9646;
			this.RollDamping = -0.5052;
			this.YawDamping = -0.102;
			this.DihedralEffect = -0.181;
			this.DirectionalStability = 0.015;
			this.SideForceSlope = 0.1086;
			this.YawRollCoupling = -0.0079;
			this.ElevatorEffectiveness = -0.9999;
			this.AileronEffectiveness = 0.585;
			this.RudderEffectiveness = 0.25;
			this.StallAngle = 26.37;
			this.MaxGearSpeed = 230.0;
			this.MaxFlapSpeed = 236.2;
			this.SlatMode = 2;
			// The first six factors are 1.0. The value then jumps from 0.941 at index 9 to 2.036
			// at index 10, peaks at 2.289 at index 11, and falls to 1.436 at index 21.
			double[] dragMachFactors = new double[]
			{
				1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.952, 0.947, 0.942, 0.941,
				2.036, 2.289, 1.858, 1.791, 1.759, 1.728, 1.691, 1.624, 1.569, 1.52,
				1.476, 1.436
			};
			this.HasAfterburner = true;
			this.AfterburnerThrust = 159246.4;
			this.MilitaryThrust = 105600.8;
			// Same 32-entry table as F4EAircraft. Index 29 at 29 × 609.6 = 17678.4 equals
			// ServiceCeiling, and index 31 is 0.0.
			double[] altitudeThrustFactors = new double[]
			{
				1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
				0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303,
				0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115,
				0.105, 0.0
			};
			// There are 23 entries on a 0.1 step, ending in 0.0 at key 2.2, above MaxMach 2.055.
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
			double liftTableStart = 0.0;
			double liftTableStep = 0.1;
			// Keys run from 0.0 to 2.1 in 0.1 steps. The factor drops from 0.925 at 0.9 to 0.692
			// at 1.0 and holds.
			double[] liftMachFactors = new double[]
			{
				1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.967, 0.925, 0.925,
				0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692,
				0.692, 0.692
			};
			double controlTableStart = 0.0;
			double controlTableStep = 0.1;
			double[] controlMachFactors = new double[]
			{
				1.105, 1.099, 1.079, 1.046, 1.0, 0.993, 0.99, 0.978, 0.97, 0.969,
				0.953, 0.81, 0.659, 0.547, 0.459, 0.393, 0.335, 0.294, 0.262, 0.233,
				0.221, 0.215
			};
			this.MissileTypes = new string[]
			{
				"AIM-9J",
				"AIM-7E-2"
			};
			// The counts 4 + 4 = 8 equal the lengths of MissilePositions and MissileOrientations.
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
			this.GunCounts = new int[]
			{
				1
			};
			this.GunAmmo = 639;
			this.GunPositions = new Vector3D[]
			{
				new Vector3D(0.0, 8.5, -1.15)
			};
			this.RadarName = "APQ-120";
			this.RadarRange = 48152.0;
			this.RadarTrackCount = 2;
			this.RadarGuidanceCount = 2;
			this.EcmStrength = 50.0;
			this.CarriesEcmPod = true;
			this.EcmPodMass = 285.76;
			// F4EIsrael89Aircraft later raises this count to 9. The position, velocity and
			// HasDecoyDispensers flag set here are inherited unchanged by every subclass shown.
			this.DecoyDispenserCount = 6;
			this.DecoyDispenserPosition = new Vector3D(2.17, -0.75, -1.11);
			this.DecoyEjectionVelocity = new Vector3D(2.59, -6.83, -6.83);
			this.HasDecoyDispensers = true;
			// Two rows take the deployment value from 0.0 at 13.5 to 1.0 at 14.5.
			this.SlatDeploymentTable = new TablePair(new double[,]
			{
				{
					13.5,
					0.0
				},
				{
					14.5,
					1.0
				}
			}, false);
			// The factor 0.017453292519943295 is π/180. Applied to the keys 13.5 and 14.5, it
			// gives about 0.2356 and 0.2531.
			this.SlatDeploymentTable.MultiplyScale(0.017453292519943295);
			this.SlatLiftIncrease = 2.0;
			this.WingTipPosition = new Vector3D(5.838, -4.681, -0.395);
			this.EngineExhaustPositions = new Vector3D[]
			{
				new Vector3D(-0.65, -5.33, -0.58),
				new Vector3D(0.65, -5.33, -0.58)
			};
			// All scalar fields, including the slat and decoy settings, are assigned before this
			// call, and the tables are loaded only after it.
			this.InitializeAerodynamics();
			this.SetDragMachTable(dragMachFactors);
			this.LiftMachTable.Set(liftTableStep, liftTableStart, liftMachFactors, false);
			this.ControlMachTable.Set(controlTableStep, controlTableStart, controlMachFactors, false);
			this.ThrustAltitudeTable.Set(609.6, 0.0, altitudeThrustFactors, false);
			this.AfterburnerThrustTable.Set(0.1, 0.0, afterburnerMachFactors, false);
			// AfterburnerThrust is read as this line runs. If the factors are multiplied through,
			// index 21 becomes 4.069 × 159246.4 ≈ 647973.6.
			this.AfterburnerThrustTable.MultiplyValues(this.AfterburnerThrust);
			this.MilitaryThrustTable.Set(0.1, 0.0, militaryMachFactors, false);
			// Likewise, military index 20 would be 1.889 × 105600.8 ≈ 199479.9.
			this.MilitaryThrustTable.MultiplyValues(this.MilitaryThrust);
			this.FinalizeSetup();
		}

		/// <summary>
		/// Chains to this(), so IsFlyable is set after FinalizeSetup has run.
		/// </summary>
		public F4E75Aircraft(bool isFlyable) : this()
		{
			this.IsFlyable = isFlyable;
		}
	}
}
