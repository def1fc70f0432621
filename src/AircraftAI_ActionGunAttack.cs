/*
 * Flies a gun attack on the dogfight target. Start arms the burst state only when the dogfight
 * target check passes, and each Update steers, sets speed and fires bursts. Update returns true
 * while that check passes and false otherwise. Each frame it builds a lead aim vector, using a
 * share of the target's acceleration that grows with skill and completed bursts. Inside maximum
 * gun range it nudges the aircraft's own nose axis toward that vector, then sets roll, pitch and
 * speed commands. Burst state is kept across frames in shotTimer, burstSize and burstCount.
 * Setting fireGun on the shared control object starts a burst, and this class clears it again.
 */
using System;
using ValleRa.Math;
using Random = ValleRa.Math.Random;

public class AircraftAI_ActionGunAttack : AircraftAI_Action
{
    /// <summary>
    /// Length of the current burst, compared against shotTimer. It is set to the short length on
    /// Start and on every new trigger, and to the long length only when the long-burst test passes.
    /// </summary>
    double burstSize;
    /// <summary>
    /// While firing, it counts up from its value at trigger time, which is zero or below. After a
    /// burst it is set to 1.0 and counts down, and a new burst can start only once it is at or
    /// below zero.
    /// </summary>
    double shotTimer;
    /// <summary>
    /// Bursts completed since Start. It is added to the quality level, so each later burst leads
    /// the target with more of its acceleration.
    /// </summary>
    int burstCount;
    /// <summary>
    /// Random pitch bias drawn once per Start and subtracted from the pitch target every frame.
    /// </summary>
    double attackOffset;
    /// <summary>
    /// Direction the stream walks during a burst. It is chosen at trigger time from whether the aim
    /// has negative local z.
    /// </summary>
    bool walkShotDown;

    public AircraftAI_ActionGunAttack()
    {

    }

    public override bool Start()
    {
        if (_CheckDogfightTarget())
        {
            _SetDogfightCmd();
            burstSize = aircraftAI.dogfightData.CannonBurstLengthShort;
            shotTimer = 0;
            burstCount = 0;
            attackOffset = Random.GetRandom(0.2);
            walkShotDown = false;
            return true;
        }
        return false;
    }

