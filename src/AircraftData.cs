/*
 * Describes one aircraft type with raw performance, aerodynamic and loadout values, which InitData
 * turns into derived numbers in place. It sets loaded mass first because the corner speed and lift
 * checks need it. It then scales the coefficients by the reference dimensions, tunes pitch and
 * roll efficiency to the corner speed and roll-rate targets, and builds the thrust and factor
 * tables. Next it shifts attachment points to be relative to the CG before the collision radius
 * reads them, and finally sets mission range and ammo totals. Each step rescales or shifts
 * existing fields, so InitData should run once per instance.
 */
using System;
using UnityEngine;
using ValleRa.Math;
using ValleRa.Environment;

public class AircraftData {
   public class PropEngineData {
      // Fields
      public double PropEnginePower;
      public double PropRate;
      public double PropMaxStaticThrust;
      public double PropGyroInertia;
   }

   // Fields
   public string TypeName;
   public string DisplayName;
   public Nations.NationEnum Nation;
   public int Year = 1962;
   public int EndYear;
   public bool MinorVersion;
   public bool IsUpgrade;
   public bool IsExport;
   public int Crew = 1;
   public string Desc = "TODO";
   public string LoadingScreen;
   public string ModelName = string.Empty;
   public int HitPoints = 3;
   public double CamDistance = 20.0;
   public double CamHeight = 4.0;
   public double ExtraVersionMass;
   /// <summary>
   /// These masses feed _SetLoadedMass; with the defaults LoadedMass starts at 14058.9 + 14058.9 +
   /// 90 = 28207.8 before weapons.
   /// </summary>
   public double EmptyMass = 14058.9;
   public double FuelMass = 14058.9;
   public double LoadedMass;
   public double EmptyInertiaX = 131911.9;
   public double EmptyInertiaY = 26991.7;
   public double EmptyInertiaZ = 150776.1;
   public Vector3D CGPosition = Vector3D.ZeroVector();
   public double ReferenceArea = 49.24;
   public double ReferenceSpan = 11.79;
   public double ReferenceChord = 4.89;
   public double StallSpeed = 77.53;
   public double CruiseSpeed = 210.28;
   public double ClimbSpeed = 358.04;
   /// <summary>
   /// InitData may lower CornerSpeed to 80% of the speed of sound at its check altitude, or raise
   /// it when MaxG needs more lift than the angle limit allows.
   /// </summary>
   public double CornerSpeed = 261.84;
   public double MaxG = 8.5;
   public double MaxSpeedSL = 391.18;
   public double MachLimit = 2.145;
   public double MachLimitDry = 0.98;
   public double Ceiling = 17617.4;
   public double StartAltitude = 1000.0;
   public double SlatAlphaDelta;
   public PropEngineData pPropEngine;
   public double CLa = 3.0667;
   public double CD0 = 0.0159;
   public double CDL = 0.012;
   public double Cmq = -13.685;
   public double Cmad = -1.263;
   public double Cmde;
   public double Cyb = -0.72;
   public double Cyp = -0.0029;
   public double Cyr = 0.1671;
   public double Clb = -0.0467;
   public double Clp = -0.181;
   public double Clr = 0.5;
   public double Cnb = 0.133;
   public double Cnp = -0.012;
   public double Cnr = -0.6737;
   public double Cndr;
   public double Clda = 0.0084;
   public double Xac = 1.0;
   public double ThrottleRate = 0.5;
   public double PitchControlRate = 4.0;
   public double RollControlRate = 4.0;
   public double AnimationAlphaControlRate = 0.2;
   public double AnimationMachControlRate = 0.2;
   /// <summary>
   /// Given in degrees and converted to radians by InitData, which may also reset it to the larger
   /// corner angle.
   /// </summary>
   public double MaxAlpha = 10.0;
   public double MaxRollRate = 116.6;
   public double MaxRollRateSpeed = 200.0;
   public bool hasAfterburner = true;
   public double AfterburnerThreshhold = 0.7;
   public double SLThrustDry = 44482.2;
   public double SLThrustWet = 75619.8;
   public Table1D CD0MachTable;
   public Table1D CmdeMachTable;
   public Table1D CldaMachTable;
   public Table1D CldaIASTable;
   public Table1D WetThrustTable;
   public Table1D DryThrustTable;
   public Table1D EngineAltitudeTable;
   public bool hasAirbrakes = true;
   public int NumMissileTypes;
   /// <summary>
   /// MissileCounts and MissileTypeNames run in parallel with NumMissileTypes entries;
   /// MissilePositions and MissileAngles hold NumTotalMissiles entries.
   /// </summary>
   public int[] MissileCounts;
   public string[] MissileTypeNames;
   public int NumTotalMissiles;
   public Vector3D[] MissilePositions;
   public Angles3D[] MissileAngles;
   public int NumGunTypes;
   public int[] GunCounts;
   public string[] GunTypeNames;
   public double[] GunLoadedMasses;
   public int NumTotalGuns;
   public Vector3D[] GunPositions;
   /// <summary>
   /// Indexed per individual gun, not per type: the loops walk GunCounts[0] entries for the first
   /// type, then the next type, so it needs at least the sum of GunCounts entries.
   /// </summary>
   public int[] GunAmmoCounts;
   public bool IsGunPod;
   public int TotalAmmoCount;
   public double TotalAmmoRate;
   public string RadarName;
   public bool HasRadar;
   public double RadarRange;
   public bool HasRWR;
   public bool HasECM;
   public double ECMStrength;
   public int ChaffCount;
   public int FlareCount;
   public bool IsECMPod;
   public int Availability = 2;
   public bool AllowLongBurst = true;
   public TablePair AnimationTableAlpha;
   public TablePair AnimationTableMach;
   public double MissionTime = 180.0;
   public double MissionStartRange = 1000.0;
   public Vector3D[] WingtipPositions;
   public Vector3D[] ExhaustPositions;
   public bool UseSmallAfterburnerEffect;
   public double CollisionRadius = 2.0;
   public bool IsFighterType = true;
   public double MaxMissileRange;

