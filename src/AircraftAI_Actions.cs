/*
 * Implements the AI flight maneuvers. An abstract base class holds per-action command state and
 * shared control helpers, and the concrete actions cover an IR missile attack, ground avoidance, a
 * break turn, a defensive turn and three extend variants. An action is bound with
 * Start(AircraftAI), which stores the AI and then runs the subclass Start; Update is then called
 * each frame until it returns false. The helpers write straight into the pitch, roll, throttle and
 * airbrake target settings of aircraftAI.aircraftControl. _SetPitch and _SetGLoading replace the
 * pitch setting, while the heading helpers and _AdjustPitchCmd adjust whatever value is already
 * there, so the result depends on call order. pitchAdd collects extra pitch across helpers until
 * _AdjustPitchCmd applies and clears it, and lastDeltaHeading carries the heading error from one
 * frame to the next.
 */
using System;
using System.Linq;
using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;
using Environment = ValleRa.Environment;
using Random = ValleRa.Math.Random;

/// <summary>
/// A container for individual AI actions
/// </summary>
public abstract class AircraftAI_Action
{
    /// <summary>
    /// Set once by Start(AircraftAI); every helper dereferences it, so no helper may run before the
    /// action is bound.
    /// </summary>
    public AircraftAI aircraftAI;

    /// <summary>
    /// Set by _SetDefaultCmd and _SetDogfightCmd; _SetHeadingCombat only allows the inverted bank
    /// reflection while this is true.
    /// </summary>
    public bool inDogfight; // for certain maneuvers
    public bool checkGround; // For speed cmd calc
    /// <summary>
    /// Upper pitch target used by _SetAltitude when the nose is up; it is also a divisor there, so
    /// it must not be zero.
    /// </summary>
    public double maxPitchForAlt;
    /// <summary>
    /// Starting bank limit for _SetHeading and _SetHeadingCombat, which only narrow or replace it
    /// per frame.
    /// </summary>
    public double maxRollForHeading;

    /// <summary>
    /// Absolute altitude target; actions subtract the current altitude from it to get the delta
    /// passed to _SetAltitude.
    /// </summary>
    public double altitudeCmd;
    /// <summary>
    /// Desired indicated airspeed; actions pass speedCmd minus the current speedIAS to _SetSpeed.
    /// </summary>
    public double speedCmd;

    /// <summary>
    /// Bank angle held by the break turn, where its sign chooses the turn direction.
    /// </summary>
    public double rollCmd; // For dogfight maneuvers

    /// <summary>
    /// Extra pitch accumulated by _SetHeading, _SetHeadingCombat and _SetSpeed; it only reaches the
    /// controls when _AdjustPitchCmd subtracts it from the pitch setting and clears it.
    /// </summary>
    public double pitchAdd;

    /// <summary>
    /// Lets _SetSpeed raise the throttle limit into the afterburner range; afterburnerTimer
    /// enforces a hold time after each afterburner on/off change.
    /// </summary>
    public bool allowAfterburner;
    public double afterburnerTimer;

    /// <summary>
    /// Heading error from the previous heading call; the heading helpers difference against it to
    /// get a heading rate.
    /// </summary>
    public double lastDeltaHeading;


    /// <summary>
    /// Called once at the start of the Action
    /// </summary>
    /// <returns>true if the action was set up correctly, false otherwise</returns>
    public abstract bool Start();

    /// <summary>
    /// Called every frame
    /// </summary>
    /// <returns>false when the action has completed</returns>
    public abstract bool Update();

    /// <summary>
    /// Used to set the AI for the action. Only call once.
    /// </summary>
    /// <param name="pAI">The AI to hold for the action</param>
    /// <returns>true if the action was set up correctly, false otherwise</returns>
    public bool Start(AircraftAI pAI)
    {
        // The AI must be stored before the subclass Start runs, because every Start reads
        // aircraftAI.
        aircraftAI = pAI;
        return Start();
    }

    //---PROTECTED---

    public double _GetPlayerMatchedSpeedCmd(double DeltaSpeed)
    {
        // Allow AI moves to be done faster by human,
        // but give human a walk
        if (aircraftAI.currentActionID < AircraftAI.ActionEnum.BreakTurn
            && aircraftAI.qualityLevel < AircraftAI_Data.PilotQualityLevelEnum.Ace && _CheckDogfightTarget())
        {
            // Speed matching only applies to an AI-flown aircraft below Ace quality whose current
            // action comes before BreakTurn in the enum, and only when target state data exists.
            // Otherwise the caller's delta passes through unchanged.
            if (!aircraftAI.aircraftControl.isPlayerControlled && aircraftAI.targetState != null)
            {
                // Offset from the target to this aircraft; Forward is its length along the
                // target's J axis, so a positive value puts the AI ahead of the target along that
                // axis.
                Vector3D TargetVector = aircraftAI.aircraftFrame - aircraftAI.targetFrame;

                double Forward = TargetVector * aircraftAI.targetFrame.GetOrientationVectorJ();
                if (Forward > 0)
                {
                    double AircraftForward = TargetVector * aircraftAI.aircraftFrame.GetOrientationVectorJ();
                    if (AircraftForward > 0)
                    {
                        // Inline cosine
                        double Cos = Forward * AircraftForward;
                        // The product of the two projections divided by the squared length gives
                        // the product of the cosines between the offset and each J axis, so with
                        // unit axes it stays between 0 and 1.
                        Cos /= TargetVector.GetSquare();

                        // Scales with pilot quality. An enum value of 2 gives 0.5, which halves
                        // TargetCos and the corner speed used below.
                        double GoodTargetMul = 0.25 * (int)aircraftAI.qualityLevel;
                        double TargetCos = Cos*(1-GoodTargetMul);

                        double MinDistance = 300;
                        double MaxDistance = 500;

                        // Get playerSpeed
                        double playerSpeed = aircraftAI.targetState.speedIAS;
                        double cornerSpeed = GoodTargetMul * aircraftAI.aircraftData.CornerSpeed;
                        double maxSpeed = 5.0 * aircraftAI.aircraftData.MaxSpeedSL;
                        double SpeedCmd = playerSpeed;
                        bool useMaxSpeed = true;
                        // Distance bands along the target axis. Below 300 the command blends from
                        // maxSpeed at 0 to playerSpeed at 300, so at 150 it is half of each. From
                        // 300 to 500 it equals playerSpeed. From 500 to 1000 it blends toward
                        // cornerSpeed, so 750 gives half of each. Beyond 1000 it is cornerSpeed
                        // with the afterburner off.
                        if (Forward < MinDistance)
                        {
                            useMaxSpeed = false;
                            double Devier = Forward / MinDistance;
                            SpeedCmd = playerSpeed * Devier + maxSpeed * (1.0 - Devier);
                            allowAfterburner = true;
                        }
                        else if (Forward > MaxDistance)
                        {
                            if (Forward > 1000.0)
                            {
                                SpeedCmd = cornerSpeed;
                                allowAfterburner = false;
                            }
                            else
                            {
                                double Devier = (Forward - MaxDistance) / (1000 - MaxDistance);
                                SpeedCmd = cornerSpeed * Devier + playerSpeed * (1.0 - Devier);
                            }
                        }

                        // Delta that would reach the matched speed from the current indicated
                        // airspeed.
                        double MatchedDeltaSpeed = SpeedCmd - aircraftAI.aircraftState.speedIAS;
                        // Outside the close band the smaller of the caller's delta and the blend
                        // is kept; inside it the larger is kept. For example, a caller delta of
                        // 20, a matched delta of 10 and TargetCos of 0.4 blend to 10*0.4 + 20*0.6
                        // = 16.
                        if (useMaxSpeed)
                        {
                            if (DeltaSpeed < MatchedDeltaSpeed)
                            {
                                return DeltaSpeed;
                            }
                        }
                        else if (DeltaSpeed > MatchedDeltaSpeed)
                        {
                            return DeltaSpeed;
                        }
                        return MatchedDeltaSpeed * TargetCos + DeltaSpeed * (1.0-TargetCos);
                    }
                }
            }
        }
        return DeltaSpeed;
    }

