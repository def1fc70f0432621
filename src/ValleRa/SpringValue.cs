/*
 * Moves a float toward a target the way a damped spring would. Each Update call integrates one
 * step. Acceleration is stiffness times the offset minus damping times velocity. Current advances
 * with the old velocity before velocity is updated, and velocity is then clamped to ±maxVelocity.
 * Once both offset and velocity are within tolerance, the value snaps to the target and Update
 * does nothing until SetTarget, SetValue or SetVelocity wakes it.
 */
using System;

namespace ValleRa
{
	public class SpringValue
	{
		/// <summary>
		/// SpringVector2 also uses this struct, reading the same fields for each axis.
		/// </summary>
		public struct SpringParams
		{
			public float stiffness;

			public float damping;

			public float maxVelocity;

			public float positionTolerance;

			public float velocityTolerance;

			public SpringParams(float stiffnessValue, float dampingValue, float maxVelocityValue, float positionToleranceValue, float velocityToleranceValue)
			{
				this.stiffness = stiffnessValue;
				this.damping = dampingValue;
				this.maxVelocity = maxVelocityValue;
				this.positionTolerance = positionToleranceValue;
				this.velocityTolerance = velocityToleranceValue;
			}
		}

		private SpringValue.SpringParams parameters;

		private float current;

		private float velocity;

		private float target;

		private bool atRest;

		public SpringValue(float initialValue, SpringValue.SpringParams springParams)
		{
			this.parameters = springParams;
			this.current = initialValue;
			this.velocity = 0f;
			this.target = initialValue;
			this.atRest = true;
		}

		public SpringValue(float initialValue, float initialVelocity, float targetValue, SpringValue.SpringParams springParams)
		{
			this.parameters = springParams;
			this.current = initialValue;
			this.velocity = initialVelocity;
			this.target = targetValue;
			this.atRest = false;
		}

		public void SetTarget(float targetValue)
		{
			this.target = targetValue;
			this.atRest = false;
		}

		public float GetTarget()
		{
			return this.target;
		}

		public void SetValue(float newValue)
		{
			this.current = newValue;
			// Rest is recomputed against the current target, so moving the value away from the
			// target makes it start moving again on the next Update.
			this.atRest = this.HasSettled();
		}

		public float GetValue()
		{
			return this.current;
		}

		public void SetVelocity(float newVelocity)
		{
			this.velocity = ValleRa.Math.Misc.Clamp<float>(-this.parameters.maxVelocity, this.parameters.maxVelocity, newVelocity);
			this.atRest = this.HasSettled();
		}

		public float GetVelocity()
		{
			return this.velocity;
		}

		public bool IsAtRest()
		{
			return this.atRest;
		}

		public void SetParams(SpringValue.SpringParams springParams)
		{
			this.parameters = springParams;
		}

		/// <summary>
		/// Example with stiffness 10, damping 2, current 0, target 1 and deltaTime 0.1: the first
		/// call leaves current at 0 and sets velocity to 1. The second call gives acceleration 8,
		/// current 0.1 and velocity 1.8.
		/// </summary>
		public void Update(float deltaTime)
		{
			if (!this.atRest)
			{
				// The settle check runs before integration, so the call that detects rest snaps to
				// the target without taking a step.
				if (this.HasSettled())
				{
					this.atRest = true;
					this.velocity = 0f;
					this.current = this.target;
				}
				else
				{
					float offset = this.target - this.current;
					float accel = this.parameters.stiffness * offset + -this.parameters.damping * this.velocity;
					this.current += this.velocity * deltaTime;
					this.velocity += accel * deltaTime;
					this.velocity = ValleRa.Math.Misc.Clamp<float>(-this.parameters.maxVelocity, this.parameters.maxVelocity, this.velocity);
				}
			}
		}

		private bool HasSettled()
		{
			return System.Math.Abs(this.target - this.current) <= this.parameters.positionTolerance && System.Math.Abs(this.velocity) <= this.parameters.velocityTolerance;
		}
	}
}