   // Methods
   public void InitData() {
      // An EndYear before Year counts as unset and becomes Year + 10.
      if (EndYear < Year) {
         EndYear = Year + 10;
      }
      // Calculate Loaded Mass
      _SetLoadedMass();
      // Normalize Aerodynamic Values
      CLa *= ReferenceArea;
      CD0 *= ReferenceArea;
      CDL *= ReferenceArea * 205.1753969;
      Cmq *= ReferenceArea * ReferenceChord * ReferenceChord * 0.5;
      Cmad *= ReferenceArea * ReferenceChord * ReferenceChord * 0.5;
      Cyb *= ReferenceArea;
      Cyp *= ReferenceArea;
      Cyr *= ReferenceArea;
      Clb *= ReferenceArea * ReferenceSpan;
      Clp *= ReferenceArea * ReferenceSpan * ReferenceSpan * 0.5;
      Clr *= ReferenceArea * ReferenceSpan * ReferenceSpan * 0.5;
      Cnb *= ReferenceArea * ReferenceSpan;
      Cnp *= ReferenceArea * ReferenceSpan * ReferenceSpan * 0.5;
      Cnr *= ReferenceArea * ReferenceSpan * ReferenceSpan * 0.5;
      // Convert Alphas
      MaxAlpha *= Math.PI / 180.0;
      SlatAlphaDelta *= Math.PI / 180.0;
      // Calculated Normalized Controls
      Cmde *= ReferenceArea * ReferenceChord;
      Clda *= ReferenceArea * ReferenceSpan;
      // Set Limited Mach If Not Afterburner
      if (!hasAfterburner && MachLimitDry < MachLimit) {
         MachLimitDry = MachLimit;
      }
      // Check CornerSpeed (Limit to 80% of Mach) 
      double altitude = 6096.0;
      // maxMSpeed is 80% of the speed of sound at the fixed check altitude and caps both
      // CornerSpeed and MaxRollRateSpeed.
      double sos = Atmosphere.GetSpeedOfSound(altitude);
      double maxMSpeed = 0.8 * sos;

      if (CornerSpeed > maxMSpeed) {
         CornerSpeed = maxMSpeed;
      }
      // Get Normalized Air Density
      double density = Atmosphere.GetDensity(altitude);
      // Calculate Freestream Pressure (q)
      double q = 0.5 * density * CornerSpeed * CornerSpeed;
      double alpha = MaxAlpha;
      double cla = CLa;
      double speed = CornerSpeed;
      // The slat gain is removed for the pitch-balance math and added back after Xac is solved.
      MaxAlpha -= SlatAlphaDelta;

      // Check Corner Speed
      // Init Minimum Corner Speed
      // Calculate Minimum Corner Speed (Before Stall)
      double qMin = MaxG * (LoadedMass * Gravity.g) / (CLa * q);
      // Never below 22 degrees, about 0.384 radians.
      double alphaMin = Math.Max(22.0 * Math.PI / 180.0, MaxAlpha);
      if (qMin > alphaMin) {
         // Adjust Corner Speed
         qMin = MaxG * (LoadedMass * Gravity.g) / (CLa * alphaMin);
         double corSpeed = Math.Sqrt(qMin * 2.0 / density);
         // Check for MaxMSpeed Limit
         if (corSpeed < maxMSpeed) {
            CornerSpeed = corSpeed;
         } else {
            CornerSpeed = maxMSpeed;
            q = 0.5 * density * CornerSpeed * CornerSpeed;
            MaxAlpha = alphaMin;
            CLa = MaxG * (LoadedMass * Gravity.g) / (alphaMin * q);
         }
      }
      // Recalculate Elevator Efficiency
      double speedDegs = Cmde * CornerSpeed / Cmq * (180.0 / Math.PI);
      if (speedDegs > 120.0) {
         Cmq *= speedDegs / 120.0;
      }
      // Calculated Torque Balance Maximum Pitch Rate
      double Cl = CLa * MaxAlpha;
      double Cd = CD0 + CDL * MaxAlpha * MaxAlpha;
      double Cz = -Math.Cos(MaxAlpha) * Cl - Math.Sin(MaxAlpha) * Cd;
      double maxAccel = (float)(MaxG * Gravity.g / CornerSpeed);
      double maxPRate = maxAccel / CornerSpeed;
      // Desired Horizontal Tail Xac
      Xac = -((Cmde - maxPRate * Cmq) / Cz);
      Cmq *= 2.0;
      // Restore Alpha
      MaxAlpha += SlatAlphaDelta;
      // Check RollRate
      // Limit RollRateSpeed To CornerSpeed
      if (MaxRollRateSpeed > maxMSpeed) {
         MaxRollRateSpeed = maxMSpeed;
      }
      // MaxRollRate is clamped to the range 90 to 210, so the default 116.6 stays as is.
      if (MaxRollRate > 210.0) {
         MaxRollRate = 210.0;
      } else if (MaxRollRate < 90.0) {
         MaxRollRate = 90.0;
      }
      // Calculated Rate Dependent Roll Rate
      double calcMaxRollRate = -Clda * MaxRollRateSpeed / Clp * (180.0 / Math.PI);
      Clda *= MaxRollRate / calcMaxRollRate;
      Clp *= 2.0;
      Cnr *= 2.0;
      // Derived from Cnr after its doubling, so the order of these lines sets its value.
      Cndr = 0.05 * Cnr / ReferenceSpan;
      // Jet Engine Setup
      ThrottleRate *= 5.0;
      // Table Setup
      if (pPropEngine == null) {
         // Disable Wet Thrust Table If Needed
         if (hasAfterburner) {
            WetThrustTable = new Table1D();
            WetThrustTable.SetDefaultValue(SLThrustWet);
         }
         DryThrustTable = new Table1D();
         DryThrustTable.SetDefaultValue(SLThrustDry);
      }
      EngineAltitudeTable = new Table1D();
      EngineAltitudeTable.SetDefaultValue(1.0);
      CD0MachTable = new Table1D();
      CD0MachTable.SetDefaultValue(1.0);
      CmdeMachTable = new Table1D();
      CmdeMachTable.SetDefaultValue(1.0);
      CldaMachTable = new Table1D();
      CldaMachTable.SetDefaultValue(1.0);
      CldaIASTable = new Table1D();
      CldaIASTable.SetDefaultValue(1.0);
      // Cap Afterburner Threshold
      if (hasAfterburner) {
         // The threshold is kept at no less than the dry-to-wet thrust ratio; the defaults give
         // 44482.2 / 75619.8 ≈ 0.588, so 0.7 stays. Without an afterburner it becomes 1.0.
         double capTreshold = SLThrustDry / SLThrustWet;
         if (capTreshold > AfterburnerThreshhold) {
            AfterburnerThreshhold = capTreshold;
         }
      } else {
         AfterburnerThreshhold = 1.0;
      }
      // Set CG Offset
      _SetCGOffset();
      // Set Collision Detection Radius
      _SetCollisionRadius();
      // Set Mission Ranges
      _SetMissionRanges();
      // Set GunAmmo Counter
      _SetGunAmmoCounter();
   }

