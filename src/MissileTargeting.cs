/*
 * Scores a missile's pre-launch lock chance as products of factors from 0 to 1, and classifies
 * guidance types. GetTargetingPercent combines the seeker cone around the shooter's nose with the
 * range and target-aspect factors. The G-loading and ECM factors are computed by separate members.
 * Every member is static.
 */
using UnityEngine;
using ValleRa.Physics;
using ValleRa.Math;

public class MissileTargeting
{
    public MissileTargeting()
    {
    }

    /// <summary>
    /// Returns 0 outside the strict MinLaunchRange–MaxLaunchRange window or outside the seeker
    /// cone; otherwise it returns seeker factor × range factor × aspect factor. The aspect cosine
    /// uses the target's forward axis against the shooter-to-target direction, so it is positive
    /// when the target points away from the shooter.
    /// </summary>
    public static double GetTargetingPercent(MissileData pMissile, RigidBody pShooter, RigidBody pTarget)
    {
        double percent = 0;

        Vector3D targetOffset = pTarget - pShooter;
        double range = targetOffset.GetMagnitude();
        if (CheckRange(pMissile, range)) {
            targetOffset.Normalize();

            double cosAspectFromShooter = pShooter.GetOrientationVectorJ() * targetOffset;

            percent = MissileTargeting.GetSeekerFactor(pMissile, cosAspectFromShooter);
            if (percent > 0) {
                double cosRearAspectToShooter = pTarget.GetOrientationVectorJ() * targetOffset;

                double aspectFactor = MissileTargeting.GetAspectFactor(pMissile, cosRearAspectToShooter);
                percent *= MissileTargeting.GetRangeFactor(pMissile, range) * aspectFactor;
            }
        }
        return percent;
    }

    private static bool CheckRange(MissileData pMissile, double Range)
    {
        return (Range < pMissile.MaxLaunchRange && Range > pMissile.MinLaunchRange);
    }

    /// <summary>
    /// Gives full credit up to MaxLaunchG, then 0.25 less per extra g, reaching 0 at MaxLaunchG +
    /// 4. Negative loads on a non-rail launcher add MaxLaunchG: with MaxLaunchG 6, −1 g counts as 7
    /// and gives 0.75, while +8 g gives 0.5.
    /// </summary>
    public static double GetGLoadingFactor(MissileData pMissile, double GLoading)
    {
        double totalG = System.Math.Abs(GLoading);
        if (GLoading < 0 && !pMissile.RailLaunched)
            totalG += pMissile.MaxLaunchG;

        if (totalG > pMissile.MaxLaunchG) {
            if (totalG >= (pMissile.MaxLaunchG + 4))
                return 0.0;

            return 1.0 - 0.25 * (totalG - pMissile.MaxLaunchG);
        }
        return 1.0;
    }

    /// <summary>
    /// The cone half-angle is at most 30 degrees, since the cosine limit is never below 0.866025.
    /// The factor rises linearly from 0 at the edge to 1 on boresight, for example 0.627 at cosine
    /// 0.95.
    /// </summary>
    public static double GetSeekerFactor(MissileData pMissile, double CosAspectFromShooter)
    {
        double gimbleLimit = System.Math.Max(0.866025, pMissile.CosSeekerGimbleLimit); // Max of 60 degrees

        if (CosAspectFromShooter > gimbleLimit) {
            return (CosAspectFromShooter - gimbleLimit) / (1 - gimbleLimit);
        }
        return 0;
    }