    /// <summary>
    /// Both target checks only test that targetFrame is set; actions that depend on them refuse to
    /// start or stop updating when it is null.
    /// </summary>
    public bool _CheckDogfightTarget()
    {
        return aircraftAI.targetFrame != null;
    }

    public bool _CheckExtendTarget()
    {
        return aircraftAI.targetFrame != null;
    }

    /// <summary>
    /// Cruise setup: cruise speed, the normal pitch limit for altitude, and afterburner off.
    /// </summary>
    public void _SetDefaultCmd()
    {
        inDogfight = false;
        checkGround = true;
        allowAfterburner = false;
        speedCmd = aircraftAI.aircraftData.CruiseSpeed;
        maxPitchForAlt = AircraftAI.maxPitchForAlt;
        maxRollForHeading = AircraftAI.maxRollForHeading;
        // Resets altitudeCmd along with the other flags, so an action that wants a different
        // altitude target must set it after this call, as ExtendClimb does.
        _ClearCmdFlags();
    }

    /// <summary>
    /// Dogfight setup: corner speed, the dogfight pitch limit and the afterburner allowed.
    /// </summary>
    public void _SetDogfightCmd()
    {
        inDogfight = true;
        checkGround = true;
        allowAfterburner = true;
        speedCmd = aircraftAI.aircraftData.CornerSpeed;
        maxPitchForAlt = AircraftAI.maxPitchForDogfight;
        maxRollForHeading = AircraftAI.maxRollForHeading;
        _ClearCmdFlags();
    }

    /// <summary>
    /// Clears some cmd flags used in the AI
    /// </summary>
    public void _ClearCmdFlags()
    {
        // The altitude target becomes the current altitude, bounded by the safe combat altitude
        // and the ceiling.
        _SetAltiudeCmdToCurrent();
        rollCmd = 0;
        pitchAdd = 0;
        afterburnerTimer = 0;
        // Seeds the previous-heading value used for the heading rate in the first heading call.
        lastDeltaHeading = aircraftAI.aircraftState.heading;
    }

    /// <summary>
    /// Sets the altitude cmd to the aircraft's safe combat altitude above ground level
    /// </summary>
    public void _SetAltiudeCmdToSafe()
    {
        // Terrain height under the aircraft is its z position minus its height above ground.
        double Terrain = aircraftAI.aircraftFrame.position.z - aircraftAI.aircraftState.altitudeAGL;
        altitudeCmd = Terrain + aircraftAI.dogfightData.SafeAltitude;
    }

    /// <summary>
    /// Sets the altitude cmd to the aircraft's current combat boundary.
    /// If the aircraft is below the combat boundary it will stay level
    /// </summary>
    public void _SetAltiudeCmdToCurrent()
    {
        double Terrain = aircraftAI.aircraftFrame.position.z - aircraftAI.aircraftState.altitudeAGL;
        double DesiredAlt = Terrain + aircraftAI.dogfightData.SafeAltitude;
        // Misc.Clamp is called here with the same argument order as elsewhere in this class,
        // bounds first and value last, so the current z is raised to the safe altitude or lowered
        // to the Ceiling.
        altitudeCmd = Misc.Clamp(DesiredAlt, aircraftAI.aircraftData.Ceiling, aircraftAI.aircraftFrame.position.z);
    }

    // Sets the pitch setting to DeltaPitch
    // DeltaPitch should be DeltaAngle in radians
    public void _SetPitch(double DeltaPitch) // + = nose down
    {
        // The pitch setting is the negated pitch error plus 0.1 times the X angular rate as
        // damping. An error of 0.2 rad with no rotation gives -0.2.
        aircraftAI.aircraftControl.pitch.targetSetting = -DeltaPitch - -0.1*aircraftAI.aircraftFrame.GetAngularVelocityX();
    }

    public void _SetRoll(double DeltaRoll)
    {
        // Proportional-derivative roll control: gain 1.2 on the roll error and -1.5 on the Y
        // angular rate. An error of 0.5 with a rate of 0.2 gives 0.6 - 0.3 = 0.3.
        double RollCmd = 1.2 * DeltaRoll
                       + -1.5 * aircraftAI.aircraftFrame.GetAngularVelocityY();
        aircraftAI.aircraftControl.roll.targetSetting = RollCmd; 
    }

    public void _AdjustPitchCmd()
    {
        // Scale the pitchAdd using altitude
        double Ratio = 1;
        // Only negative pitchAdd is faded near the ground, linearly with height below 500 m AGL.
        // At 250 m the ratio is 0.5, and at ground level it is 0.
        if (pitchAdd < 0 && aircraftAI.aircraftState.altitudeAGL < 500)
        {
            Ratio = aircraftAI.aircraftState.altitudeAGL * 0.002;
        }
        aircraftAI.aircraftControl.pitch.targetSetting -= Ratio * pitchAdd;
        // Cleared so the same extra pitch is not applied again on the next frame.
        pitchAdd = 0;
    }