   /// <summary>
   /// Sums empty mass, fuel, 90 per crew member, missiles and gun loads; any missile or gun type
   /// whose lookup returns null adds nothing.
   /// </summary>
   private void _SetLoadedMass() {
      // Add Fuel, Crew
      LoadedMass = EmptyMass + FuelMass + 90.0 * (double)Crew;
      // Add Missiles
      if (NumMissileTypes > 0) {
         for (int m = 0; m < NumMissileTypes; m++) {
            MissileData data = MissileDataManager.GetMissileData(MissileTypeNames[m]);
            if (data != null) {
               LoadedMass += data.Mass * (double)MissileCounts[m];
            }
         }
      }
      // Add Guns
      if (NumGunTypes > 0) {
         // With GunLoadedMasses, each type adds its count times its loaded mass; otherwise each
         // gun adds its ammo count times the type's AmmoMass, e.g. 2 guns with 500 rounds at 0.1
         // add 100.
         if (GunLoadedMasses != null) {
            for (int i = 0; i < NumGunTypes; i++) {
               LoadedMass += (double)(GunCounts[i]) * GunLoadedMasses[i];
            }
         } else {
            int index = 0;
            for (int j = 0; j < NumGunTypes; j++) {
               GunData gData = GunDataManager.GetGunData(GunTypeNames[j]);
               // Calculate Gun Ammo Mass and CG
               for (int k = 0; k < GunCounts[j]; k++) {
                  if (gData != null) {
                     LoadedMass += gData.AmmoMass * (double)GunAmmoCounts[index];
                  }
                  // The index advances even when gData is null, keeping GunAmmoCounts aligned with
                  // the later guns.
                  index++;
               }
            }
         }
      }
   }