    /// <summary>
    /// Heat seekers keep 1 up to max(0.25 × MaxLaunchRange, MinLaunchRange), then fall linearly to
    /// 0 at MaxLaunchRange; with 8000 and 500 the knee is 2000, and range 5000 gives 0.5. Other
    /// missiles fall off beyond min(0.75 × MaxLaunchRange, 14000) and ramp up as Range /
    /// MinLaunchRange inside the minimum range. Any range at or beyond the maximum gives 0.
    /// </summary>
    public static double GetRangeFactor(MissileData pMissile, double Range)
    {
        if (Range < pMissile.MaxLaunchRange) {
            double rangeReductionStart = 0.25 * pMissile.MaxLaunchRange;
            double minLaunchRange;

            if (MissileTargeting.IsHeatSeeker(pMissile)) {
                minLaunchRange = rangeReductionStart;
                if (minLaunchRange < pMissile.MinLaunchRange)
                    minLaunchRange = pMissile.MinLaunchRange;

                if (Range > minLaunchRange) {
                    return 1.0 - (Range - minLaunchRange) / (pMissile.MaxLaunchRange - minLaunchRange);
                }

                return 1.0;
            } else {
                double fakePersonality = 0.75 * pMissile.MaxLaunchRange;
                if (fakePersonality > 14000)
                    fakePersonality = 14000;

                if (Range > fakePersonality)
                    return 1.0 - (Range - fakePersonality) / (pMissile.MaxLaunchRange - fakePersonality);

                if (Range < pMissile.MinLaunchRange)
                    return Range / pMissile.MinLaunchRange;

                return 1.0;
            }
        }

        return 0;
    }

    public static double GetAspectFactor(MissileData pMissile, double CosRearAspectToShooter)
    {
        if (pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear60) {
            if (CosRearAspectToShooter > 0) {
                if (CosRearAspectToShooter >= 0.5) {
                    // 0 to 60 degrees = 1
                    return 1;
                } else {
                    return 2 * CosRearAspectToShooter;
                }
            } else {
                return 0;
            }
        } else if (pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear180) {
            if (CosRearAspectToShooter >= 0) {
                // 90 to 180 degrees = 1
                return 1;
            } else {
                if (CosRearAspectToShooter > -0.5) {
                    // 120 to 90 degrees = 0 to 1
                    return 2 * CosRearAspectToShooter + 1;
                } else {
                    return 0;
                }
            }
        } else if (pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_LimitedAllAspect) {
            if (CosRearAspectToShooter >= 0) {
                // 0 to 90 degrees = 1
                return 1;
            } else {
                // 90 to 180 degrees = 1 to 0.5
                return 0.5 * CosRearAspectToShooter + 1;
            }
        } else {
            // All Aspect = 1
            return 1;
        }
    }

    public static bool IsHeatSeeker(MissileData pMissile)
    {
        return (pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_AllAspect ||
        pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_LimitedAllAspect ||
            pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear180 ||
            pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear60);
    }

    public static bool IsLimitedAspect(MissileData pMissile)
    {
        return (pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear180 ||
            pMissile.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear60);
    }

    /// <summary>
    /// Heat seekers and targets without ECM are unaffected, as is any range inside
    /// max(MinLaunchRange, 10% of MaxLaunchRange). ECMStrength is a percentage that shrinks the
    /// span over which the factor falls: strength 40 keeps 60% of the span from that minimum toward
    /// MaxLaunchRange. The result is 1 minus the square root of Misc.RampStep over that shortened
    /// span.
    /// </summary>
    public static double GetECMFactor(MissileData pMissile, double Range, AircraftData pTarget)
    {
        if (IsHeatSeeker(pMissile) || !pTarget.HasECM)
            return 1.0;

        double minRange = System.Math.Max(pMissile.MinLaunchRange, pMissile.MaxLaunchRange * 0.1);

        if (Range <= minRange)
            return 1.0;

        double rangeOffset = pMissile.MaxLaunchRange - minRange;

        double ECM = 1 - pTarget.ECMStrength * 0.01;
        ECM = Misc.Clamp(0.0, 1.0, ECM);

        double maxRange = rangeOffset * ECM + minRange;

        double rampStep = Misc.RampStep(minRange, maxRange, Range);

        return 1.0 - System.Math.Sqrt(rampStep);
    }
}