    /// <summary>
    /// Sets the heading delta, uses roll to control heading
    /// Only use in non-Dogfight maneuvers
    /// </summary>
    /// <param name="DeltaHeading">Desired heading change from current heading</param>
    public void _SetHeading(double DeltaHeading)
    {
        double HeadingCmd = Angle.Normalize(DeltaHeading);

        // Heading rate is the negated change in heading error per second since the previous
        // heading call, and it feeds the damping terms below.
        double HeadingRate = -(HeadingCmd - lastDeltaHeading) / aircraftAI.deltaT;
        Angles3D curAngles = aircraftAI.aircraftFrame.GetAngles();

        // Compensate for less lift at high alpha, or bank under limits
        bool useAlpha = true;
        double maxAlpha = AircraftAI.HeadingMaxAlpha;
        double scaleAlpha = 1.0;
        double scaleSpeed = 1.0;
        {
            double CurDeltaHeading = Math.Abs(HeadingCmd);
            double TargetRoll = 15.0 * HeadingCmd;
            double maxRoll = maxRollForHeading;
            // Error bands. Below 5 degrees a gentler gain with stronger rate damping is used, the
            // bank is limited to 10 degrees and there is no extra pull. From 5 to 45 degrees the
            // bank is limited to twice the error, so a 20 degree error (0.349 rad) asks for
            // 15*0.349 = 5.24 rad but is held to 0.698 rad. Above 45 degrees only
            // maxRollForHeading limits it.
            if (CurDeltaHeading < Misc.deg2rad * 5.0)
            {
                TargetRoll = 7.5 * HeadingCmd + -5 * HeadingRate;
                useAlpha = false;
                maxRoll = Math.Min(maxRoll, Misc.deg2rad * 10.0);
            }
            else if (CurDeltaHeading < Misc.deg2rad * 45.0)
            {
                TargetRoll += -0.5 * HeadingRate;
                maxRoll = Math.Min(maxRoll, CurDeltaHeading * 2.0);
            }

            // The extra turn pull is dropped when alpha already exceeds the limit. Otherwise it
            // fades linearly, so alpha at half of maxAlpha gives scaleAlpha 0.5.
            if (maxAlpha <= 0.0 || aircraftAI.aircraftState.alpha > maxAlpha)
            {
                useAlpha = false;
            }
            else
            {
                scaleAlpha = 1.0 - aircraftAI.aircraftState.alpha / maxAlpha;
            }

            double minSpeed = aircraftAI.aircraftData.StallSpeed;
            // Below stall speed the bank is held to 10 degrees and the turn pull is cancelled.
            if (aircraftAI.aircraftState.speedIAS < minSpeed)
            {
                maxRoll = Math.Min(Misc.deg2rad * 10.0, maxRoll);
                useAlpha = false;
                scaleSpeed = 0.0;
            }
            else
            {
                // Within 12.8611 above stall speed the bank limit grows from 10 degrees at stall
                // to 20 degrees at the cutoff, and the pull scales the same way. A margin of 6.43
                // gives a ratio of 0.5 and a 15 degree limit.
                double CuttOffPoint = 12.8611;
                double SpeedCurrent = aircraftAI.aircraftState.speedIAS - minSpeed;
                if (SpeedCurrent > CuttOffPoint)
                {
                    scaleSpeed = 1.0;
                }
                else
                {
                    double Ratio = SpeedCurrent / CuttOffPoint;
                    scaleSpeed = Ratio;
                    maxRoll = Math.Min((1.0 + Ratio) * 10.0 * Misc.deg2rad, maxRoll);
                }
            }

            // Below 250 m AGL the bank is first capped at 90 degrees and then scaled by AGL*0.004,
            // so at 125 m it is halved and at ground level it is zero.
            if (aircraftAI.aircraftState.altitudeAGL < 250)
            {
                if (maxRoll > (Math.PI / 2.0)) maxRoll = Math.PI / 2.0;
                double ScaleAlt = aircraftAI.aircraftState.altitudeAGL * 0.004;
                maxRoll *= ScaleAlt;
                maxAlpha *= ScaleAlt;
            }

            // Clamp order here is low bound, high bound, value.
            TargetRoll = Misc.Clamp(-maxRoll, maxRoll, TargetRoll);

            // _SetRoll takes an error, so the current bank is subtracted from the target bank.
            _SetRoll(TargetRoll - curAngles.roll);
        }

        if (useAlpha)
        {
            Vector3D localUp = aircraftAI.aircraftFrame.GetOrientationVectorK();
            // Pull only when the aircraft is already banked in the turn direction. The pull
            // 0.23*(1/up.z - 1) rises as the wings tilt, so up.z of 0.8 gives 0.0575, and it is a
            // flat 0.23 once up.z is 0.5 or less. The pitch setting is also capped at up.z.
            if (HeadingCmd > 0 && curAngles.roll > 0 || HeadingCmd < 0 && curAngles.roll < 0)
            {
                if (localUp.z > 0.5)
                {
                    pitchAdd += 0.23 * (1.0 / localUp.z - 1.0);
                }
                else
                {
                    pitchAdd += 0.23;
                }
                pitchAdd *= scaleAlpha * scaleSpeed;

                if (aircraftAI.aircraftControl.pitch.targetSetting > localUp.z)
                {
                    aircraftAI.aircraftControl.pitch.targetSetting = localUp.z;
                }
            }
            else
            {
                // Banked against the turn, the pitch setting shrinks with |up.z|, so at a 90
                // degree bank it becomes zero.
                aircraftAI.aircraftControl.pitch.targetSetting *= Math.Abs(localUp.z);
            }
        }

        lastDeltaHeading = HeadingCmd;
    }

    public void _SetHeadingCombat(double DeltaHeading, double PitchTarget)
    {
        double HeadingCmd = Angle.Normalize(DeltaHeading);

        double HeadingRate = -(HeadingCmd - lastDeltaHeading) / aircraftAI.deltaT;

        bool upForTarget = false;
        Angles3D curAngles = aircraftAI.aircraftFrame.GetAngles();
        double maxRoll = maxRollForHeading;
        // Front hemisphere limits. A non-negative PitchTarget scales the limit by max(0.5, 1 -
        // PitchTarget), so 0.3 gives 0.7. A PitchTarget down to -0.5 sets 90 - 90*PitchTarget
        // degrees, so -0.2 gives 108. Below -0.5 the limit is 135 degrees. The limit is never
        // below 60 degrees. A target in the rear hemisphere gets a 90 degree limit.
        if (HeadingCmd < (Math.PI / 2.0) && HeadingCmd > -(Math.PI / 2.0))
        {
            if (PitchTarget >= 0)
            {
                double Scale = Math.Max(0.5, 1.0 - PitchTarget);
                maxRoll *= Scale;
            }
            else
            {
                if (PitchTarget >= -0.5)
                {
                    maxRoll = (90.0 - 90.0 * PitchTarget) * Misc.deg2rad;
                }
                else
                {
                    maxRoll = (135.0) * Misc.deg2rad;
                }
                upForTarget = true;
            }
            if (maxRoll < (Math.PI / 3.0)) maxRoll = Math.PI / 3.0;
        }
        else
        {
            maxRoll = (Math.PI / 2.0);
        }
        // Non-fighter types never reflect to an inverted bank and are held to 60 degrees.
        if (!aircraftAI.aircraftData.IsFighterType)
        {
            upForTarget = false;
            if (maxRoll > (Math.PI / 3.0)) maxRoll = Math.PI / 3.0;
        }

        // The same ground-proximity fade as in _SetHeading: capped at 90 degrees, then scaled by
        // AGL*0.004.
        if (aircraftAI.aircraftState.altitudeAGL < 250)
        {
            if (maxRoll > (Math.PI / 2.0)) maxRoll = Math.PI / 2.0;
            maxRoll *= aircraftAI.aircraftState.altitudeAGL * 0.004;
        }

        double TargetRoll = 15.0 * HeadingCmd + -0.5 * HeadingRate;
        TargetRoll = Misc.Clamp(-maxRoll, maxRoll, TargetRoll);

        // Check for inverted stuff
        if (upForTarget && PitchTarget < -0.10 && aircraftAI.aircraftState.altitudeAGL > 500
            && Math.Abs(HeadingCmd) > (5.0 * Misc.deg2rad) && inDogfight
            && Math.Abs(TargetRoll) < Misc.PI)
        {
            if (TargetRoll > 0)
            {
                TargetRoll = Misc.PI - TargetRoll;
            }
            else
            {
                TargetRoll = -Misc.PI - TargetRoll;
            }
        }

        _SetRoll(TargetRoll - curAngles.roll);


        Vector3D localUp = aircraftAI.aircraftFrame.GetOrientationVectorK();

        if (HeadingCmd > 0 && curAngles.roll > 0 || HeadingCmd < 0 && curAngles.roll < 0)
        {
            // Base pull grows with pilot quality; an enum value of 2 gives 0.23*1.6 = 0.368.
            double pitchUp = 0.23 * (1 + 0.3*(int)aircraftAI.qualityLevel);
            double absUp = Math.Abs(localUp.z);
            double AlignScale = 0;
            if (absUp > 0.5)
            {
                // Above |up.z| 0.5 the pull falls linearly to zero as the wings level, so |up.z|
                // 0.75 gives half of pitchUp.
                AlignScale = pitchUp * (1.0 - 2.0 * (absUp - 0.5));

            }
            else
            {
                AlignScale = pitchUp;
            }

            if (PitchTarget < 0 && localUp.z > 0.0)
            {
                // When diving for a target while upright, the pull is reduced. For example,
                // PitchTarget -0.5 with up.z 0.75 subtracts 0.375.
                AlignScale += PitchTarget * localUp.z;
            }

            // Only a positive alignment pull is used. It replaces a negative pitchAdd instead of
            // summing with it, so a pending nose-down term is dropped.
            if (AlignScale > 0)
            {
                if (pitchAdd < 0)
                {
                    pitchAdd = AlignScale;
                }
                else
                {
                    pitchAdd += AlignScale;
                }
            }

            if (aircraftAI.aircraftControl.pitch.targetSetting > localUp.z)
            {
                aircraftAI.aircraftControl.pitch.targetSetting = localUp.z;
            }
        }
        else
        {
            aircraftAI.aircraftControl.pitch.targetSetting *= Math.Abs(localUp.z);
        }

        lastDeltaHeading = HeadingCmd;
    }