   /// <summary>
   /// Totals start at zero, so the sums reflect only the current gun list; each gun adds its ammo
   /// count and its ROF divided by 60, e.g. ROF 6000 adds 100.
   /// </summary>
   private void _SetGunAmmoCounter() {
      TotalAmmoCount = 0;
      TotalAmmoRate = 0;
      // Count Total Ammo (AI) and Ammo
      if (NumGunTypes > 0) {
         int index = 0;
         for (int i = 0; i < NumGunTypes; i++) {
            GunData gData = GunDataManager.GetGunData(GunTypeNames[i]);
            for (int j = 0; j < GunCounts[i]; j++) {
               if (gData != null) {
                  TotalAmmoCount += GunAmmoCounts[index];
                  TotalAmmoRate += gData.ROF / 60;
               }
               index++;
            }
         }
      }
   }

   /// <summary>
   /// Turns attachment points into offsets from the CG by subtracting CGPosition in place; the
   /// missile and gun loops stop at the NumTotal counts, not at the array lengths.
   /// </summary>
   private void _SetCGOffset() {
      // Substract CGPosition From Missile/Gun Positions
      if (MissilePositions != null) {
         for (int i = 0; i < NumTotalMissiles; i++) {
            MissilePositions[i] -= CGPosition;
         }
      }
      if (GunPositions != null) {
         for (int j = 0; j < NumTotalGuns; j++) {
            GunPositions[j] -= CGPosition;
         }
      }
      // Substract CGPosition from triplets
      if (WingtipPositions != null && WingtipPositions.Length > 0) {
         for (int j = 0; j < WingtipPositions.Length; j++) {
            WingtipPositions[j] -= CGPosition;
         }
      }
      if (ExhaustPositions != null && ExhaustPositions.Length > 0) {
         for (int j = 0; j < ExhaustPositions.Length; j++) {
            ExhaustPositions[j] -= CGPosition;
         }
      }
   }