    public override bool Update()
    {
        if (_CheckDogfightTarget())
        {
            double targetRadius = aircraftAI.targetType.CollisionRadius;
            Angles3D targetAngles = aircraftAI.targetFrame.GetAngles();
            Matrix3D targetOrientation = aircraftAI.targetFrame.GetOrientation();
            Vector3D targetAcceleration = aircraftAI.targetFrame.acceleration;

            Angles3D currentAngles = aircraftAI.aircraftFrame.GetAngles();
            Matrix3D currentOrientation = aircraftAI.aircraftFrame.GetOrientation();

            double burstPercent = 0.0;
            // During a burst, burstPercent is the fraction of burstSize already fired; for
            // example, burstSize 2 and shotTimer 0.5 give 0.25. When the timer reaches burstSize,
            // the gun stops, the timer becomes a 1.0 cooldown and the burst is counted.
            if (aircraftAI.aircraftControl.fireGun)
            {
                shotTimer += aircraftAI.deltaT;
                if (shotTimer < burstSize)
                {
                    burstPercent = Misc.Clamp(0.0, 1.0, shotTimer / burstSize);
                }
                else
                {
                    aircraftAI.aircraftControl.fireGun = false;
                    shotTimer = 1.0;
                    ++burstCount;
                }
            }
            else if (shotTimer > 0)
            {
                // The cooldown drains by deltaT until it is at or below zero, which the trigger
                // check requires.
                shotTimer -= aircraftAI.deltaT;
            }
        

            // The acceleration share is accum times 0.4, clamped to 0..1. Levels 0, 1 and 2 give
            // 0, 0.4 and 0.8, and any level of 3 or more gives 1.0.
            int qualityLevel = (int)aircraftAI.qualityLevel + burstCount;
            int accum = Math.Min(4, qualityLevel);
            double targetSpeed = aircraftAI.targetState.speedIAS;
            double targetGLoad = aircraftAI.targetState.gLoading;
            double accelPercent = Misc.Clamp(0.0, 1.0, (double)(accum) * 0.4);
            // From level 3 upward, up to 0.1 more is added in the first half of a burst, fading to
            // nothing at burstPercent 0.5. For example, burstPercent 0.25 adds 0.05, so the share
            // can reach 1.1.
            if (qualityLevel >= 3 && burstPercent < 0.5)
            {
                accelPercent += 0.1 * (1.0 - 2.0 * burstPercent);
            }
            targetAcceleration *= accelPercent;
            // The result is used as the offset to the aim point. Its squared length serves as the
            // squared aim distance for every range test below.
            Vector3D aimVector = _FindLeadAimVector(aircraftAI.targetFrame, 0.001, targetAcceleration);
            double aimDistance2 = aimVector.GetSquare();
            double aimDistance = 1.0;
            double oneOverD = 1.0;
            // The vector is normalised only when longer than 1, so aimDistance and oneOverD stay
            // at 1.0 for very short vectors.
            if (aimDistance2 > 1.0)
            {
                aimDistance = Math.Sqrt(aimDistance2);
                oneOverD = 1.0 / aimDistance;
                aimVector *= oneOverD;
            }
        
            double maxGunRange2 = aircraftAI.dogfightData.MaxCannonRange2;
            double optGunRange2 = aircraftAI.dogfightData.OptimalCannonRange2;
            double minGunRange2 = aircraftAI.dogfightData.MinCannonRange2;
            bool inMaxRange = aimDistance2 < maxGunRange2;
            // localAim is the unit aim direction in the aircraft's axes, with y along the nose; y
            // is compared with the fire-angle cosine below. distFwd2 is the squared distance along
            // the nose.
            Vector3D localAim = aimVector * currentOrientation;
            double distFwd2 = aimDistance2 * localAim.y * localAim.y;

            if (inMaxRange)
            {
                // Each component of the nose axis j moves toward the aim by at most rotPow per
                // frame. rotPow falls to zero at maximum range; for example, half the squared
                // maximum range with deltaT 0.02 gives 0.05 * 0.5 * 0.02 = 0.0005.
                double rotPow = 0.05 * (1.0 - aimDistance2 / maxGunRange2) * aircraftAI.deltaT;
                Vector3D rotateVector = currentOrientation.j;
                Vector3D dV = aimVector - rotateVector;
                if (dV.x > rotPow)
                {
                    rotateVector.x += rotPow;
                }
                else if (dV.x < -rotPow)
                {
                    rotateVector.x -= rotPow;
                }
                else
                {
                    rotateVector.x += dV.x;
                }
                if (dV.y > rotPow)
                {
                    rotateVector.y += rotPow;
                }
                else if (dV.y < -rotPow)
                {
                    rotateVector.y -= rotPow;
                }
                else
                {
                    rotateVector.y += dV.y;
                }
                if (dV.z > rotPow)
                {
                    rotateVector.z += rotPow;
                }
                else if (dV.z < -rotPow)
                {
                    rotateVector.z -= rotPow;
                }
                else
                {
                    rotateVector.z += dV.z;
                }
                // The orientation is rebuilt from the nudged forward vector and the current k
                // axis, and written straight to the frame rather than through a control command.
                currentOrientation.SetFromVectors(rotateVector, currentOrientation.k);
                aircraftAI.aircraftFrame.SetOrientation(currentOrientation);
            }

            double absAimX = Math.Abs(localAim.x);
            double yawAngle = SafeTrig.Atan2(localAim.x, localAim.z);
            // When the aim is inside the fire cone but atan2 puts it past 90 degrees because z is
            // negative, the angle is mirrored through pi. For example, 150 degrees becomes 30 and
            // -150 becomes -30, so the roll goes the short way.
            if (Math.Abs(yawAngle) > Misc.halfPI && localAim.y > Math.Cos(aircraftAI.dogfightData.CannonFireAngle * Misc.PIO180))
            {
                yawAngle = (yawAngle > 0.0) ? (Misc.PI - yawAngle) : (-Misc.PI - yawAngle);
            }
            double rollCorrection = 0.0;
            double headingError = Angle.Normalize(targetAngles.yaw - currentAngles.yaw);
            bool doNotUseRollCorrection = Math.Abs(headingError) > Misc.PI;
            if (!doNotUseRollCorrection)
            {
                rollCorrection = Angle.Normalize(targetAngles.roll - currentAngles.roll);
            }
            // An extra roll goal of 15 times the heading error, limited to ±60 degrees, is blended
            // in at half strength only when its difference from the current roll has the same sign
            // as the aim yaw.
            double rollTest = Misc.Clamp(-Misc.PI / 3.0, Misc.PI / 3.0, headingError * 15.0);
            double rollDelta = rollTest - currentAngles.roll;
            if (rollDelta * yawAngle > 0.0)
            {
                rollCorrection += 0.5 * rollDelta;
            }
            rollCorrection *= 1.0;


            double aimRoll = 0.0;
            // There are three roll modes. Inside the fire cone, yaw and roll correction are
            // blended by the off-axis weight 2(x²+z²), clamped to 0.1..1; for example, x 0.2 and z
            // 0.3 give 0.26. Far to the side (|x| > 0.5), the roll goes straight to the yaw angle.
            // Otherwise the weight is 2|x|.
            if (localAim.y > Math.Cos(aircraftAI.dogfightData.CannonFireAngle * Misc.PIO180))
            {
                double localAimPercent = Misc.Clamp(0.1, 1.0, 2.0 * (localAim.x * localAim.x + localAim.z * localAim.z));
                aimRoll = _CheckRollLimit(yawAngle * localAimPercent + rollCorrection * (1.0 - localAimPercent));
            }
            else if (absAimX > 0.5)
            {
                aimRoll = yawAngle;
            }
            else
            {
                double absAimPercent = 2.0 * absAimX;
                aimRoll = yawAngle * absAimPercent + rollCorrection * (1.0 - absAimPercent);
            }
            Vector3D velBody = aircraftAI.aircraftFrame.GetBodyVelocity();
            // A tenth of the sideways body velocity is subtracted from the roll command.
            aimRoll += velBody.x * -0.1;
            _SetRoll(aimRoll);

            double walkOffset = 0.0;
            if (aircraftAI.aircraftControl.fireGun)
            {
                // During a burst the pitch aim is shifted by up to one target radius, turned into
                // a unit-vector offset with oneOverD and grown by burstPercent. For example,
                // radius 10 at distance 500 halfway through a burst gives 0.01, so the stream
                // walks across the target.
                walkOffset = (walkShotDown ? -1.0 : 1.0) * targetRadius * oneOverD * burstPercent;
            }
        
            // The elevation angle of the aim is multiplied by 5, and by a further 1.5 when
            // negative. It is then negated, 0.2 times the angular velocity about x is added, and
            // attackOffset is subtracted.
            double aimPitchDeg = 5.0 * SafeTrig.Atan2(localAim.z + walkOffset, localAim.y);
            if (aimPitchDeg < 0)
            {
                aimPitchDeg *= 1.5f;
            }
            double velInfluence = -0.2;
            aircraftAI.aircraftControl.pitch.targetSetting = -aimPitchDeg - velInfluence * aircraftAI.aircraftFrame.GetAngularVelocityX() - attackOffset;

            if (inMaxRange)
            {
                // Closer than minimum range, the speed request is the negative of the current
                // speed when faster than the target, otherwise zero.
                if (aimDistance2 < minGunRange2)
                {
                    if (aircraftAI.aircraftState.speedIAS > targetSpeed)
                    {
                        _SetSpeed(-aircraftAI.aircraftState.speedIAS, true);
                    }
                    else
                    {
                        _SetSpeed(0.0f, true);
                    }
                }
                else
                {
                    // Between minimum and maximum range the goal is the target's speed. Inside the
                    // optimum range, and only while faster than the target, 0.001 times the
                    // squared deficit is subtracted; for example, 40000 against 90000 takes off
                    // 50. Beyond the optimum, 0.0001 times the excess is added, scaled by how well
                    // the nose points at the aim.
                    double manFactor = targetSpeed;
                    double dV = distFwd2 - optGunRange2;
                    if (dV < 0.0)
                    {
                        dV *= 0.001;
                        if (aircraftAI.aircraftState.speedIAS > targetSpeed)
                        {
                            manFactor += dV;
                        }
                    }
                    else
                    {
                        double manPercent = aimVector * currentOrientation.j;
                        if (manPercent > 0.0)
                        {
                            manFactor += dV * 0.0001 * manPercent;
                        }
                    }

                    _SetSpeed(manFactor - aircraftAI.aircraftState.speedIAS, true);
                }

                // A burst can start only when not firing, with the cooldown expired and the roll
                // below MaxRollForGunAttack.
                if (!aircraftAI.aircraftControl.fireGun && shotTimer <= 0.0 && Math.Abs(currentAngles.roll) < aircraftAI.dogfightData.MaxRollForGunAttack * Misc.PIO180)
                {
                    double aimDot = 0.0;
                    double minAimDistance = targetRadius;
                    double dotError = targetOrientation.j * currentOrientation.j;
                    Vector3D dErr = aimDistance * (aimVector - currentOrientation.j);
                    double dErrMag = dErr.GetMagnitude();
                    // The shot counts as on target when the miss at target range (distance times
                    // direction error) is within the target radius, or when the roll-correction
                    // flag allows it and the forward distance is inside that radius. An aimDot of
                    // 2.0 exceeds any cosine, so it passes the cone test.
                    if (dErrMag <= minAimDistance || (!doNotUseRollCorrection && distFwd2 < (minAimDistance * minAimDistance)))
                    {
                        aimDot = 2.0;
                    }
                    else
                    {
                        // Otherwise the aim is pulled toward the nose by one target radius, as a
                        // unit-vector offset, so a near miss within the target's size can still
                        // pass the cone test.
                        if (minAimDistance < aimDistance)
                        {
                            if (dErrMag > 1.0)
                            {
                                dErr /= dErrMag;
                            }
                            aimVector -= minAimDistance * oneOverD * dErr;
                        }
                        aimDot = currentOrientation.j * aimVector;
                    }
                    if (aimDot > Math.Cos(aircraftAI.dogfightData.CannonFireAngle * Misc.PIO180))
                    {
                        burstSize = aircraftAI.dogfightData.CannonBurstLengthShort;
                        // A long burst needs AllowLongBurst and one of two cases. The first is a
                        // close, matched shot: forward distance within the optimum, g difference
                        // at most 1 and roll difference at most 15 degrees. The second applies
                        // outside that close case: skill below 3, the target's nose nearly across
                        // ours (|dot| < 0.5) and a CheckChance(25) roll.
                        if (aircraftAI.aircraftData.AllowLongBurst)
                        {
                            bool longBurstTest = false;
                            bool testBD = !doNotUseRollCorrection && distFwd2 <= optGunRange2 && Math.Abs(aircraftAI.aircraftState.gLoading - targetGLoad) <= 1.0 && Math.Abs(Angle.Normalize(targetAngles.roll - currentAngles.roll)) <= (Misc.PI / 12.0);
                            if (distFwd2 <= optGunRange2 && !doNotUseRollCorrection)
                            {
                                if (testBD)
                                {
                                    longBurstTest = true;
                                }
                            }
                            else if (((int)aircraftAI.qualityLevel < 3 && Math.Abs(dotError) < 0.5))
                            {
                                longBurstTest = Random.CheckChance(25);
                            }
                            if (longBurstTest)
                            {
                                burstSize = aircraftAI.dogfightData.CannonBurstLengthLong;
                            }
                        }

                        aircraftAI.aircraftControl.fireGun = true;
                        walkShotDown = localAim.z < 0.0;
                    }
                }
            }
            else
            {
                // Beyond maximum range nothing is fired. The speed goal is speedCmd, or, when the
                // aim is ahead of the nose, the larger of speedCmd and the target speed plus
                // 0.0001 times the squared distance scaled by nose alignment.
                double manFactor = speedCmd;
                double dV = aimVector * currentOrientation.j;
                if (dV > 0.0)
                {
                    manFactor = Math.Max(speedCmd, targetSpeed) + aimDistance2 * 0.0001 * dV;
                }
                _SetSpeed(manFactor - aircraftAI.aircraftState.speedIAS);
            }
        
            return true;
        }

        return false;
    }
}