    /// <summary>
    /// Sets the altitude delta, uses pitch to control altitude
    /// </summary>
    /// <param name="DeltaAltitude">Desired altitude change in meters</param>
    /// <param name="DesiredZVel">Desired vertical velocity, zero for no climb/dive</param>
    public void _SetAltitude(double DeltaAltitude, double DesiredZVel)
    {
        // PD controller, Proportional is 0.01
        Angles3D curAngles = aircraftAI.aircraftFrame.GetAngles();
        // Proportional-derivative altitude control: 0.01 rad per metre of error, damped by 0.01
        // per m/s of vertical speed error. An error of 100 m while climbing at 2 m/s with zero
        // desired gives 0.98 rad.
        double AltPitchCmd = 0.01 * DeltaAltitude
          + -0.01 * (aircraftAI.aircraftFrame.velocity.z - DesiredZVel);

        // neutralize G from setting Pitch
        double GPitch = 2.0*(Math.PI/180.0);
        double CL = aircraftAI.aircraftData.CLa;
        if (CL > 0)
        {
            // Base pitch offset is mass*g/CLa, capped at 8 degrees; when CLa is not positive the
            // offset falls back to 2 degrees.
            GPitch = Math.Min(aircraftAI.aircraftFrame.GetMass() * Environment.Gravity.g / CL, (Math.PI/180.0)*8.0);
        }

        AltPitchCmd += GPitch;

        // limit to a good rotation speed, saves time.
        if (curAngles.pitch > 0)
        {
            double extraAngle = maxPitchForAlt;
            if (curAngles.pitch < extraAngle)
            {
                // When the nose is up, the cap is maxPitchForAlt plus up to 90 degrees more while
                // the pitch is below that limit. With a 30 degree limit and a 15 degree pitch, the
                // cap is 30 + 45 = 75 degrees.
                extraAngle += 90 * (1.0 - curAngles.pitch / maxPitchForAlt) * Misc.deg2rad;
            }
            AltPitchCmd = Math.Min(extraAngle, AltPitchCmd);
        }
        else
        {
            double extraAngle = -(Math.PI / 180) * 10;
            if (curAngles.pitch > extraAngle)
            {
                // When the nose is level or down, the floor is -10 degrees, lowered by up to 90
                // degrees while the pitch is above -10. A -5 degree pitch gives -10 - 45 = -55
                // degrees.
                extraAngle -= 90 * (1.0 - curAngles.pitch / - ((Math.PI / 180) * 10)) * Misc.deg2rad;
            }
            AltPitchCmd = Math.Max(extraAngle, AltPitchCmd);
        }

        double PitchNeeded = AltPitchCmd - curAngles.pitch;
        Matrix3D o = aircraftAI.aircraftFrame.GetOrientation();

        // Need to calculate localVel vs where nose is pointing
        double in_lift_scale = 1.0 - Math.Abs(o.i.z);
        if (o.k.z < 0)
        {
            in_lift_scale *= -1;
        }
        // A positive need is divided by the scale when the scale exceeds it, otherwise it
        // saturates to 1. A need of 0.2 with a scale of 0.5 becomes 0.4, and a need of 0.6 becomes
        // 1. A negative need is multiplied by the scale.
        if (PitchNeeded > 0)
        {
            if (in_lift_scale > PitchNeeded) // Up, just to counter scalling
            {
                PitchNeeded /= in_lift_scale;
            }
            else
            {
                PitchNeeded = 1;
            }
        }
        else
        {
            PitchNeeded *= in_lift_scale;
        }
        _SetPitch(PitchNeeded);
    }

    public void _SetSpeed(double DeltaSpeed)
    {
        _SetSpeed(DeltaSpeed, false);
    }

