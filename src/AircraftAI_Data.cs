/*
 * Supplies fixed tuning numbers for AI-flown aircraft: shared gains and limits as constants, and
 * one DogfightData set per pilot quality level. Each level is a subclass whose constructor fills
 * every field. InitDogfightLevels builds one instance of each level into a static array indexed by
 * the enum, and GetDogfightData reads from that array. InitDogfightLevels has to run before the
 * first GetDogfightData call, because the array stays null until then. GetCruiseThrottle picks a
 * throttle setting from whether the aircraft has an afterburner.
 */
using System;
using ValleRa.Environment;

public class AircraftAI_Data {
   public const double AfterburnerTime = 4.0;
   public const double AileronDeltaRoll = 1.2;
   public const double AileronRollRate = -1.5;
   public const double ElevatorDeltaPitch = 1.0;
   public const double ElevatorPitchRate = -0.1;
   public const double ThrottleDeltaSpeed = 0.05;
   public const double ThrottleVelocity = -0.01;
   public const double DeltaSpeedForAfterburner = 50.0;
   public const double DeltaSpeedForAirbrakes = -50.0;
   /// <summary>
   /// Angle limits here are written in degrees and stored in radians, e.g. 15 degrees becomes about
   /// 0.2618 and -10 degrees about -0.1745; the plain gains around them carry no conversion.
   /// </summary>
   public const double MaxPitchForAltitude = 15.0 * Math.PI / 180.0;
   public const double MinPitchForAltitude = -10.0 * Math.PI / 180.0;
   /// <summary>
   /// Written as fractions: 1/250 is 0.004 and 1/100 is 0.01.
   /// </summary>
   public const double PitchForThrottle = 1.0 / 250.0;
   public const double PitchForAltitude = 1.0 / 100.0;
   public const double PitchForVerticalVelocity = -0.01;
   public const double RollForHeading = 15.0;
   public const double RollForHeadingRate = -0.5;
   public const double PitchForRoll = 0.23;
   public const double MinRollHeading = 5.0 * Math.PI / 180.0;
   public const double MaxRollForHeading = 60.0 * Math.PI / 180.0;
   public const double MaxRollCombat = 60.0 * Math.PI / 180.0;
   public const double MaxPitchCombat = 45.0 * Math.PI / 180.0;
   public const double RollForGunAttack = 1.0;
   public const double RollForGunAttackRate = -0.1;
   public const double ShootConeAngle = 0.866025;
   public const double AIMaxAlpha = 15.0 * Math.PI / 180.0;

   /// <summary>
   /// NumLevels is a count marker rather than a pilot level; with Novice at 0 it equals 5, which
   /// sizes the level array.
   /// </summary>
   public enum PilotQualityLevelEnum { Novice = 0, Green, Regular, Veteran, Ace, NumLevels };
   public const int numDogfightLevels = (int)PilotQualityLevelEnum.NumLevels;

   /// <summary>
   /// Bundle of behaviour settings for one pilot quality level; the base class assigns nothing, so
   /// each field stays 0 unless a subclass constructor sets it.
   /// </summary>
   public class DogfightData {
      public double ReactionTime;
      // Altitude
      public double SafeAltitude;
      // Defensive
      public double LookoutAngle;		// cos(angle), dot(toTarget, targetNoseVector)
      public double DefensiveAngle;		// cos(Angle), dot(toTarget, myNoseVector)
      /// <summary>
      /// The Chance fields run from 0 to 100 across the levels, e.g. ChanceDefensiveTurn goes 0,
      /// 25, 50, 75, 100 from Novice to Ace.
      /// </summary>
      public double ChanceDefensiveTurn;
      public double ChanceBreakTurn;
      public double ChanceHardTurn;				// vs normal turn
      public double ChanceTurnDirection;		// reverse turn
      public double ChanceContinue;				// don't return to defensive state
      public double ChanceCheckNewTarget;		// might switch target
      public double ChanceUseVertical;
      // Attack
      public double CannonFireAngle;
      /// <summary>
      /// The three cannon ranges hold squared distances, so they compare directly with a squared
      /// distance without a square root; each subclass squares its max, optimal and min values.
      /// </summary>
      public double MaxCannonRange2;					// Range2 start to fire
      public double OptimalCannonRange2;				// Try to maintain this range
      public double MinCannonRange2;					// Range2 end fire (too close)
      public double MaxRollForGunAttack;
      public double CannonBurstLengthShort;
      public double CannonBurstLengthLong; 
      public double AS_IRMFireAngle;
      public double RQ_IRMFireAngle;
      public double RHMFireAngle;
      public double CannonBurstWaitTime;										// how long to "relax" before turning on again
      public double MissileWaitTime;											// minimum time between shots
   }

