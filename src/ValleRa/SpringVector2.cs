/*
 * Two-dimensional form of SpringValue that uses its SpringParams. Each axis follows the same
 * damped-spring step and velocity clamp on its own, but rest is declared only when both axes are
 * within tolerance at the same time. Unlike SpringValue, SetValue forces rest, and
 * KickTowardTarget sets the velocity directly.
 */
using System;

namespace ValleRa
{
	public class SpringVector2
	{
		public struct Vec2
		{
			public float x;

			public float y;

			public Vec2(float xValue, float yValue)
			{
				this.x = xValue;
				this.y = yValue;
			}

			public override string ToString()
			{
				return string.Format("<{0}, {1}>", this.x, this.y);
			}
		}

		private SpringValue.SpringParams parameters;

		private SpringVector2.Vec2 current;

		private SpringVector2.Vec2 velocity;

		private SpringVector2.Vec2 target;

		/// <summary>
		/// Public, so callers can set or clear rest directly. Update does nothing while it is true.
		/// </summary>
		public bool atRest;

		public SpringVector2(SpringVector2.Vec2 initialValue, SpringValue.SpringParams springParams)
		{
			this.parameters = springParams;
			this.current = initialValue;
			this.velocity.x = 0f;
			this.velocity.y = 0f;
			this.target = initialValue;
			this.atRest = true;
		}

		public SpringVector2(SpringVector2.Vec2 initialValue, SpringVector2.Vec2 initialVelocity, SpringVector2.Vec2 targetValue, SpringValue.SpringParams springParams)
		{
			this.parameters = springParams;
			this.current = initialValue;
			this.velocity = initialVelocity;
			this.target = targetValue;
			this.atRest = false;
		}

		public void SetTarget(SpringVector2.Vec2 targetValue)
		{
			this.target = targetValue;
			this.atRest = false;
		}

		public void SetValue(SpringVector2.Vec2 newValue)
		{
			this.current = newValue;
			// Rest is forced without comparing against the target, so current stays where it was
			// put until SetTarget wakes the spring.
			this.atRest = true;
		}

		public SpringVector2.Vec2 GetValue()
		{
			return this.current;
		}

		/// <summary>
		/// Replaces the velocity instead of adding to it: 0.4 × stiffness × offset on each axis, so
		/// stiffness 10 and an offset of 2 give 8. The result is not clamped here, and the next
		/// Update moves current with it before clamping. atRest is left unchanged, so the kick only
		/// takes effect while the spring is moving or after SetTarget.
		/// </summary>
		public void KickTowardTarget()
		{
			this.velocity.x = 0.4f * this.parameters.stiffness * (this.target.x - this.current.x);
			this.velocity.y = 0.4f * this.parameters.stiffness * (this.target.y - this.current.y);
		}

		public bool IsAtRest()
		{
			return this.atRest;
		}

		public void Update(float deltaTime)
		{
			if (!this.atRest)
			{
				float offsetX = this.target.x - this.current.x;
				float offsetY = this.target.y - this.current.y;
				if (System.Math.Abs(offsetX) <= this.parameters.positionTolerance && System.Math.Abs(this.velocity.x) <= this.parameters.velocityTolerance && System.Math.Abs(offsetY) <= this.parameters.positionTolerance && System.Math.Abs(this.velocity.y) <= this.parameters.velocityTolerance)
				{
					this.atRest = true;
					this.velocity.x = 0f;
					this.velocity.y = 0f;
					// Snaps both axes together, removing any remaining offset that was within
					// tolerance.
					this.current = this.target;
				}
				else
				{
					float accelX = this.parameters.stiffness * offsetX + -this.parameters.damping * this.velocity.x;
					float accelY = this.parameters.stiffness * offsetY + -this.parameters.damping * this.velocity.y;
					// Position uses the velocity from before this step, in the same order as
					// SpringValue.
					this.current.x += this.velocity.x * deltaTime;
					this.current.y += this.velocity.y * deltaTime;
					this.velocity.x += accelX * deltaTime;
					this.velocity.y += accelY * deltaTime;
					this.velocity.x = ValleRa.Math.Misc.Clamp<float>(-this.parameters.maxVelocity, this.parameters.maxVelocity, this.velocity.x);
					this.velocity.y = ValleRa.Math.Misc.Clamp<float>(-this.parameters.maxVelocity, this.parameters.maxVelocity, this.velocity.y);
				}
			}
		}
	}
}