    public void _SetSpeed(double DeltaSpeed, bool AllowAirBrakes)
    {
        // The requested delta is first blended toward player-speed matching, and every later step
        // works from that result.
        DeltaSpeed = _GetPlayerMatchedSpeedCmd(DeltaSpeed);

        // Calc cruise Throttle
        double CruiseThrottle = AircraftAI_Data.GetCruiseThrottle(aircraftAI.aircraftData);

        double Speed = CruiseThrottle;

        const double MinSpeed = 1.28611; // m/s
        // Deltas smaller than 1.28611 m/s add no proportional term, which avoids throttle hunting
        // near the target speed.
        bool ShortSpeed = Math.Abs(DeltaSpeed) < MinSpeed;
        if (!ShortSpeed)
        {
            // 0.05 throttle per m/s of speed error, so a delta of 10 adds 0.5.
            Speed += 0.05 * DeltaSpeed;
        }

        // Body Y acceleration damps the throttle. The damping is doubled inside the dead band or
        // when the aircraft accelerates against the wanted change. For example, an acceleration of
        // 5 with a delta of -10 subtracts 0.1 rather than 0.05.
        double BodyI = aircraftAI.aircraftFrame.GetBodyAccelerationY();
        // when direction is matched to desired direction
        if (ShortSpeed || BodyI * DeltaSpeed < 0.0)
        {
            BodyI *= 2.0;
        }
        Speed += -0.01 * BodyI;

        double HighSpeed = 1.0;
        double LowSpeed = 0.0;
        double AfterburnerSpeed = aircraftAI.aircraftData.AfterburnerThreshhold;
        // Reads the previous frame's throttle setting to tell whether the afterburner is already
        // lit.
        bool allowAB = (aircraftAI.aircraftControl.throttle.targetSetting > AfterburnerSpeed);
        // In percent of throttle
        if (aircraftAI.aircraftData.hasAfterburner)
        {
            double AfterburnerCut = AfterburnerSpeed+0.01;
            double ABShutOff = AfterburnerSpeed-0.01;
            // The throttle limit stays just below the afterburner threshold unless the afterburner
            // is allowed. Once lit, the limit is full throttle, and while the timer is positive
            // the lower bound stays above the threshold. When unlit, the afterburner may only
            // light after the timer runs out and with more than 50 m/s to gain.
            HighSpeed = ABShutOff;
            if (allowAfterburner)
            {
                afterburnerTimer -= aircraftAI.deltaT;

                if (allowAB)
                {
                    HighSpeed = 1.0;
                    
                    if (afterburnerTimer > 0.0)
                    {
                        LowSpeed = AfterburnerCut;
                    }
                }
                else if (afterburnerTimer < 0.0 && DeltaSpeed > 50.0)
                {
                    HighSpeed = 1.0;
                }
            }
        }
        // Clamp order here is low bound, high bound, value.
        aircraftAI.aircraftControl.throttle.targetSetting = Misc.Clamp(LowSpeed, HighSpeed, Speed);

        // Run afterburner smart
        bool killab = aircraftAI.aircraftControl.throttle.targetSetting > AfterburnerSpeed;
        // Each change between lit and unlit restarts a 4 s timer. This holds the afterburner lit,
        // or blocks relighting, for at least that long.
        if (allowAB != killab)
        {
            afterburnerTimer = 4.0;
        }

        // Too slow we can't go faster, push nose down
        if (Speed < 0)
        {
            // A negative raw throttle means the aircraft cannot slow further with throttle, so a
            // dive pitch of 0.004 per unit is added, capped at 10 degrees. A raw value of -10 adds
            // 0.04 rad.
            double DivePitch = -0.004 * Speed;
            pitchAdd += Math.Min(DivePitch, (Math.PI / 180) * 10);
        }
        else if (Speed > HighSpeed && aircraftAI.aircraftState.altitudeAGL > aircraftAI.dogfightData.SafeAltitude*2.0)
        {
            double scale = 1.0;
            // The excess throttle is turned into climb pitch only above twice the safe altitude,
            // faded in over the first 100 m. At 50 m above that height the scale is 0.5.
            double alt = aircraftAI.aircraftState.altitudeAGL - (aircraftAI.dogfightData.SafeAltitude * 2);
            if (alt < 100)
            {
                scale = alt * 0.01;
            }
            double ClimbPitch = scale * (0.004 * (Speed-HighSpeed));
            pitchAdd -= Math.Min(ClimbPitch, (Math.PI / 180) * 10);
        }

        // Reverse Thrust/Airbrakes
        if (AllowAirBrakes && Speed <= 0 && DeltaSpeed < 0)
        {
            if (DeltaSpeed < -50)
            {
                aircraftAI.aircraftControl.airbrakes.targetSetting = 1;
            }
        }
        else
        {
            aircraftAI.aircraftControl.airbrakes.targetSetting = 0;
        }
    }

    public void _SetGLoading(double GLoading)
    {
        // A 1 G request gives zero, and 7 G gives -1.2.
        aircraftAI.aircraftControl.pitch.targetSetting = -0.2 * (GLoading-1);
    }

    public double _CheckRollLimit(double Roll)
    {
        // Bank is limited to 180 degrees, or to 90 degrees below twice the safe altitude.
        double maxRoll = Misc.PI;
        double alt = aircraftAI.dogfightData.SafeAltitude * 2;

        if (aircraftAI.aircraftState.altitudeAGL < alt)
        {
            maxRoll = Misc.PI/2.0;
        }

        if (Roll > maxRoll) return maxRoll;
        if (Roll < -maxRoll) return -maxRoll;
        return Roll;
    }

    public double _CheckPitchLimit(double Pitch)
    {
        double maxPitch = Misc.PI/2.0;
        double minPitch = -Misc.PI / 2.0;
        double alt = aircraftAI.dogfightData.SafeAltitude * 2;

        if (aircraftAI.aircraftState.altitudeAGL < alt)
        {
            // Below twice the safe altitude, the nose-down limit tightens from -90 to -10 degrees.
            minPitch = -(Math.PI / 180) * 10;
        }

        if (Pitch > maxPitch) return maxPitch;
        if (Pitch < minPitch) return minPitch;
        return Pitch;
    }

    /// <summary>
    /// Returns the altitude the aircraft should hold, no lower than the safe altitude
    /// </summary>
    public double _CheckMinSafeAltitude(double TargetAlt)
    {
        // The floor rises by six seconds of the current descent rate, so sinking at 20 m/s raises
        // it 120 m above the safe altitude.
        double Time = 6.0;
        double Terrain = aircraftAI.aircraftFrame.position.z - aircraftAI.aircraftState.altitudeAGL;
        double minZ = Terrain + aircraftAI.dogfightData.SafeAltitude;
        if (aircraftAI.aircraftFrame.velocity.z < 0)
        {
            minZ -= aircraftAI.aircraftFrame.velocity.z * Time;
        }
        if (TargetAlt < minZ)
        {
            return minZ;
        }
        return TargetAlt;
    }

    public Vector3D _FindLeadAimVector(RigidBody pTtargetFrame, double InvVelocity)
    {
        // The result is a vector relative to this aircraft, not a world position. Time of flight
        // is distance times InvVelocity, so 1000 m at 1/1000 gives 1 s.
        Vector3D aimVector = pTtargetFrame - aircraftAI.aircraftFrame;
        // t = distance/velocity
        double t = aimVector.GetMagnitude() * InvVelocity;

        // Apply gravity force to target position
        // p(t) = at^2 + vt + f
        // 0.5 * gt^2
        aimVector.z += 0.5 * t*t * Environment.Gravity.g;

        // Apply lead position base on target velocity
        aimVector += pTtargetFrame.velocity * t;
        
        return aimVector;
    }

    public Vector3D _FindLeadAimVector(RigidBody pTtargetFrame, double InvVelocity, Vector3D TargetWorldAccel)
    {
        // Same lead as the overload above, plus half the target acceleration times t squared.
        Vector3D aimVector = pTtargetFrame - aircraftAI.aircraftFrame;
        // t = distance/velocity
        double t = aimVector.GetMagnitude() * InvVelocity;

        // Apply gravity force to target position
        // p(t) = at^2 + vt + f
        // 0.5 * gt^2
        aimVector.z += 0.5 * t * t * Environment.Gravity.g;

        // Apply lead position base on target velocity
        aimVector += pTtargetFrame.velocity * t;

        // Apply target acceleration
        Vector3D a = TargetWorldAccel;
        a *= 0.5 * t * t;
        aimVector += a;

        return aimVector;
    }

