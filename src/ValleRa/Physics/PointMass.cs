using System;

using ValleRa.Math;

namespace ValleRa.Physics
{
	/// <summary>
	/// A particle with no orientation. Forces are in the world frame; there is no gravity unless
	/// it is given with SetConstantForce. Integrates like RigidBody.UpdateNoRotation.
	/// </summary>
	public class PointMass
	{
		public Vector3D position;
		public Vector3D velocity;

		private double invMass = 1.0;
		private Vector3D force;
		private Vector3D constantForce;

		/// <summary>
		/// Mass in kg (1 until set).
		/// </summary>
		public void SetMass(double Mass)
		{
			invMass = 1.0 / Mass;
		}

		/// <summary>
		/// Adds a world frame force for the next Update only.
		/// </summary>
		public void AddForce(Vector3D Force)
		{
			force += Force;
		}

		/// <summary>
		/// A world frame force applied on every Update (gravity, for example).
		/// </summary>
		public void SetConstantForce(Vector3D Force)
		{
			constantForce = Force;
		}

		public void Update(double DeltaT)
		{
			Vector3D oldVelocity = velocity;

			velocity += Misc.RectangularIntegration(DeltaT, (constantForce + force) * invMass);
			position += Misc.AdamsIntegration(DeltaT, velocity, oldVelocity);

			force.Zero();
		}
	}
}