   /// <summary>
   /// Levels grow sharper from Novice to Ace: ReactionTime drops 4, 3, 2, 1, 0.5 and SafeAltitude
   /// drops from 500 to 167.
   /// </summary>
   public class DogfightData_Novice : DogfightData {
      public DogfightData_Novice() {
         ReactionTime = 4.0;
         // Altitude
         SafeAltitude = 500;
         // Stored as cosines: 60 degrees gives 0.5, and later levels use 90, 120, 150 and 180
         // degrees, giving about 0, -0.5, -0.866 and -1, so each step covers a wider angle.
         LookoutAngle = Math.Cos(60 * Math.PI / 180.0);
         DefensiveAngle = Math.Cos(60 * Math.PI / 180.0);
         ChanceDefensiveTurn = 0.0;
         ChanceBreakTurn = 10.0;
         ChanceHardTurn = 50.0;
         ChanceTurnDirection = 25.0;
         ChanceContinue = 100.0;
         ChanceCheckNewTarget = 5.0;
         ChanceUseVertical = 0.0;
         // Attack
         CannonFireAngle = 2.5;
         MaxRollForGunAttack = 45.0;
         CannonBurstLengthShort = 0.6;
         CannonBurstLengthLong = 1.2;
         AS_IRMFireAngle = 5.0 * Math.PI / 180.0;
         RQ_IRMFireAngle = 10.0 * Math.PI / 180.0;
         RHMFireAngle = 10.0 * Math.PI / 180.0;
         CannonBurstWaitTime = 2.0;
         MissileWaitTime = 4.0;
         double max = 3500;
         double optimal = 1000;
         double min = 500;
         // 3500 squared gives 12,250,000, 1000 squared 1,000,000 and 500 squared 250,000.
         MaxCannonRange2 = max * max;
         OptimalCannonRange2 = optimal * optimal;
         MinCannonRange2 = min * min;
      }
   }
   public class DogfightData_Green : DogfightData {
      public DogfightData_Green() {
         ReactionTime = 3.0;
         // Altitude
         SafeAltitude = 400;
         LookoutAngle = Math.Cos(90 * Math.PI / 180.0);
         DefensiveAngle = Math.Cos(90 * Math.PI / 180.0);
         ChanceDefensiveTurn = 25.0;
         ChanceBreakTurn = 40;
         ChanceHardTurn = 100.0;
         ChanceTurnDirection = 50.0;
         ChanceContinue = 100.0;
         ChanceCheckNewTarget = 10.0;
         ChanceUseVertical = 0.0;
         // Attack
         CannonFireAngle = 2.0;
         MaxRollForGunAttack = 60.0;
         CannonBurstLengthShort = 0.5;
         CannonBurstLengthLong = 1.0;
         AS_IRMFireAngle = 7.0 * Math.PI / 180.0;
         RQ_IRMFireAngle = 12.0 * Math.PI / 180.0;
         RHMFireAngle = 15.0 * Math.PI / 180.0;
         CannonBurstWaitTime = 1.5;
         MissileWaitTime = 3.5;
         double max = 3000;
         double optimal = 800;
         double min = 250;
         MaxCannonRange2 = max * max;
         OptimalCannonRange2 = optimal * optimal;
         MinCannonRange2 = min * min;
      }
   }
   public class DogfightData_Regular : DogfightData {
      public DogfightData_Regular() {
         ReactionTime = 2.0;
         // Altitude
         SafeAltitude = 300;
         LookoutAngle = Math.Cos(120 * Math.PI / 180.0);
         DefensiveAngle = Math.Cos(90 * Math.PI / 180.0);
         ChanceDefensiveTurn = 50.0;
         ChanceBreakTurn = 80.0;
         ChanceHardTurn = 100.0;
         ChanceTurnDirection = 100.0;
         ChanceContinue = 50.0;
         ChanceCheckNewTarget = 25.0;
         ChanceUseVertical = 10.0;
         // Attack
         CannonFireAngle = 1.3;
         MaxRollForGunAttack = 75.0;
         CannonBurstLengthShort = 0.4;
         CannonBurstLengthLong = 0.8;
         AS_IRMFireAngle = 8.0 * Math.PI / 180.0;
         RQ_IRMFireAngle = 14.0 * Math.PI / 180.0;
         RHMFireAngle = 20.0 * Math.PI / 180.0;
         CannonBurstWaitTime = 1.0;
         MissileWaitTime = 3.0;
         double max = 2500;
         double optimal = 700;
         double min = 200;
         MaxCannonRange2 = max * max;
         OptimalCannonRange2 = optimal * optimal;
         MinCannonRange2 = min * min;
      }
   }
   public class DogfightData_Veteran : DogfightData {
      public DogfightData_Veteran() {
         ReactionTime = 1.0;
         // Altitude
         SafeAltitude = 200;
         LookoutAngle = Math.Cos(150 * Math.PI / 180.0);
         DefensiveAngle = Math.Cos(120 * Math.PI / 180.0);
         ChanceDefensiveTurn = 75.0;
         ChanceBreakTurn = 100.0;
         ChanceHardTurn = 100.0;
         ChanceTurnDirection = 100.0;
         ChanceContinue = 50.0;
         ChanceCheckNewTarget = 45.0;
         ChanceUseVertical = 50.0;
         // Attack
         CannonFireAngle = 1.0;
         MaxRollForGunAttack = 90.0;
         CannonBurstLengthShort = 0.3;
         CannonBurstLengthLong = 0.6;
         AS_IRMFireAngle = 9.0 * Math.PI / 180.0;
         RQ_IRMFireAngle = 15.0 * Math.PI / 180.0;
         RHMFireAngle = 25.0 * Math.PI / 180.0;
         CannonBurstWaitTime = 0.5;
         MissileWaitTime = 2.5;
         double max = 2250;
         double optimal = 600;
         double min = 150;
         MaxCannonRange2 = max * max;
         OptimalCannonRange2 = optimal * optimal;
         MinCannonRange2 = min * min;
      }
   }
   public class DogfightData_Ace : DogfightData {
      public DogfightData_Ace() {
         ReactionTime = 0.5;
         // Altitude
         SafeAltitude = 167;
         // The cosine of 180 degrees is -1, the smallest value a cosine can take.
         LookoutAngle = Math.Cos(180 * Math.PI / 180.0);
         DefensiveAngle = Math.Cos(120 * Math.PI / 180.0);
         ChanceDefensiveTurn = 100.0;
         ChanceBreakTurn = 100.0;
         ChanceHardTurn = 100.0;
         ChanceTurnDirection = 100.0;
         ChanceContinue = 25.0;
         ChanceCheckNewTarget = 50.0;
         ChanceUseVertical = 100.0;
         // Attack
         CannonFireAngle = 0.8;
         MaxRollForGunAttack = 180.0;
         CannonBurstLengthShort = 0.25;
         CannonBurstLengthLong = 0.5;
         AS_IRMFireAngle = 10.0 * Math.PI / 180.0;
         RQ_IRMFireAngle = 20.0 * Math.PI / 180.0;
         RHMFireAngle = 30.0 * Math.PI / 180.0;
         CannonBurstWaitTime = 0.25;
         MissileWaitTime = 2.0;
         double max = 2000;
         double optimal = 500;
         double min = 100;
         MaxCannonRange2 = max * max;
         OptimalCannonRange2 = optimal * optimal;
         MinCannonRange2 = min * min;
      }
   }

