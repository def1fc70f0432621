/*
 * Defines eight behaviours derived from h51bir6y. Each has a Start that prepares state and an
 * Update that returns true while the behaviour goes on and false once it ends. Each Update reads
 * the own entity p1x3koz8 and, in most classes, the target m0mvn6o8 through the shared wn9ghwcv
 * object. It turns them into roll, pitch, yaw and speed values and passes them to the inherited
 * methods m0205j51, f10l059k, udai6ko0, kj384oe0 and xe066o16. State persists between Update calls
 * through inherited fields such as x4fta419 and ze146i0u, and through timers advanced by
 * wn9ghwcv.s2heo97b on each call. The two firing classes write an outcome to pd042278.wo861076 and
 * end after their second shot or burst.
 */
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// Pursues the target and, once lined up inside the engage range, starts a timed maneuver
	/// marked by pd042278.pb04en74; during it a pitch offset grows with progress, and every
	/// finished maneuver raises the effective skill through maneuverCount.
	/// </summary>
	public class xvrg58q5 : h51bir6y
	{
		/// <summary>
		/// Length of the current maneuver; reset to rmj3x9rk.xy91115y in Start and again on every
		/// maneuver start, where it is replaced by dpsl72zr when a long maneuver is picked.
		/// </summary>
		private double maneuverDuration;

		/// <summary>
		/// Counts up by s2heo97b while a maneuver runs; when a maneuver ends it is set to 1 and
		/// then counts down, and a new maneuver can start only once it is at or below zero.
		/// </summary>
		private double maneuverTimer;

		/// <summary>
		/// Added to bhfmr432 when skill is computed, so each completed maneuver makes later
		/// anticipation stronger.
		/// </summary>
		private int maneuverCount;

		/// <summary>
		/// Random offset drawn once per Start and subtracted from the pitch value written in
		/// Update.
		/// </summary>
		private double pitchBias;

		/// <summary>
		/// Sign of the maneuver pitch offset, fixed from the sign of bodyDirection.z when the
		/// maneuver starts.
		/// </summary>
		private bool reverseOffset;

		public xvrg58q5()
		{
		}

		/// <summary>
		/// Fails without side effects when j11t3724() is false; otherwise ul8my4i1 runs first and
		/// then all maneuver state is cleared.
		/// </summary>
		public override bool Start()
		{
			if (j11t3724())
			{
				this.ul8my4i1();
				this.maneuverDuration = this.wn9ghwcv.rmj3x9rk.xy91115y;
				this.maneuverTimer = 0;
				this.maneuverCount = 0;
				this.pitchBias = Random.GetRandom(0.2);
				this.reverseOffset = false;
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			// The behaviour ends, returning false, as soon as j11t3724() fails.
			if (this.j11t3724())
			{
				double offsetScale = this.wn9ghwcv.x4kdmj7v.ea2zvv71;
				Angles3D targetAngles = this.wn9ghwcv.m0mvn6o8.GetAngles();
				Matrix3D targetOrientation = this.wn9ghwcv.m0mvn6o8.GetOrientation();
				Vector3D targetAcceleration = this.wn9ghwcv.m0mvn6o8.acceleration;
				Angles3D ownAngles = this.wn9ghwcv.p1x3koz8.GetAngles();
				Matrix3D ownOrientation = this.wn9ghwcv.p1x3koz8.GetOrientation();
				// Stays 0 outside a maneuver and on the call that ends one, so no pitch offset or
				// anticipation boost applies then.
				double progress = 0;
				if (this.wn9ghwcv.pd042278.pb04en74)
				{
					this.maneuverTimer += this.wn9ghwcv.s2heo97b;
					if (this.maneuverTimer < this.maneuverDuration)
					{
						progress = Misc.Clamp(0, 1, this.maneuverTimer / this.maneuverDuration);
					}
					else
					{
						// Ending the maneuver sets the timer to 1 so the else branch counts it
						// down as a cooldown; with s2heo97b of 0.1, ten calls pass before a new
						// maneuver may start.
						this.wn9ghwcv.pd042278.pb04en74 = false;
						this.maneuverTimer = 1;
						this.maneuverCount++;
					}
				}
				else if (this.maneuverTimer > 0)
				{
					this.maneuverTimer -= this.wn9ghwcv.s2heo97b;
				}
				// Example: bhfmr432 of 2 and one finished maneuver give skill 3; anticipation is
				// 0, 0.4, 0.8 for capped skill 0 to 2 and clamps to 1 from 3 up.
				int skill = (int)this.wn9ghwcv.bhfmr432 + this.maneuverCount;
				int cappedSkill = System.Math.Min(4, skill);
				double targetSpeed = this.wn9ghwcv.ue1i0646.d523yj8r;
				double targetLoad = this.wn9ghwcv.ue1i0646.fjazye07;
				double anticipation = Misc.Clamp(0, 1, (double)cappedSkill * 0.4);
				// Early in a maneuver at skill 3 or more, anticipation gets up to 0.1 extra,
				// falling linearly from 0.1 at progress 0 to nothing at progress 0.5, so it can
				// reach 1.1.
				if (skill >= 3 && progress < 0.5)
				{
					anticipation += 0.1 * (1 - 2 * progress);
				}
				targetAcceleration *= anticipation;
				Vector3D toTarget = this.j155rrp2(this.wn9ghwcv.m0mvn6o8, 0.001, targetAcceleration);
				double distanceSquared = toTarget.GetSquare();
				double distance = 1;
				double inverseDistance = 1;
				// Only distances above 1 are normalised; otherwise distance and inverseDistance
				// stay 1 and toTarget keeps its raw length.
				if (distanceSquared > 1)
				{
					distance = System.Math.Sqrt(distanceSquared);
					inverseDistance /= distance;
					toTarget *= inverseDistance;
				}
				double engageRange = this.wn9ghwcv.rmj3x9rk.pz79cn4c;
				double followRange = this.wn9ghwcv.rmj3x9rk.l7895t2l;
				double minRange = this.wn9ghwcv.rmj3x9rk.rax7o9q6;
				// engageRange, followRange and minRange are all compared with squared distances,
				// not plain ones.
				bool inRange = distanceSquared < engageRange;
				// In the body frame built here, y is used as the nose axis, x as sideways and z
				// for pitch, as the Atan2 calls below show.
				Vector3D bodyDirection = toTarget * ownOrientation;
				// Squared distance along the nose: distance 100 with y of 0.8 gives 6400.
				double forwardDistance = distanceSquared * bodyDirection.y * bodyDirection.y;
				double lateral = System.Math.Abs(bodyDirection.x);
				double rollToTarget = SafeTrig.Atan2(bodyDirection.x, bodyDirection.z);
				if (System.Math.Abs(rollToTarget) > System.Math.PI / 2 && bodyDirection.y > this.wn9ghwcv.rmj3x9rk.g6j4o2dn)
				{
					// When the roll angle to the target exceeds 90 degrees while the target is
					// ahead beyond g6j4o2dn, it is mirrored into the ±90 degree range, for example
					// 2.5 becomes 0.64, so the smaller roll is used.
					rollToTarget = (rollToTarget > 0) ? (System.Math.PI - rollToTarget) : (-System.Math.PI - rollToTarget);
				}
				double rollMatch = 0;
				double yawDifference = Angle.Normalize(targetAngles.yaw - ownAngles.yaw);
				bool opposite = System.Math.Abs(yawDifference) > System.Math.PI / 2;
				// Matching the target's roll is only considered when the two headings differ by at
				// most 90 degrees.
				if (!opposite)
				{
					rollMatch = Angle.Normalize(targetAngles.roll - ownAngles.roll);
				}
				// Desired bank is 15 times the heading difference, clamped to ±60 degrees; a
				// difference of 0.02 rad gives 0.3.
				double desiredRoll = Misc.Clamp(-1.0471975511965976, 1.0471975511965976, yawDifference * 15);
				double rollError = desiredRoll - ownAngles.roll;
				// The extra bank correction is added only when it turns the same way as
				// rollToTarget.
				if (rollError * rollToTarget > 0)
				{
					rollMatch += 0.5 * rollError;
				}
				rollMatch *= 1;
				double rollCommand = 0;
				// Three cases: a target well ahead blends toward rollToTarget by its off-axis size
				// and passes through emn89a9c; a target more than half sideways uses rollToTarget
				// alone; otherwise the blend weight is 2 * lateral.
				if (bodyDirection.y > this.wn9ghwcv.rmj3x9rk.g6j4o2dn)
				{
					// Example: x 0.3 and z 0.2 give 2 * (0.09 + 0.04) = 0.26 weight on
					// rollToTarget, with the clamp keeping at least 0.1.
					double blend = Misc.Clamp(0.1, 1, 2 * (bodyDirection.x * bodyDirection.x + bodyDirection.z * bodyDirection.z));
					rollCommand = this.emn89a9c(rollToTarget * blend + rollMatch * (1 - blend));
				}
				else if (lateral > 0.5)
				{
					rollCommand = rollToTarget;
				}
				else
				{
					double blend = 2 * lateral;
					rollCommand = rollToTarget * blend + rollMatch * (1 - blend);
				}
				Vector3D bodyVelocity = this.wn9ghwcv.p1x3koz8.GetBodyVelocity();
				// Sideways body velocity feeds back at -0.1 per unit into the roll value.
				rollCommand += bodyVelocity.x * -0.1;
				this.m0205j51(rollCommand);
				double pitchOffset = 0;
				if (this.wn9ghwcv.pd042278.pb04en74)
				{
					// Example: offsetScale 50, distance 500 and progress 0.5 give an offset of
					// 0.05, negated when reverseOffset is set.
					pitchOffset = (this.reverseOffset ? -1 : 1) * offsetScale * inverseDistance * progress;
				}
				// Pitch uses a gain of 5, and values below zero are scaled by a further 1.5.
				double pitchCommand = 5 * SafeTrig.Atan2(bodyDirection.z + pitchOffset, bodyDirection.y);
				if (pitchCommand < 0)
				{
					pitchCommand *= 1.5;
				}
				double damping = -0.2;
				// Written straight to pd042278.v0793dcj.e1r6q888 with the pitch negated; because
				// damping is negative, the angular rate term adds 0.2 times GetAngularVelocityX.
				this.wn9ghwcv.pd042278.v0793dcj.e1r6q888 = -1 * pitchCommand - damping * this.wn9ghwcv.p1x3koz8.GetAngularVelocityX() - this.pitchBias;
				if (inRange)
				{
					// Inside minRange xe066o16 gets the negated own speed when faster than the
					// target, otherwise 0, both with the flag true.
					if (distanceSquared < minRange)
					{
						if (this.wn9ghwcv.e112551j.d523yj8r > targetSpeed)
						{
							this.xe066o16(-this.wn9ghwcv.e112551j.d523yj8r, true);
						}
						else
						{
							this.xe066o16(0, true);
						}
					}
					else
					{
						double desiredSpeed = targetSpeed;
						// Short of followRange and faster than the target, the speed drops 0.001
						// per squared unit: forwardDistance 8000 against followRange 10000 lowers
						// it by 2.
						if (forwardDistance < followRange)
						{
							if (this.wn9ghwcv.e112551j.d523yj8r > targetSpeed)
							{
								desiredSpeed += (forwardDistance - followRange) * 0.001;
							}
						}
						else
						{
							// Beyond followRange, the speed rises by 0.0001 per squared unit of
							// excess, scaled by how closely the nose points at the target; nothing
							// is added when the target is behind.
							double closing = toTarget * ownOrientation.j;
							if (closing > 0)
							{
								desiredSpeed += (forwardDistance - followRange) * 0.0001 * closing;
							}
						}
						this.xe066o16(desiredSpeed - this.wn9ghwcv.e112551j.d523yj8r, true);
					}
					// A maneuver can start only when none is running, the cooldown is over and the
					// bank is within rmj3x9rk.hzn59210.
					if (!this.wn9ghwcv.pd042278.pb04en74 && this.maneuverTimer <= 0 && System.Math.Abs(ownAngles.roll) < this.wn9ghwcv.rmj3x9rk.hzn59210)
					{
						double alignment = 0;
						double offsetDistance = offsetScale;
						double headingDot = targetOrientation.j * ownOrientation.j;
						// Vector from the point straight ahead at the target's distance to the
						// target itself; its length says how far off the nose the target sits.
						Vector3D offset = distance * (toTarget - ownOrientation.j);
						double offsetLength = offset.GetMagnitude();
						if (offsetLength <= offsetDistance || (!opposite && forwardDistance < offsetDistance * offsetDistance))
						{
							// Set to 2, above any dot product the other branch can give, when the
							// target is within offsetDistance of the nose line or already close
							// ahead.
							alignment = 2;
						}
						else
						{
							if (offsetDistance < distance)
							{
								if (offsetLength > 1)
								{
									offset /= offsetLength;
								}
								// Moves the aim point offsetDistance sideways along the unit
								// offset before testing alignment; toTarget is not normalised
								// again afterwards.
								toTarget -= offsetDistance * inverseDistance * offset;
							}
							alignment = ownOrientation.j * toTarget;
						}
						// Starts a maneuver when alignment passes g6j4o2dn, or 0.966 when the
						// headings are opposite.
						if (alignment > this.wn9ghwcv.rmj3x9rk.g6j4o2dn || (opposite && alignment > 0.966))
						{
							this.maneuverDuration = this.wn9ghwcv.rmj3x9rk.xy91115y;
							if (this.wn9ghwcv.i5eul7n5.j9ecd25u)
							{
								bool longManeuver = false;
								// Matched means same general heading, inside followRange, a
								// difference of at most 1 in fjazye07 and bank within 15 degrees
								// of the target's.
								bool matched = !opposite && forwardDistance <= followRange && System.Math.Abs(this.wn9ghwcv.e112551j.fjazye07 - targetLoad) <= 1 && System.Math.Abs(Angle.Normalize(targetAngles.roll - ownAngles.roll)) <= 0.2617993877991494;
								if (forwardDistance <= followRange && !opposite)
								{
									if (matched)
									{
										longManeuver = true;
									}
								}
								else if ((int)this.wn9ghwcv.bhfmr432 < 3 && System.Math.Abs(headingDot) < 0.5)
								{
									longManeuver = Random.CheckChance(25);
								}
								if (longManeuver)
								{
									this.maneuverDuration = this.wn9ghwcv.rmj3x9rk.dpsl72zr;
								}
							}
							this.wn9ghwcv.pd042278.pb04en74 = true;
							// The offset side is fixed for the whole maneuver from where the
							// target sits at its start.
							this.reverseOffset = bodyDirection.z < 0;
						}
					}
				}
				else
				{
					double cruiseSpeed = this.x4fta419;
					double closingRate = toTarget * ownOrientation.j;
					if (closingRate > 0)
					{
						// Out of range, the aim is the larger of x4fta419 and the target speed
						// plus 0.0001 per squared unit times closing: squared distance 1,000,000
						// head-on adds 100.
						cruiseSpeed = System.Math.Max(this.x4fta419, targetSpeed) + distanceSquared * 0.0001 * closingRate;
					}
					this.xe066o16(cruiseSpeed - this.wn9ghwcv.e112551j.d523yj8r, false);
					this.w5p85k11();
				}
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// Holds a fixed ±45 degree bank and a ceiling that can only drop, trading altitude for speed
	/// when the speed is below x4fta419.
	/// </summary>
	public class o3w0z064 : h51bir6y
	{
		public o3w0z064()
		{
		}

		public override bool Start()
		{
			// Runs kii2viae before setting the speed and a bank of 45 degrees, whose sign is
			// chosen below.
			this.kii2viae();
			this.x4fta419 = this.wn9ghwcv.v82r11c1;
			this.t4psu8h7 = System.Math.PI / 4;
			bool randomSide = true;
			if (this.wn9ghwcv.m0mvn6o8 != null)
			{
				this.q3un31a1 = true;
				Vector3D toTarget = this.wn9ghwcv.m0mvn6o8 - this.wn9ghwcv.p1x3koz8;
				// With chance rmj3x9rk.i9sde093, or when the target is more than 600 away, the
				// bank side follows the target: it is negated when the target lies on the negative
				// body x side.
				if (Random.CheckChance(this.wn9ghwcv.rmj3x9rk.i9sde093) || toTarget.GetMagnitude() > 600)
				{
					randomSide = false;
					if (this.wn9ghwcv.p1x3koz8.ConvertToBodyVector(toTarget).x < 0)
					{
						this.t4psu8h7 *= -1;
					}
				}
			}
			// If no target was present or the side was not fixed above, a 50 percent chance picks
			// it.
			if (randomSide && Random.CheckChance(50))
			{
				this.t4psu8h7 *= -1;
			}
			return true;
		}

		public override bool Update()
		{
			Angles3D angles = this.wn9ghwcv.p1x3koz8.GetAngles();
			double speedError = this.x4fta419 - this.wn9ghwcv.e112551j.d523yj8r;
			double climbCorrection = 0;
			// Only being too slow adds a correction, -5 per unit of missing speed: 2 units short
			// gives -10.
			if (speedError > 0)
			{
				climbCorrection = -speedError * 5;
			}
			// ze146i0u is lowered to the current rrb92b7q whenever it is above it, so the altitude
			// term passed to kj384oe0 is never positive.
			if (this.ze146i0u > this.wn9ghwcv.e112551j.rrb92b7q)
			{
				this.ze146i0u = this.wn9ghwcv.e112551j.rrb92b7q;
			}
			this.xe066o16(speedError, false);
			this.m0205j51(this.t4psu8h7 - angles.roll);
			this.kj384oe0(this.ze146i0u - this.wn9ghwcv.e112551j.rrb92b7q + climbCorrection, 0);
			this.w5p85k11();
			return true;
		}
	}

	/// <summary>
	/// Chases the target in the horizontal plane with a distance-dependent lag, then sets pitch,
	/// yaw and speed toward the adjusted point.
	/// </summary>
	public class tm9v7sre : h51bir6y
	{
		public tm9v7sre()
		{
		}

		public override bool Start()
		{
			if (this.j11t3724())
			{
				// ul8my4i1 runs only when j11t3724() succeeds; otherwise Start returns false.
				this.ul8my4i1();
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (this.j11t3724())
			{
				double targetSpeed = this.wn9ghwcv.ue1i0646.d523yj8r;
				Vector3D targetPosition = this.wn9ghwcv.m0mvn6o8.position;
				Vector3D targetVelocity = this.wn9ghwcv.m0mvn6o8.velocity;
				// Horizontal offset only; height is handled separately through targetPosition.z.
				Vector2D toTarget = new Vector2D(targetPosition.x - this.wn9ghwcv.p1x3koz8.position.x, targetPosition.y - this.wn9ghwcv.p1x3koz8.position.y);
				double distanceSquared = toTarget.GetSquare();
				double distance = System.Math.Sqrt(distanceSquared);
				// lagTime is negative below distance 250 and reaches the cap of 2 near 354:
				// distance 200 gives -0.72 and 300 gives 0.88.
				double lagTime = -2 + distanceSquared * 3.2e-05;
				if (lagTime > 2)
				{
					lagTime = 2;
				}
				// A positive lag aims behind the target and a negative one aims ahead of it;
				// distance keeps the unadjusted value.
				toTarget.x -= targetVelocity.x * lagTime;
				toTarget.y -= targetVelocity.y * lagTime;
				if (lagTime > 0 && (int)this.wn9ghwcv.bhfmr432 > 1)
				{
					// With positive lag and skill above 1, the aim height drops by lag * 2.5 per
					// skill level above 1: lag 2 at skill 3 gives 10.
					targetPosition.z -= lagTime * 2.5 * ((int)this.wn9ghwcv.bhfmr432 - 1);
				}
				targetPosition.z = this.c9497caj(targetPosition.z);
				double desiredSpeed = this.x4fta419;
				Angles3D angles = this.wn9ghwcv.p1x3koz8.GetAngles();
				Matrix3D orientation = this.wn9ghwcv.p1x3koz8.GetOrientation();
				double pitchError = 0;
				double pitchCommand = 0;
				Vector2D forward = new Vector2D(orientation.j.x, orientation.j.y);
				double closing = toTarget * forward;
				// A positive product means the aim point lies ahead horizontally.
				if (closing > 0)
				{
					if (this.wn9ghwcv.e112551j.d523yj8r < this.x4fta419 || targetSpeed > this.x4fta419)
					{
						// Divided by the unadjusted distance, so this is only roughly the cosine
						// to the aim point.
						closing /= distance;
						double speedBonus = System.Math.Max(0, targetSpeed - this.x4fta419);
						// Example: distance 500 adds 50 plus 5.14444, besides any speed the target
						// has over x4fta419.
						speedBonus += distanceSquared * 0.0002;
						speedBonus += 5.14444;
						desiredSpeed += speedBonus * closing;
					}
					double heightDifference = targetPosition.z - this.wn9ghwcv.e112551j.rrb92b7q;
					double climbAngle = SafeTrig.Atan2(heightDifference, distance);
					// Climb angle is limited to ±45 degrees.
					double clampedClimb = Misc.Clamp(-System.Math.PI / 4, System.Math.PI / 4, climbAngle);
					pitchError = clampedClimb - angles.pitch;
					pitchCommand = pitchError;
					// pitchFactor shrinks as the wings tilt, since |i.z| grows with bank, and
					// turns negative when k.z is below zero; a positive command is divided by it
					// (0.2 over 0.8 gives 0.25) or set to 1 when the factor is not larger, while a
					// negative one is multiplied by it.
					double pitchFactor = 1 - System.Math.Abs(orientation.i.z);
					if (orientation.k.z < 0)
					{
						pitchFactor *= -1;
					}
					if (pitchCommand > 0)
					{
						if (pitchFactor > pitchCommand)
						{
							pitchCommand /= pitchFactor;
						}
						else
						{
							pitchCommand = 1;
						}
					}
					else
					{
						pitchCommand *= pitchFactor;
					}
				}
				else
				{
					double heightDifference = targetPosition.z - this.wn9ghwcv.e112551j.rrb92b7q;
					// With the aim point behind, pitchCommand stays 0 and pitchError is set only
					// when the aim point is lower.
					if (heightDifference < 0)
					{
						pitchError = SafeTrig.Atan2(heightDifference, distance);
					}
				}
				this.f10l059k(pitchCommand);
				// Bearing is measured from the y axis toward x, matching how yaw is compared here.
				double bearing = SafeTrig.Atan2(toTarget.x, toTarget.y);
				double yawError = Angle.Normalize(bearing - angles.yaw);
				// Receives pitchError, which is not scaled by pitchFactor, while f10l059k above
				// gets the scaled value.
				this.udai6ko0(yawError, pitchError);
				this.xe066o16(desiredSpeed - this.wn9ghwcv.e112551j.d523yj8r, false);
				this.rofb24hn();
				this.w5p85k11();
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// Leads the target horizontally by up to 5 time units, aiming above it at higher skill, and
	/// steers and sets speed from that point.
	/// </summary>
	public class ygecb98d : h51bir6y
	{
		public ygecb98d()
		{
		}

		public override bool Start()
		{
			if (this.j11t3724())
			{
				this.kii2viae();
				this.q3un31a1 = true;
				this.x4fta419 = this.wn9ghwcv.v82r11c1;
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (this.j11t3724())
			{
				Vector3D targetPosition = this.wn9ghwcv.m0mvn6o8.position;
				Vector3D targetVelocity = this.wn9ghwcv.m0mvn6o8.velocity;
				Matrix3D targetOrientation = this.wn9ghwcv.m0mvn6o8.GetOrientation();
				Angles3D angles = this.wn9ghwcv.p1x3koz8.GetAngles();
				Matrix3D orientation = this.wn9ghwcv.p1x3koz8.GetOrientation();
				Vector3D relativeVelocity = targetVelocity;
				double headingDot = orientation.j * targetOrientation.j;
				if (headingDot < 0)
				{
					// On opposite headings, own velocity scaled by the negative dot is added,
					// changing the speed used for the lead time.
					relativeVelocity += headingDot * this.wn9ghwcv.p1x3koz8.velocity;
				}
				double closingSpeed = relativeVelocity.GetMagnitude();
				Vector2D toTarget = new Vector2D(targetPosition.x - this.wn9ghwcv.p1x3koz8.position.x, targetPosition.y - this.wn9ghwcv.p1x3koz8.position.y);
				double distance = toTarget.GetMagnitude();
				// A zero closingSpeed with a nonzero distance gives positive infinity, which the
				// cap turns into 5.
				double leadTime = distance / closingSpeed;
				if (leadTime > 5)
				{
					leadTime = 5;
				}
				toTarget.x += targetVelocity.x * leadTime;
				toTarget.y += targetVelocity.y * leadTime;
				if ((int)this.wn9ghwcv.bhfmr432 > 1)
				{
					// Aim height rises 10 per skill level above 1.
					targetPosition.z += 10 * ((int)this.wn9ghwcv.bhfmr432 - 1);
				}
				targetPosition.z = this.c9497caj(targetPosition.z);
				double pitchCommand = 0;
				Vector2D forward = new Vector2D(orientation.j.x, orientation.j.y);
				double closing = toTarget * forward;
				if (closing > 0)
				{
					// Set to 1 only while the aim point is ahead.
					this.wn9ghwcv.pd042278.vf9pm7a2.e1r6q888 = 1;
					double heightDifference = targetPosition.z - this.wn9ghwcv.e112551j.rrb92b7q;
					double climbAngle = SafeTrig.Atan2(heightDifference, distance);
					// Climb is limited to between -45 and +15 degrees.
					double clampedClimb = Misc.Clamp(-System.Math.PI / 4, 0.2617993877991494, climbAngle);
					pitchCommand = clampedClimb - angles.pitch;
					double pitchFactor = 1 - System.Math.Abs(orientation.i.z);
					if (orientation.k.z < 0)
					{
						pitchFactor *= -1;
					}
					if (pitchCommand > 0)
					{
						if (pitchFactor > pitchCommand)
						{
							pitchCommand /= pitchFactor;
						}
						else
						{
							pitchCommand = 1;
						}
					}
					else
					{
						pitchCommand *= pitchFactor;
					}
				}
				else
				{
					// Speed is passed to xe066o16 only when the aim point is behind.
					this.xe066o16(this.x4fta419 - this.wn9ghwcv.e112551j.d523yj8r, false);
				}
				this.f10l059k(pitchCommand);
				double bearing = SafeTrig.Atan2(toTarget.x, toTarget.y);
				double yawError = Angle.Normalize(bearing - angles.yaw);
				this.udai6ko0(yawError, pitchCommand);
				this.rofb24hn();
				this.w5p85k11();
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// Holds wings level at speed x4fta419 and at a ceiling ze146i0u that can only rise to the
	/// current rrb92b7q.
	/// </summary>
	public class b810irk5 : h51bir6y
	{
		public b810irk5()
		{
		}

		public override bool Start()
		{
			this.kii2viae();
			if (this.wn9ghwcv.pd042278.u75sj1w8)
			{
				// When pd042278.u75sj1w8 is set, the ceiling is raised to at least 3000 plus
				// position.z minus g36bqfcg: position.z 500 and g36bqfcg 200 give 3300.
				double groundOffset = this.wn9ghwcv.p1x3koz8.position.z - this.wn9ghwcv.e112551j.g36bqfcg;
				double minAltitude = 3000 + groundOffset;
				if (this.ze146i0u < minAltitude)
				{
					this.ze146i0u = minAltitude;
				}
			}
			return true;
		}

		public override bool Update()
		{
			Angles3D angles = this.wn9ghwcv.p1x3koz8.GetAngles();
			// Raising ze146i0u to the current height keeps the term passed to kj384oe0 at or below
			// zero.
			if (this.ze146i0u < this.wn9ghwcv.e112551j.rrb92b7q)
			{
				this.ze146i0u = this.wn9ghwcv.e112551j.rrb92b7q;
			}
			this.xe066o16(this.x4fta419 - this.wn9ghwcv.e112551j.d523yj8r, false);
			this.m0205j51(-angles.roll);
			this.kj384oe0(this.ze146i0u - this.wn9ghwcv.e112551j.rrb92b7q, 0);
			return true;
		}
	}

	/// <summary>
	/// Aims a gj8xd9d6 shot with lead and, within range, alignment, bank and load limits, rolls
	/// whether and how to fire; it ends after the second shot.
	/// </summary>
	public class hqa158x3 : h51bir6y
	{
		private const double LeadTimeLimit = 5;

		private const double DelayPerPenalty = 0.1;

		private const double MinFireDelay = 5;

		/// <summary>
		/// Update returns false once this reaches 2.
		/// </summary>
		private int shotsFired;

		/// <summary>
		/// Counts down by s2heo97b; a shot is considered only at or below zero.
		/// </summary>
		private double fireDelay;

		public hqa158x3()
		{
		}

		public override bool Start()
		{
			// Needs both j11t3724() and a gj8xd9d6, since ResetFireDelay reads gj8xd9d6.
			if (this.j11t3724() && this.wn9ghwcv.e112551j.gj8xd9d6 != null)
			{
				this.ul8my4i1();
				this.wn9ghwcv.pd042278.l7r03p4g = this.wn9ghwcv.e112551j.w3x2j3x1;
				this.shotsFired = 0;
				this.ResetFireDelay();
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (this.j11t3724() && this.wn9ghwcv.e112551j.gj8xd9d6 != null && this.shotsFired < 2)
			{
				if (this.fireDelay > 0)
				{
					this.fireDelay -= this.wn9ghwcv.s2heo97b;
				}
				Vector3D toTarget = this.wn9ghwcv.m0mvn6o8 - this.wn9ghwcv.p1x3koz8;
				// Used as the lead time when the target is out of range; inside range it becomes
				// distance * 0.001 if that is smaller.
				double leadTime = 30;
				fzb223xt weapon = this.wn9ghwcv.e112551j.gj8xd9d6;
				double distanceSquared = toTarget.GetSquare();
				// Range is the smaller of two limits scaled by glvdx4pz; a positive q02p6x0n cuts
				// 0.8 percent per unit, so 50 leaves 60 percent.
				double maxRange = System.Math.Min(weapon.b89el98z, this.wn9ghwcv.i5eul7n5.oub5v74f);
				maxRange *= this.wn9ghwcv.x4kdmj7v.glvdx4pz;
				if (this.wn9ghwcv.x4kdmj7v.q02p6x0n > 0)
				{
					maxRange *= 1 - 0.8 * (this.wn9ghwcv.x4kdmj7v.q02p6x0n * 0.01);
				}
				if (distanceSquared < maxRange * maxRange)
				{
					double distance = System.Math.Sqrt(distanceSquared);
					double flightTime = distance * 0.0010000000474974513;
					if (flightTime < leadTime)
					{
						leadTime = flightTime;
					}
					// The aim vector is normalised after adding lead, and GetAngleOffset must
					// exceed ec7z297t, so larger values are needed to fire.
					toTarget += this.wn9ghwcv.m0mvn6o8.velocity * leadTime;
					toTarget.Normalize();
					double angleOffset = this.wn9ghwcv.p1x3koz8.GetAngleOffset(toTarget);
					if (this.fireDelay <= 0 && this.wn9ghwcv.e112551j.p96064k5 < 2 && angleOffset > this.wn9ghwcv.rmj3x9rk.ec7z297t)
					{
						Angles3D angles = this.wn9ghwcv.p1x3koz8.GetAngles();
						// Firing also requires bank within 15 degrees and |fjazye07| no more than
						// weapon.u7tn7hub raised 20 percent per skill level.
						if (System.Math.Abs(angles.roll) < 0.2617993877991494)
						{
							double maxLoad = weapon.u7tn7hub;
							maxLoad *= 1 + (int)this.wn9ghwcv.bhfmr432 * 0.20000000298023224;
							if (System.Math.Abs(this.wn9ghwcv.e112551j.fjazye07) <= maxLoad)
							{
								double hitChance = iw7rs9bm.b6cxg94d(weapon, this.wn9ghwcv.p1x3koz8, this.wn9ghwcv.m0mvn6o8, this.wn9ghwcv.x4kdmj7v.glvdx4pz);
								double rangeFactor = iw7rs9bm.g1c2g3h1(weapon, distance, this.wn9ghwcv.x4kdmj7v);
								// hitChance already includes rangeFactor, so at skill below 3 the
								// range is applied twice to fireChance.
								hitChance *= rangeFactor;
								if (hitChance > 0)
								{
									// Set once any hit chance exists, whichever outcome follows.
									this.wn9ghwcv.pd042278.r3hj3g3j = true;
									double fireChance = 0;
									if ((int)this.wn9ghwcv.bhfmr432 >= 4)
									{
										fireChance = 100 * rangeFactor;
									}
									else if ((int)this.wn9ghwcv.bhfmr432 >= 3)
									{
										fireChance = weapon.p5rgch59 * rangeFactor;
									}
									else
									{
										fireChance = weapon.p5rgch59 * hitChance;
									}
									// Up to two independent rolls pick one of three outcomes; each
									// counts as a shot and restarts the delay.
									if (Random.CheckChance(fireChance))
									{
										this.wn9ghwcv.pd042278.wo861076 = cy1502br.z0j0xpux.a7gr0853;
									}
									else if (Random.CheckChance(weapon.p5rgch59))
									{
										this.wn9ghwcv.pd042278.wo861076 = cy1502br.z0j0xpux.puq05o4t;
									}
									else
									{
										this.wn9ghwcv.pd042278.wo861076 = cy1502br.z0j0xpux.aybf2m3c;
									}
									this.ResetFireDelay();
									// The lead time is added on top of the fresh delay.
									this.fireDelay += leadTime;
									this.shotsFired++;
									if (this.shotsFired >= 2)
									{
										// The second shot ends the behaviour at once, skipping
										// this call's steering and speed.
										return false;
									}
								}
							}
						}
					}
					// Sets i9bqnls9 to 20 degrees when well aligned and 45 degrees otherwise; out
					// of range it keeps its previous value.
					if (angleOffset > 0.966)
					{
						this.i9bqnls9 = 0.3490658503988659;
					}
					else
					{
						this.i9bqnls9 = System.Math.PI / 4;
					}
				}
				// Called every Update with the lead time above, so steering continues whether or
				// not a shot was taken.
				this.se2adz5d(leadTime);
				this.xe066o16(this.x4fta419 - this.wn9ghwcv.e112551j.d523yj8r, false);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Like ygecb98d's steering but with the lead capped by maxLeadTime, vertical lead from
		/// targetVelocity.z and climb limited to ±15 degrees.
		/// </summary>
		public void se2adz5d(double maxLeadTime)
		{
			Vector3D targetPosition = this.wn9ghwcv.m0mvn6o8.position;
			Vector3D targetVelocity = this.wn9ghwcv.m0mvn6o8.velocity;
			Matrix3D targetOrientation = this.wn9ghwcv.m0mvn6o8.GetOrientation();
			Angles3D angles = this.wn9ghwcv.p1x3koz8.GetAngles();
			Matrix3D orientation = this.wn9ghwcv.p1x3koz8.GetOrientation();
			Vector3D relativeVelocity = targetVelocity;
			double headingDot = orientation.j * targetOrientation.j;
			if (headingDot < 0)
			{
				relativeVelocity += headingDot * this.wn9ghwcv.p1x3koz8.velocity;
			}
			double closingSpeed = relativeVelocity.GetMagnitude();
			Vector2D toTarget = new Vector2D(targetPosition.x - this.wn9ghwcv.p1x3koz8.position.x, targetPosition.y - this.wn9ghwcv.p1x3koz8.position.y);
			double distance = toTarget.GetMagnitude();
			double leadTime = distance / closingSpeed;
			if (leadTime > maxLeadTime)
			{
				leadTime = maxLeadTime;
			}
			toTarget.x += targetVelocity.x * leadTime;
			toTarget.y += targetVelocity.y * leadTime;
			targetPosition.z += targetVelocity.z * leadTime;
			targetPosition.z = this.c9497caj(targetPosition.z);
			double pitchCommand = 0;
			Vector2D forward = new Vector2D(orientation.j.x, orientation.j.y);
			double closing = toTarget * forward;
			if (closing > 0)
			{
				double heightDifference = targetPosition.z - this.wn9ghwcv.e112551j.rrb92b7q;
				double climbAngle = SafeTrig.Atan2(heightDifference, distance);
				double clampedClimb = Misc.Clamp(-0.2617993877991494, 0.2617993877991494, climbAngle);
				pitchCommand = clampedClimb - angles.pitch;
				double pitchFactor = 1 - System.Math.Abs(orientation.i.z);
				if (orientation.k.z < 0)
				{
					pitchFactor *= -1;
				}
				if (pitchCommand > 0)
				{
					if (pitchFactor > pitchCommand)
					{
						pitchCommand /= pitchFactor;
					}
					else
					{
						pitchCommand = 1;
					}
				}
				else
				{
					pitchCommand *= pitchFactor;
				}
			}
			else
			{
				pitchCommand = 0;
			}
			this.f10l059k(pitchCommand);
			double bearing = SafeTrig.Atan2(toTarget.x, toTarget.y);
			double yawError = Angle.Normalize(bearing - angles.yaw);
			this.udai6ko0(yawError, pitchCommand);
			this.rofb24hn();
			this.w5p85k11();
		}

		private void ResetFireDelay()
		{
			// Delay is weapon vs5y65yi plus ikl0435h plus a random part, at least 5, then 0.1 more
			// per q02p6x0n unit (20 adds 2) and 5 more when u7630jy9.k5978j9m is true.
			this.fireDelay = this.wn9ghwcv.e112551j.gj8xd9d6.vs5y65yi + this.wn9ghwcv.rmj3x9rk.ikl0435h + Random.GetRandom(this.wn9ghwcv.rmj3x9rk.x6r9wr45);
			if (this.fireDelay < 5)
			{
				this.fireDelay = 5;
			}
			if (this.wn9ghwcv.x4kdmj7v.q02p6x0n > 0)
			{
				this.fireDelay += DelayPerPenalty * this.wn9ghwcv.x4kdmj7v.q02p6x0n;
			}
			if (u7630jy9.k5978j9m(this.wn9ghwcv.x4kdmj7v))
			{
				this.fireDelay += 5;
			}
		}
	}

	/// <summary>
	/// Follows the target with a nrate939 weapon, steering like xvrg58q5 without its maneuver, and
	/// fires up to two bursts before returning false.
	/// </summary>
	public class yiic6987 : h51bir6y
	{
		private const double BurstFactor = 2.5;

		private const double MaxSkillDelay = 5;

		private int burstsFired;

		private double burstDelay;

		private double pitchBias;

		public yiic6987()
		{
		}

		public override bool Start()
		{
			if (this.j11t3724() && this.wn9ghwcv.e112551j.nrate939 != null)
			{
				this.ul8my4i1();
				this.wn9ghwcv.pd042278.l7r03p4g = this.wn9ghwcv.e112551j.oc336v0d;
				this.burstsFired = 0;
				// Stored negated, so subtracting it after f10l059k adds GetRandom's value.
				this.pitchBias = -Random.GetRandom(0.2);
				this.ResetBurstDelay();
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (this.j11t3724() && this.wn9ghwcv.e112551j.nrate939 != null && this.burstsFired < 2)
			{
				if (this.burstDelay > 0)
				{
					this.burstDelay -= this.wn9ghwcv.s2heo97b;
				}
				Angles3D targetAngles = this.wn9ghwcv.m0mvn6o8.GetAngles();
				Matrix3D targetOrientation = this.wn9ghwcv.m0mvn6o8.GetOrientation();
				Angles3D angles = this.wn9ghwcv.p1x3koz8.GetAngles();
				double targetSpeed = this.wn9ghwcv.ue1i0646.d523yj8r;
				Vector3D toTarget = this.wn9ghwcv.m0mvn6o8 - this.wn9ghwcv.p1x3koz8;
				double headingDot = targetOrientation.j * this.wn9ghwcv.p1x3koz8.GetOrientationVectorJ();
				// Lead is 1 - headingDot: 0 on the same heading, 1 crossing, 2 head-on.
				double leadTime = 2 - (headingDot + 1);
				toTarget += leadTime * this.wn9ghwcv.m0mvn6o8.velocity;
				double distanceSquared = toTarget.GetSquare();
				double distance = 1;
				if (distanceSquared > 1)
				{
					distance = System.Math.Sqrt(distanceSquared);
					toTarget /= distance;
				}
				Vector3D bodyDirection = this.wn9ghwcv.p1x3koz8.ConvertToBodyVector(toTarget);
				double lateral = System.Math.Abs(bodyDirection.x);
				double rollToTarget = SafeTrig.Atan2(bodyDirection.x, bodyDirection.z);
				double rollMagnitude = System.Math.Abs(rollToTarget);
				// Uses rmj3x9rk.vns9v5o7 where xvrg58q5 uses g6j4o2dn; the roll logic otherwise
				// matches.
				if (rollMagnitude > System.Math.PI / 2 && bodyDirection.y > this.wn9ghwcv.rmj3x9rk.vns9v5o7)
				{
					rollToTarget = (rollToTarget > 0) ? (System.Math.PI - rollToTarget) : (-System.Math.PI - rollToTarget);
				}
				double rollMatch = 0;
				double yawDifference = Angle.Normalize(targetAngles.yaw - angles.yaw);
				if (System.Math.Abs(yawDifference) < System.Math.PI / 2)
				{
					rollMatch = Angle.Normalize(targetAngles.roll - angles.roll);
				}
				double desiredRoll = Misc.Clamp(-1.0471975511965976, 1.0471975511965976, yawDifference * 15);
				double rollError = desiredRoll - angles.roll;
				if (rollError * rollToTarget > 0)
				{
					rollMatch += 0.5 * rollError;
				}
				double rollCommand = 0;
				if (bodyDirection.y > this.wn9ghwcv.rmj3x9rk.vns9v5o7)
				{
					double blend = Misc.Clamp(0.1, 1, 2 * (bodyDirection.x * bodyDirection.x + bodyDirection.z * bodyDirection.z));
					rollCommand = this.emn89a9c(rollToTarget * blend + rollMatch * (1 - blend));
				}
				else if (lateral > 0.5)
				{
					rollCommand = rollToTarget;
				}
				else
				{
					double blend = 2 * lateral;
					rollCommand = rollToTarget * blend + rollMatch * (1 - blend);
				}
				this.m0205j51(rollCommand);
				// BurstFactor doubles as the pitch gain here and as the minimum burst delay.
				double pitchCommand = BurstFactor * SafeTrig.Atan2(bodyDirection.z, bodyDirection.y);
				// When the pitch value is smaller than the sideways part, it drops by at most 1
				// degree; negative values are then doubled.
				if (System.Math.Abs(pitchCommand) < lateral)
				{
					pitchCommand -= System.Math.Min(System.Math.PI / 180, lateral);
				}
				if (pitchCommand < 0)
				{
					pitchCommand *= 2;
				}
				this.f10l059k(pitchCommand);
				this.wn9ghwcv.pd042278.v0793dcj.e1r6q888 -= this.pitchBias;
				// Unlike xvrg58q5, this range is in plain distance units.
				double closeRange = 1000;
				if (distance < closeRange)
				{
					if (this.wn9ghwcv.e112551j.d523yj8r > targetSpeed)
					{
						this.xe066o16(0, true);
					}
					else
					{
						this.xe066o16(targetSpeed, false);
					}
				}
				else
				{
					double desiredSpeed = targetSpeed;
					double closing = toTarget * this.wn9ghwcv.p1x3koz8.GetOrientationVectorJ();
					if (closing > 0)
					{
						// Beyond 1000, speed rises 0.0001 per unit times closing: distance 3000
						// head-on adds 0.2.
						desiredSpeed += (distance - closeRange) * 0.0001 * closing;
					}
					this.xe066o16(desiredSpeed - this.wn9ghwcv.e112551j.d523yj8r, false);
				}
				this.w5p85k11();
				if (this.burstDelay <= 0 && this.wn9ghwcv.e112551j.p96064k5 < 2)
				{
					double angleOffset = this.wn9ghwcv.p1x3koz8.GetAngleOffset(toTarget);
					// A burst needs alignment above wa56741b, bank within 30 degrees and load
					// within u7tn7hub raised 20 percent per skill level.
					if (angleOffset > this.wn9ghwcv.rmj3x9rk.wa56741b && System.Math.Abs(angles.roll) < 0.5235987755982988)
					{
						fzb223xt weapon = this.wn9ghwcv.e112551j.nrate939;
						double maxLoad = weapon.u7tn7hub;
						maxLoad *= 1 + (int)this.wn9ghwcv.bhfmr432 * 0.2;
						if (System.Math.Abs(this.wn9ghwcv.e112551j.fjazye07) <= maxLoad)
						{
							// Scaled by x4kdmj7v.j9w9zj56 and, unlike hqa158x3, without a range
							// factor.
							double hitChance = iw7rs9bm.b6cxg94d(weapon, this.wn9ghwcv.p1x3koz8, this.wn9ghwcv.m0mvn6o8, this.wn9ghwcv.x4kdmj7v.j9w9zj56);
							if (hitChance > 0)
							{
								this.wn9ghwcv.pd042278.r3hj3g3j = true;
								double fireChance = 0;
								if ((int)this.wn9ghwcv.bhfmr432 >= 4)
								{
									fireChance = 100;
								}
								else if ((int)this.wn9ghwcv.bhfmr432 >= 3)
								{
									fireChance = weapon.p5rgch59;
								}
								else
								{
									fireChance = weapon.p5rgch59 * hitChance;
								}
								if (Random.CheckChance(fireChance))
								{
									this.wn9ghwcv.pd042278.wo861076 = cy1502br.z0j0xpux.a7gr0853;
								}
								else if (Random.CheckChance(weapon.p5rgch59))
								{
									this.wn9ghwcv.pd042278.wo861076 = cy1502br.z0j0xpux.puq05o4t;
								}
								else
								{
									this.wn9ghwcv.pd042278.wo861076 = cy1502br.z0j0xpux.aybf2m3c;
								}
								this.ResetBurstDelay();
								this.burstsFired++;
								if (this.burstsFired >= 2)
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

		private void ResetBurstDelay()
		{
			// Delay is vs5y65yi plus a random part, at least 2.5, plus 5 * (1 - j9w9zj56) when
			// that is below 1: 0.6 adds 2.
			this.burstDelay = this.wn9ghwcv.e112551j.nrate939.vs5y65yi + Random.GetRandom(this.wn9ghwcv.rmj3x9rk.x6r9wr45);
			if (this.burstDelay < BurstFactor)
			{
				this.burstDelay = BurstFactor;
			}
			if (this.wn9ghwcv.x4kdmj7v.j9w9zj56 < 1)
			{
				this.burstDelay += 5 * (1 - this.wn9ghwcv.x4kdmj7v.j9w9zj56);
			}
		}
	}

	/// <summary>
	/// Levels the wings and holds a -10 degree pitch at speed i5eul7n5.vib415n6 until
	/// wn9ghwcv.rsw83gqn() returns true.
	/// </summary>
	public class j2h14e39 : h51bir6y
	{
		private double targetPitch;

		public j2h14e39()
		{
		}

		public override bool Start()
		{
			this.kii2viae();
			this.targetPitch = -0.17453292519943295;
			this.x4fta419 = this.wn9ghwcv.i5eul7n5.vib415n6;
			return true;
		}

		public override bool Update()
		{
			if (!this.wn9ghwcv.rsw83gqn())
			{
				Angles3D angles = this.wn9ghwcv.p1x3koz8.GetAngles();
				this.m0205j51(-angles.roll);
				// Pitch above the target uses a gain of 10, so level flight gives about -1.75;
				// below it the gain is 1.
				if (this.targetPitch < angles.pitch)
				{
					this.f10l059k(10 * (this.targetPitch - angles.pitch));
				}
				else
				{
					this.f10l059k(this.targetPitch - angles.pitch);
				}
				this.xe066o16(this.x4fta419 - this.wn9ghwcv.e112551j.d523yj8r, false);
				// Cleared on every call while the behaviour runs.
				this.k1jkx90j = 0;
				return true;
			}
			return false;
		}
	}
}