    public double _GetHeadingTo(Vector3D Position)
    {
        double deltaX = Position.x - aircraftAI.aircraftFrame.position.x;
        double deltaY = Position.y - aircraftAI.aircraftFrame.position.y;
        // x is passed first, so with Math.Atan2-style ordering the heading is zero along +y and
        // grows toward +x.
        return SafeTrig.Atan2(deltaX, deltaY);
    }

    public double _GetHeadingTo(RigidBody TargetFrame)
    {
        double deltaX = TargetFrame.position.x - aircraftAI.aircraftFrame.position.x;
        double deltaY = TargetFrame.position.y - aircraftAI.aircraftFrame.position.y;
        return SafeTrig.Atan2(deltaX, deltaY);
    }
}

/// <summary>
/// Flies lead pursuit on the target and fires IR missiles when aim, bank, G and seeker checks pass.
/// The action ends after two launches, or once the target or missile data is gone.
/// </summary>
public class AircraftAI_ActionAS_IRM_Attack : AircraftAI_Action
{
    const double MinShotWaitTime = 4.0;
    /// <summary>
    /// Launch count; the second launch ends the action.
    /// </summary>
    int missilesInAir = 0;

    double shotTimer;
    /// <summary>
    /// Constant pitch bias for this attack, subtracted from the pitch setting every frame after
    /// _SetPitch.
    /// </summary>
    double attackOffset = 0;

    public override bool Start()
    {
        if (_CheckDogfightTarget() && aircraftAI.aircraftState.missileDataIRM != null)
        {
            _SetDogfightCmd();

            // Pre select missile for AI
            aircraftAI.aircraftControl.selectedWeapon = aircraftAI.aircraftState.missileTypeIRM;

            missilesInAir = 0;
            // Negated value from Random.GetRandom(0.2), fixed for the whole attack.
            attackOffset = -Random.GetRandom(0.2);
            _ResetShotTimer();
            return true;
        }
        return false;
    }