   /// <summary>
   /// Indexes the array by the enum value; before InitDogfightLevels runs the array is null and
   /// this throws a NullReferenceException, and passing NumLevels (5) is past the last index 4 and
   /// throws an IndexOutOfRangeException.
   /// </summary>
   static public DogfightData GetDogfightData(PilotQualityLevelEnum quality) { return DogfightLevels[(int)quality]; }
   static public DogfightData[] DogfightLevels;
   /// <summary>
   /// Fills the array only once; later calls see it non-null and keep the existing instances, so
   /// all callers share the same five objects.
   /// </summary>
   static public void InitDogfightLevels() {
      if (DogfightLevels == null) {
         DogfightLevels = new DogfightData[numDogfightLevels];
         DogfightLevels[(int)PilotQualityLevelEnum.Novice] = new DogfightData_Novice();
         DogfightLevels[(int)PilotQualityLevelEnum.Green] = new DogfightData_Green();
         DogfightLevels[(int)PilotQualityLevelEnum.Regular] = new DogfightData_Regular();
         DogfightLevels[(int)PilotQualityLevelEnum.Veteran] = new DogfightData_Veteran();
         DogfightLevels[(int)PilotQualityLevelEnum.Ace] = new DogfightData_Ace();
      }
   }

   /// <summary>
   /// Returns 0.5 for aircraft with an afterburner and 0.7 for those without.
   /// </summary>
   static public double GetCruiseThrottle(AircraftData pData) { return pData.hasAfterburner ? 0.5 : 0.7; }

}