   /// <summary>
   /// Keeps the largest of CollisionRadius, half the span and the distance of any missile, gun,
   /// wingtip or exhaust point from the CG. It works in squares and takes one square root at the
   /// end; with the defaults 2 and span 11.79, the half span 5.895 wins.
   /// </summary>
   private void _SetCollisionRadius() {
      // Set Base
      double radius2 = CollisionRadius * CollisionRadius;
      double temp = 0.0;
      // Set Wingspan Version
      double halfSpan = 0.5 * ReferenceSpan;
      temp = halfSpan * halfSpan; // Ok if still zero
      if (temp > radius2)
         radius2 = temp;

      // Update With Missiles Positions
      if (MissilePositions != null) {
         for (int i = 0; i < NumTotalMissiles; i++) {
            temp = MissilePositions[i].GetSquare();
            if (temp > radius2) {
               radius2 = temp;
            }
         }
      }
      // Update With Gun  Positions
      if (GunPositions != null) {
         for (int j = 0; j < NumTotalGuns; j++) {
            temp = GunPositions[j].GetSquare();
            if (temp > radius2) {
               radius2 = temp;
            }
         }
      }
      // Update With Wingtip Positions
      if (WingtipPositions != null && WingtipPositions.Length > 0) {
         for (int j = 0; j < WingtipPositions.Length; j++) {
            temp = WingtipPositions[j].GetSquare();
            if (temp > radius2) {
               radius2 = temp;
            }
         }
      }
      // Update With Exhaust Positions
      if (ExhaustPositions != null && ExhaustPositions.Length > 0) {
         for (int j = 0; j < ExhaustPositions.Length; j++) {
            temp = ExhaustPositions[j].GetSquare();
            if (temp > radius2) {
               radius2 = temp;
            }
         }
      }
      // Assign Collision Radius
      if (radius2 > 0.0) {
         CollisionRadius = Math.Sqrt(radius2);
      }
   }

   public void SetRollRateTable(double MaxRollRate, double MaxRollRateSpeed) {
   }

   /// <summary>
   /// Acts only when a prop engine is set. It converts PropRate from rpm to rad/s (e.g. 2400 rpm to
   /// about 251.3) and derives gyro inertia as rate times PropIp, flipping the sign for
   /// counter-clockwise props. Static thrust comes from power^0.6667 times (2.45 * disc
   /// area)^0.3333.
   /// </summary>
   protected void _SetPropEngineData(double PropDiam, double PropIp, bool PropRotateCCW) {
      if (pPropEngine != null) {
         // Convert Rpm To Rad/Sec
         pPropEngine.PropRate *= (2.0 * Math.PI / 60.0);
         // Compute Gyro Inertia
         pPropEngine.PropGyroInertia = pPropEngine.PropRate * PropIp;
         if (PropRotateCCW) {
            pPropEngine.PropGyroInertia *= -1.0;
         }
         // Compute Prop Thrust
         double PropArea = 0.25 * Math.PI * PropDiam * PropDiam;
         pPropEngine.PropMaxStaticThrust = Math.Pow(pPropEngine.PropEnginePower, 0.6667) *
                                           Math.Pow(2.45 * PropArea, 0.3333);
      }
   }

   /// <summary>
   /// Takes the longest missile reach, starting from 2500; rear-aspect heat seekers are capped at
   /// 4000, any type at 14000, and types carried two or fewer times are cut to 75%. E.g. two heat
   /// seekers of 8000 give 3000, which beats 2500.
   /// </summary>
   private void _SetMissionRanges() {
      // Compute Based On Missiles Only
      double missionStart = 2500.0;

      if (NumMissileTypes > 0) {
         for (int i = 0; i < NumMissileTypes; i++) {
            MissileData data = MissileDataManager.GetMissileData(MissileTypeNames[i]);
            if (data != null) {
               // Cap MaxLaunchRange At 14,000
               double misRange = data.MaxLaunchRange;
               if (data.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear60 ||
                   data.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear180) {
                  if (misRange > 4000.0) {
                     misRange = 4000.0;
                  }
               }
               if (misRange > 14000.0) {
                  misRange = 14000.0;
               }
               // If total number of missiles <= 2 Multiply By 0.75
               if (MissileCounts != null && MissileCounts[i] <= 2) {
                  misRange *= 0.75;
               }
               // Loop For Max
               if (misRange > missionStart) {
                  missionStart = misRange;
               }
            }
         }
      }
      // Cap With AI Max Search Distance (4000) Or Radar Range If Any
      if (HasRadar) {
         if (missionStart > RadarRange) {
            missionStart = RadarRange;
         }
      } else if (missionStart > 4000.0)
         missionStart = 4000.0;
      // Clamp Between 2500 And 14000
      MissionStartRange = Misc.Clamp(2500.0, 14000.0, missionStart);

      // Update For Turboprops
      if (pPropEngine != null) {
         MissionStartRange *= 0.8f;
      }
   }
}