    public override bool Update()
    {
        // Update continues only while a target and IR missile data exist and fewer than two
        // missiles have been launched.
        if (_CheckDogfightTarget() && aircraftAI.aircraftState.missileDataIRM != null && missilesInAir < 2)
        {
            if (shotTimer > 0)
            {
                shotTimer -= aircraftAI.deltaT;
            }

            Angles3D angles = aircraftAI.aircraftFrame.GetAngles();

            double TTargetSpeed = aircraftAI.targetState.speedIAS;

            // Find vector to lead target
            Vector3D lead = _FindLeadAimVector(aircraftAI.targetFrame, (1.0f / 1000.0f));
            double leadDistMag2 = lead.GetSquare();

            const double StopSpeedZone = 1.0;

            double LeadDistMag = 1.0;
            // The lead vector is normalized only when longer than 1. Closer than that, it stays
            // raw and LeadDistMag stays 1.
            if (leadDistMag2 > (StopSpeedZone * StopSpeedZone))
            {
                LeadDistMag = Math.Sqrt(leadDistMag2);
                lead /= LeadDistMag;
            }

            //Convert world 'lead' vector to local aircraft coords
            Vector3D localLead = aircraftAI.aircraftFrame.ConvertToBodyVector(lead);

            const double RollSense = 15;
            //Calculate 'rollOffsetAngle' from the localLead.x for airplanes.
            double rollOffsetAngle = localLead.x * 0.5 * RollSense;
            
            // Check to turn across loop
            double targetRoll = Angle.Normalize(angles.roll + rollOffsetAngle);
            // If the new bank would pass 90 degrees, the offset is swapped for the roll the other
            // way. An offset of 2.0 becomes 2.0 - PI, about -1.14.
            if (Math.Abs(targetRoll) > (Math.PI / 2.0))
            {
                rollOffsetAngle = rollOffsetAngle > 0 ? -Misc.PI + rollOffsetAngle : Misc.PI + rollOffsetAngle;
            }

            _SetRoll(rollOffsetAngle);

            // Pitch error is twice the angle of the lead above the body's forward axis.
            double pitchOffsetAngle = 2.0 * SafeTrig.Atan2(localLead.z, localLead.y);
            _SetPitch(pitchOffsetAngle);

            // Adjust for attack offset
            aircraftAI.aircraftControl.pitch.targetSetting -= attackOffset;

            // When the nose must come up, a pull proportional to the bank offset is added and
            // applied at once through _AdjustPitchCmd.
            if (pitchOffsetAngle > 0)
            {
                pitchAdd = 0.23 * (double)Math.Abs(rollOffsetAngle);
                _AdjustPitchCmd();
            }

            // Speed control
            const double MinDistance = 2000;
            // Within 2000 of the lead point, the aircraft slows as hard as possible with airbrakes
            // while faster than the target, and otherwise asks for no speed change.
            if (LeadDistMag < MinDistance)
            {
                // Close Matching
                if (aircraftAI.aircraftState.speedIAS > TTargetSpeed)
                {
                    _SetSpeed(-aircraftAI.aircraftState.speedIAS, true);
                }
                else
                {
                    _SetSpeed(0, false);
                }
            }
            else
            {
                // Manage speed
                double DesSpeed = speedCmd;
                // Scale with distance
                const double MinTDistance = 2000;
                double SpeedNeeded = lead * aircraftAI.aircraftFrame.GetOrientationVectorJ();
                if (SpeedNeeded > 0)
                {
                    // Farther out, the aircraft speeds up relative to the target by 0.0001 per
                    // unit beyond 2000, weighted by how much the lead lies along the J axis. At
                    // 12000 straight ahead that is +1.
                    DesSpeed = TTargetSpeed + ((LeadDistMag - MinTDistance) * 0.0001 * SpeedNeeded);
                }
                _SetSpeed(DesSpeed - aircraftAI.aircraftState.speedIAS, false);
            }

            if (shotTimer <= 0)
            {
                // Shoot
                double angleOff = aircraftAI.aircraftFrame.GetAngleOffset(lead);
                // Firing also needs the angle offset above the fire threshold and a bank under 30
                // degrees.
                if (angleOff > aircraftAI.dogfightData.AS_IRMFireAngle && Math.Abs(angles.roll) < (Misc.PI / 6.0))
                {
                    MissileData MData = aircraftAI.aircraftState.missileDataIRM;
                    double MaxG = MData.MaxLaunchG;
                    // The launch G limit is relaxed with quality; an enum value of 2 allows 1.4
                    // times MaxLaunchG.
                    MaxG *= 1.0 + (int)aircraftAI.qualityLevel * 0.2;
                    if (Math.Abs(aircraftAI.aircraftState.gLoading) <= MaxG)
                    {
                        double Targeting = MissileTargeting.GetTargetingPercent(MData, aircraftAI.aircraftFrame, aircraftAI.targetFrame);
                        if (Targeting > 0)
                        {
                            aircraftAI.aircraftControl.fireWeapon = true;
                            double ReliabilityRoll = 0;
                            // Ace pilots always pass the first roll, Veterans use the missile's
                            // reliability, and lower pilots also scale by the targeting percent. A
                            // failed first roll gets a second roll on reliability, which decides
                            // between AutoMiss and Fail.
                            if (aircraftAI.qualityLevel >= AircraftAI_Data.PilotQualityLevelEnum.Ace)
                            {
                                ReliabilityRoll = 100;
                            }
                            else if (aircraftAI.qualityLevel >= AircraftAI_Data.PilotQualityLevelEnum.Veteran)
                            {
                                ReliabilityRoll = MData.LaunchReliability;
                            }
                            else
                            {
                                ReliabilityRoll = MData.LaunchReliability * Targeting;

                            }
                            if (Random.CheckChance(ReliabilityRoll))
                            {
                                aircraftAI.aircraftControl.lauchCode = MissileState.LaunchEnum.Success;
                            }
                            else if (Random.CheckChance(MData.LaunchReliability))
                            {
                                aircraftAI.aircraftControl.lauchCode = MissileState.LaunchEnum.AutoMiss;
                            }
                            else
                            {
                                aircraftAI.aircraftControl.lauchCode = MissileState.LaunchEnum.Fail;
                            }
                            _ResetShotTimer();

                            // After a launch the wait is the arming time plus the missile wait
                            // time, never less than 4 s.
                            shotTimer = MData.ArmingTime + aircraftAI.dogfightData.MissileWaitTime;
                            if (shotTimer < MinShotWaitTime)
                            {
                                shotTimer = MinShotWaitTime;
                            }

                            missilesInAir++;
                            if (missilesInAir >= 2)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        return false;
    }

    private void _ResetShotTimer()
    {
        // The first shot also waits a random share of the reaction time, with the same 4 s floor.
        shotTimer = aircraftAI.aircraftState.missileDataIRM.ArmingTime + aircraftAI.dogfightData.MissileWaitTime + Random.GetRandom(aircraftAI.dogfightData.ReactionTime);
        if (shotTimer < MinShotWaitTime)
        {
            shotTimer = MinShotWaitTime;
        }
    }
}

public class AircraftAI_ActionAvoidGround : AircraftAI_Action
{
    /// <summary>
    /// Target pitch for the recovery climb, taken from maxPitchForAlt before Start may widen that
    /// limit.
    /// </summary>
    double pitchCmd;

    public override bool Start()
    {
        _SetDefaultCmd();
        maxPitchForAlt = AircraftAI.maxPitchForAlt;
        maxRollForHeading = AircraftAI.maxRollForHeading;
        speedCmd = aircraftAI.aircraftData.MaxSpeedSL;
        allowAfterburner = true;

        pitchCmd = maxPitchForAlt;

        // When descending or below 50 m AGL, the altitude pitch limit widens to at least 45
        // degrees.
        if (aircraftAI.aircraftFrame.velocity.z < 0 || aircraftAI.aircraftState.altitudeAGL < 50)
        {
            maxPitchForAlt = Math.Max(Misc.PI / 4, AircraftAI.maxPitchForAlt);
        }
        return true;
    }

    public override bool Update()
    {
        // Runs only while the AI still reports a ground threat; returning false ends the action.
        if (aircraftAI.CheckAvoidGround())
        {
            double OldPitch = aircraftAI.aircraftControl.pitch.targetSetting;
            Angles3D curAngles = aircraftAI.aircraftFrame.GetAngles();

            // Drives the bank to zero so the pull acts upward.
            _SetRoll(-curAngles.roll);

            // Calc ground pitch
            // First, is wing level
            double rollScale = (double)Math.Abs(curAngles.roll);
            double GPitch = 0;
            // Pull fades as the bank grows, so a 0.4 rad bank keeps 60% of it. There is no pull
            // past 1 rad of bank or with alpha at the limit.
            if (rollScale < 1.0 && aircraftAI.aircraftState.alpha < AircraftAI.maxPitchForAlt)
            {
                double rollUse = 1.0 - rollScale;
                // What was the last cmd?
                if (aircraftAI.aircraftFrame.velocity.z < 0 || pitchCmd > curAngles.pitch)
                {
                    // Going down or not climbing
                    if (aircraftAI.aircraftState.alpha < (AircraftAI.maxPitchForAlt / 2.0))
                    {
                        // Descending or below the target pitch: a full pull, or half a pull when
                        // alpha is already past half the limit.
                        GPitch = rollUse;
                    }
                    else
                    {
                        GPitch = 0.5 * rollUse;
                    }
                }
                else
                {
                    // Ease into climb
                    GPitch = (pitchCmd - curAngles.pitch) * rollUse;
                }
            }
            _SetPitch(GPitch);

            // The timer is zeroed, so the afterburner may relight whenever more than 50 m/s is
            // needed and the nose is up.
            afterburnerTimer = 0;
            allowAfterburner = curAngles.pitch > 0;
            if (curAngles.pitch < 0 && aircraftAI.aircraftFrame.velocity.z < 0 && aircraftAI.aircraftState.alpha < (AircraftAI.maxPitchForAlt / 2.0))
            {
                // Nose down and sinking with low alpha: the aircraft slows as hard as possible
                // with airbrakes allowed, since the requested delta is minus the full airspeed.
                _SetSpeed(-aircraftAI.aircraftState.speedIAS, true);
            }
            else
            {
                _SetSpeed(speedCmd - aircraftAI.aircraftState.speedIAS, false);
            }

            // Any pull that _SetSpeed added this frame is discarded.
            pitchAdd = 0;
            
            // Let's try not to ignore the human's input too much
            if (OldPitch > 0)
            {
                // Only a positive previous setting is subtracted.
                aircraftAI.aircraftControl.pitch.targetSetting -= OldPitch;
            }

            return true;
        }
        return false;
    }
}

public class AircraftAI_ActionBreakTurn : AircraftAI_Action
{
    public override bool Start()
    {
        _SetDefaultCmd();
        speedCmd = aircraftAI.aircraftData.CornerSpeed;
        // Full heading bank; the sign set below picks the turn direction.
        rollCmd = AircraftAI.maxRollForHeading;

        bool NewRandom = true;

        if (aircraftAI.targetFrame != null)
        {
            inDogfight = true;
            // Find which way to turn
            Vector3D Diff = aircraftAI.targetFrame - aircraftAI.aircraftFrame;
            // The turn goes toward the target's side when the chance roll passes or the target is
            // beyond 1000. A target on the negative body x side gives a negative bank. Otherwise a
            // coin flip decides.
            if (Random.CheckChance(aircraftAI.dogfightData.ChanceTurnDirection) || Diff.GetMagnitude() > 1000.0)
            {
                NewRandom = false;
                if (aircraftAI.aircraftFrame.ConvertToBodyVector(Diff).x < 0)
                {
                    rollCmd *= -1;
                }
            }
        }

        if (NewRandom)
        {
            if (Random.CheckChance(50))
            {
                rollCmd *= -1;
            }
        }

        return true;
    }

    public override bool Update()
    {
        double OldPitch = aircraftAI.aircraftControl.pitch.targetSetting;
        // altitudeCmd is the altitude captured by _ClearCmdFlags when the action started.
        double AltDiff = altitudeCmd - aircraftAI.aircraftState.altitude;
        Angles3D curAngles = aircraftAI.aircraftFrame.GetAngles();

        _SetSpeed(speedCmd - aircraftAI.aircraftState.speedIAS, false);

        _SetRoll(rollCmd - curAngles.roll);
        // The turn climbs back toward the start altitude but never commands a descent toward it.
        if (AltDiff > 0)
        {
            _SetAltitude(AltDiff, 0.0);
        }
        else
        {
            _SetAltitude(0.0, 0.0);
        }

        // Pull grows with bank up to 1 rad, giving up to 0.23.
        double Scale = (double)Math.Abs(curAngles.roll);
        if (Scale > 1.0) Scale = 1.0;
        pitchAdd += 0.23 * Scale;

        // Minimum G rises with quality. With an enum value of 2, MinG is 3, and at 1.5 G with full
        // bank 0.15 more pull is added.
        double MinG = 1 + (int)aircraftAI.qualityLevel;
        if (aircraftAI.aircraftState.gLoading < MinG)
        {
            pitchAdd += 0.1f * ((MinG - aircraftAI.aircraftState.gLoading) * Scale);
        }

        _AdjustPitchCmd();

        if (OldPitch > 0)
        {
            aircraftAI.aircraftControl.pitch.targetSetting -= OldPitch;
        }

        Vector3D Up = aircraftAI.aircraftFrame.GetOrientationVectorI();
        double ClimbRate = AltDiff * 10.0 * Up.z;
        if ((ClimbRate * aircraftAI.aircraftControl.roll.targetSetting) < 0)
        {
            ClimbRate *= 0.5;
        }
        // Update never reports completion, so this action does not end itself.
        return true;
    }
}

public class AircraftAI_ActionDefensiveTurn : AircraftAI_Action
{
    public override bool Start()
    {
        // Dogfight setup; without a target the action does not start.
        if (_CheckDogfightTarget())
        {
            _SetDogfightCmd();
            return true;
        }
        return false;
    }

    public override bool Update()
    {
        if (_CheckDogfightTarget())
        {
            Angles3D angles = aircraftAI.aircraftFrame.GetAngles();

            Vector3D Diff = aircraftAI.targetFrame - aircraftAI.aircraftFrame;
            Vector3D BodyDiff = aircraftAI.aircraftFrame.ConvertToBodyVector(Diff);
            // Find heading and pitch error
            double DHeading = SafeTrig.Atan2(BodyDiff.x, BodyDiff.z);
            // The bank limit applies to the absolute bank, which is then converted back to an
            // error for _SetRoll.
            double rollTarget = _CheckRollLimit(DHeading + angles.roll) - angles.roll;
            _SetRoll(rollTarget);
            double DRoll = (double)Math.Abs(DHeading);
            // With the target ahead, the aircraft pitches toward it. The pitch fades to zero as
            // the bank error reaches 1 rad.
            if (BodyDiff.y > 0)
            {
                // Within forward line of sight
                double pitchTarget = 0;
                if (DRoll < 1.0)
                {
                    double DPitch = SafeTrig.Atan2(BodyDiff.z, BodyDiff.y);
                    pitchTarget = (_CheckPitchLimit(DPitch + angles.pitch) - angles.pitch) * (1.0 - DRoll);
                }
                _SetPitch(pitchTarget);
            }
            else
            {
                // Let's do some style while we wait
                double Gload = 1.0;
                if (DRoll < 1.0)
                {
                    // With the target behind, the aircraft pulls up to 7 G scaled by how well the
                    // bank is aligned. A bank error of 0.5 rad gives 3.5 G.
                    Gload = 7.0 * (1.0 - DRoll);
                }
                _SetGLoading(Gload);
            }
            _SetSpeed(speedCmd - aircraftAI.aircraftState.speedIAS, false);
            return true;
        }
        return false;
    }
}

public class AircraftAI_ActionExtend : AircraftAI_Action
{
    double headingCmd;

    public override bool Start()
    {
        if (_CheckExtendTarget())
        {
            _SetDefaultCmd();
            _SetAltiudeCmdToCurrent();
            // Heading directly away from the target, using the bearing plus PI.
            headingCmd = _GetHeadingTo(aircraftAI.targetFrame) + Misc.PI;
            return true;
        }
        return false;
    }

    public override bool Update()
    {
        // Full throttle is set directly, bypassing _SetSpeed and its afterburner limits.
        aircraftAI.aircraftControl.throttle.targetSetting = 1.0;
        // A PitchTarget of -1.0 allows up to 135 degrees of bank in the front hemisphere.
        _SetHeadingCombat(headingCmd - aircraftAI.aircraftState.heading, -1.0);
        // _SetAltitude runs after the heading call, so the final pitch setting comes from the
        // altitude controller.
        _SetAltitude(altitudeCmd - aircraftAI.aircraftState.altitude, 0.0);
        return true;
    }
}

public class AircraftAI_ActionExtendClimb : AircraftAI_Action
{
    double headingCmd;

    public override bool Start()
    {
        if (_CheckExtendTarget())
        {
            _SetDefaultCmd();
            // Set after _SetDefaultCmd because that call resets altitudeCmd to the current
            // altitude; the climb goes to 12000 or the ceiling, whichever is lower.
            altitudeCmd = Math.Min(12000.0, aircraftAI.aircraftData.Ceiling);
            headingCmd = _GetHeadingTo(aircraftAI.targetFrame) + Misc.PI;
            return true;
        }
        return false;
    }

    public override bool Update()
    {
        aircraftAI.aircraftControl.throttle.targetSetting = 1.0;
        // Uses the cruise-style heading control here rather than _SetHeadingCombat.
        _SetHeading(headingCmd - aircraftAI.aircraftState.heading);
        _SetAltitude(altitudeCmd - aircraftAI.aircraftState.altitude, 0.0);
        return true;
    }
}

public class AircraftAI_ActionExtendUnload : AircraftAI_Action
{
    double headingCmd;

    public override bool Start()
    {
        if (_CheckExtendTarget())
        {
            _SetDefaultCmd();
            // The safe altitude above terrain may be below the current altitude, which gives
            // _SetAltitude a negative delta and a descent.
            _SetAltiudeCmdToSafe();
            headingCmd = _GetHeadingTo(aircraftAI.targetFrame) + Misc.PI;
            return true;
        }
        return false;
    }

    public override bool Update()
    {
        aircraftAI.aircraftControl.throttle.targetSetting = 1.0;
        // Same heading away from the target and bank allowance as Extend, but holding the safe
        // altitude instead of the current one.
        _SetHeadingCombat(headingCmd - aircraftAI.aircraftState.heading, -1.0);
        _SetAltitude(altitudeCmd - aircraftAI.aircraftState.altitude, 0.0);
        return true;
    }
}
