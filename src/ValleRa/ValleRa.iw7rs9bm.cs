/*
 * Scores radar tracking from a plane's radar parameters. DetermineHit turns a base maintain time
 * into a non-negative integer after subtracting chaff, jamming, strobe, yaw and distance
 * penalties. GetApproximateRangeRate multiplies Doppler, target-aspect and distance weights into
 * one strength. The Calc*Relation helpers map one quantity each onto a weight, and the
 * Is*RadarBase predicates group the integer radarType; types 1 to 4 take their own branches.
 */
using System;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	public class JitterUtil
	{
		/// <summary>
		/// Starts from firstTimeToMaintain and subtracts the penalty num10, returning 0 when the
		/// penalty reaches it. For example, with a radar outside types 1-4, no targetInfo, maintain
		/// 50, strobeDistance 1500, yaw 1 and distance 0: num8 is -0.8, num9 is 1, num10 is 5, and
		/// the result is 45. Convert.ToInt32 rounds halves to even.
		/// </summary>
		public static int DetermineHit(PlaneData radarParameters, ActiveRadarParameters activeRadarParameters, double distanceToTarget, TargetInfo targetInfo)
		{
			double num = (double)radarParameters.firstTimeToMaintain;
			double num2 = 1.0;
			bool flag = JitterUtil.IsATyp1RadarBase(radarParameters);
			if (flag)
			{
				if (activeRadarParameters.touchlessLock)
				{
					num += 25.0;
				}
				else if (targetInfo != null)
				{
					num *= (double)targetInfo.currentLookRotationFactor;
				}
				if (radarParameters.radarType != 4)
				{
					double num3 = JitterUtil.CalcAngleRelation(radarParameters, distanceToTarget);
					if (num3 < 0.5)
					{
						// A weak angle weight raises the penalty multiplier: a weight of 0.2 gives
						// num2 1.6, and a weight of 0 doubles it.
						num2 += 1.0 - 2.0 * num3;
					}
				}
			}
			else if (targetInfo != null)
			{
				if (targetInfo.chaffBursts > 0.0)
				{
					num -= 0.2 * targetInfo.chaffBursts;
					num2 += System.Math.Min(1.0, 0.01 * targetInfo.chaffBursts);
				}
				if (TargetInfoUtil.IsJammed(targetInfo))
				{
					num *= 0.7;
				}
			}
			double num4 = 0.0;
			double num5 = 1500.0;
			if (flag)
			{
				num5 = 150.0;
			}
			double num6 = num5 - activeRadarParameters.strobeDistance;
			if (num6 > 0.0)
			{
				// Only the part above sensitivity costs, and it costs twice over. For example, for
				// types 1-4, strobeDistance 0 and sensitivity 60 give 40 and take 80 off num.
				num4 = 100.0 * num6 / num5 - radarParameters.sensitivity;
				if (num4 > 0.0)
				{
					num -= 2.0 * num4;
				}
			}
			// Yaw between 0 and 2 gives a negative num7, lowering the penalty by up to 0.8 at yaw
			// 1. Beyond that range it adds 0.2 per unit, capped at 1.
			double num7 = System.Math.Abs(activeRadarParameters.yaw - 1.0) - 1.0;
			double num8 = 0.0;
			if (num7 > 0.0)
			{
				num8 = System.Math.Min(1.0, num7 * 0.2);
			}
			else
			{
				num8 = num7 * 0.8;
			}
			double num9 = 1.0 - 1.2 * System.Math.Abs(distanceToTarget);
			double num10 = 25.0 * (num8 + num9);
			// Only a positive penalty is scaled by num2, so a negative one is never amplified.
			if (num10 > 0.0)
			{
				num10 *= num2;
			}
			if (num <= num10)
			{
				return 0;
			}
			return Convert.ToInt32(num - num10);
		}

		public static double GetApproximateRangeRate(PlaneData radarParameters, RigidBody own, RigidBody target, double vAspect)
		{
			// The magnitude is read before normalizing because the range checks need the real
			// distance, while the dot products need a unit vector.
			Vector3D a = target - own;
			double magnitude = a.GetMagnitude();
			if (JitterUtil.IsWithinRadarRange(radarParameters, magnitude, vAspect))
			{
				a.Normalize();
				double angleRelationJ = own.GetOrientationVectorJ() * a;
				double num = JitterUtil.CalcDoubletRelation(radarParameters, angleRelationJ);
				if (num > 0.0)
				{
					double angleRelationJ2 = target.GetOrientationVectorJ() * a;
					double num2 = JitterUtil.CalcAngleRelation(radarParameters, angleRelationJ2);
					if (num2 > 0.0)
					{
						num *= JitterUtil.CalcDistanceRelation(radarParameters, magnitude, vAspect) * num2;
						return num;
					}
				}
			}
			return 0.0;
		}

		private static bool IsWithinRadarRange(PlaneData radarParams, double targetRange, double vAspect)
		{
			double num = radarParams.range;
			if (vAspect < 1.0)
			{
				num *= vAspect;
			}
			return targetRange < num && targetRange > (double)radarParams.minRange;
		}

		public static double CalcBeamRelation(PlaneData radarParameters, double angleToAntenna)
		{
			// For example, yawBeamWidth 10 and angle 12 give 0.5, and 14 or more gives 0. A
			// negative angle on a radar barred from looking below the horizon is first pushed out
			// by one beam width.
			double num = System.Math.Abs(angleToAntenna);
			if (angleToAntenna < 0.0 && !radarParameters.canAngleBelowHorizon)
			{
				num += (double)radarParameters.yawBeamWidth;
			}
			if (num > (double)radarParameters.yawBeamWidth)
			{
				if (num >= (double)radarParameters.yawBeamWidth + 4.0)
				{
					return 0.0;
				}
				return 1.0 - 0.25 * (num - (double)radarParameters.yawBeamWidth);
			}
			return 1.0;
		}

		public static double CalcDoubletRelation(PlaneData radarParameters, double angleRelationJ)
		{
			if (angleRelationJ > (double)radarParameters.dopplerOff)
			{
				// Maps dopplerOff..1 onto 0..1; for example, dopplerOff 0.2 and an input of 0.6
				// give 0.5.
				return (angleRelationJ - (double)radarParameters.dopplerOff) / (1.0 - (double)radarParameters.dopplerOff);
			}
			return 0.0;
		}

		public static double CalcDistanceRelation(PlaneData radarParameters, double magnitude, double vAspect)
		{
			double num = radarParameters.range;
			if (vAspect < 1.0)
			{
				num *= vAspect;
			}
			if (magnitude < num)
			{
				double num2 = 1.0;
				double num3 = 0.0;
				if (JitterUtil.IsATyp1RadarBase(radarParameters))
				{
					// Full strength up to a knee, then a linear fall to 0 at the range. For
					// example, with range 20000 and no type 1-4 radar, the knee is capped at
					// 14000, and 17000 gives 0.5.
					num3 = 0.25 * num;
				}
				else
				{
					num3 = 0.75 * num;
					if (num3 > 14000.0)
					{
						num3 = 14000.0;
					}
				}
				if (num3 < (double)radarParameters.minRange)
				{
					num3 = (double)radarParameters.minRange;
				}
				if (magnitude > num3)
				{
					num2 = 1.0 - (magnitude - num3) / (num - num3);
				}
				else if (magnitude < (double)radarParameters.minRange)
				{
					num2 = magnitude / (double)radarParameters.minRange;
				}
				num2 *= vAspect;
				return num2;
			}
			return 0.0;
		}

		public static double CalcAngleRelation(PlaneData radarParameters, double angleRelationJ)
		{
			// Type 1 rises from 0 at 0 to 1 at 0.5. Type 2 is 1 for non-negative values and falls
			// to 0 at -0.5. Type 3 is 0.5 at -1. Every other type returns 1.
			if (radarParameters.radarType == 1)
			{
				if (angleRelationJ > 0.0)
				{
					if (angleRelationJ >= 0.5)
					{
						return 1.0;
					}
					return 2.0 * angleRelationJ;
				}
				else
				{
					return 0.0;
				}
			}
			else if (radarParameters.radarType == 2)
			{
				if (angleRelationJ >= 0.0)
				{
					return 1.0;
				}
				if (angleRelationJ > -0.5)
				{
					return 2.0 * angleRelationJ + 1.0;
				}
				return 0.0;
			}
			else if (radarParameters.radarType == 3)
			{
				if (angleRelationJ >= 0.0)
				{
					return 1.0;
				}
				return 0.5 * angleRelationJ + 1.0;
			}
			else
			{
				return 1.0;
			}
		}

		public static bool IsDopplerRadarBase(PlaneData radarParams)
		{
			return radarParams.radarType != 0;
		}

		public static bool IsMetorRadarBase(PlaneData radarParams)
		{
			return radarParams.radarType != 5 && radarParams.radarType != 7;
		}

		public static bool IsATyp1RadarBase(PlaneData radarParameters)
		{
			return radarParameters.radarType == 4 || radarParameters.radarType == 3 || radarParameters.radarType == 2 || radarParameters.radarType == 1;
		}

		public static bool IsMtyp1RadarBase(PlaneData radarParams)
		{
			return radarParams.radarType == 5 || radarParams.radarType == 6;
		}

		public static bool IsOtyp1RadarBase(PlaneData radarParams)
		{
			return radarParams.radarType == 8;
		}

		public static bool IsOtyp2RadarBase(PlaneData radarParams)
		{
			return radarParams.radarType == 9;
		}

		public static bool IsLookUpRadarBase(PlaneData radarParams)
		{
			return radarParams.radarType == 0 || radarParams.radarType == 7 || radarParams.radarType == 8 || radarParams.radarType == 9;
		}

		public static double GetCMaintainFactor(PlaneData radarParameters, double distanceToTarget, TargetInfo targetInfo)
		{
			// targetInfo is dereferenced for radars outside types 1-4, so it must not be null
			// there. Past max(minRange, 10% of range) the factor drops, reaching the stop sooner
			// as chaff grows; 30 bursts gives num3 0.7.
			if (JitterUtil.IsATyp1RadarBase(radarParameters) || targetInfo.chaffBursts <= 0.0)
			{
				return 1.0;
			}
			double num = System.Math.Max((double)radarParameters.minRange, (double)radarParameters.range * 0.1);
			if (distanceToTarget <= num)
			{
				return 1.0;
			}
			double num2 = (double)radarParameters.range - num;
			double num3 = ValleRa.Math.Misc.Clamp<double>(0.0, 1.0, 1.0 - (double)targetInfo.chaffBursts * 0.01);
			double stop = num2 * num3 + num;
			double amount = ValleRa.Math.Misc.RampStep(num, stop, distanceToTarget);
			return 1.0 - System.Math.Sqrt(amount);
		}
	}
}
