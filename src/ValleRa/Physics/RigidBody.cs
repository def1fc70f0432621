using System;

using ValleRa.Math;

namespace ValleRa.Physics
{
	//*************************************************************
	//-----------------
	// RigidBody class
	//-----------------
	//   This class is used to track the position, velocity,
	// acceleration, and orientation of a rigid body with six
	// degrees of freedom.  This class should not be derived
	// from, instead it should be contained in whatever object
	// needs to track this type of kinematic information.
	// It integrates all quantities in real time, and thus can
	// be fed non-integrated forces and moments, and it will
	// return body velocity, position (yaw, pitch, and roll angle),
	// and acceleration.  In addition, if a character or AI
	// object contains an orientation matrix, this RigidBody can
	// be synchronized with the orientation matrix in the
	// parent object.
	//*************************************************************
	
	public class RigidBody
	{
#region RigidBody data members

		// Position and derivatives.
		public Vector3D position;
		public Vector3D velocity;
		public Vector3D acceleration;

		// Mass.
		protected double mass;
		protected double invMass;

		// Moment of inertia.
		protected Vector3D inertia;
		protected Vector3D invInertia;

		// Forces and moments.
		protected Vector3D force;
		protected Vector3D moment;
		protected Vector3D constantForce;

		// Body frame acceleration and velocity.
		protected Vector3D bodyAcceleration;
		protected Vector3D bodyVelocity;

		// Angular body frame acceleration and velocity.
		protected Vector3D angularAcceleration;
		protected Vector3D angularVelocity;

		// Orientation matrix, and orientation angles.
		protected Matrix3D orientation;
		protected Angles3D angles;

		// Angular velocity limits.
		protected Vector3D angularVelocityLimit;

#endregion

#region RigidBody constructors

		//--------------------------------------
		// Public constructor
		//--------------------------------------
		// Initializes a RigidBody with all default values.
		//--------------------------------------
		public RigidBody() {

			// Initialize all the RigidBody data members
			// to their default values.
			Reset();
		}
#endregion

		//--------------------------------------
		// Public SetMass method
		//--------------------------------------
		// Sets the mass quantity (in kg).
		//--------------------------------------
		public void SetMass(double Mass) {
			// Mass is stored as given; only the cached inverse is guarded, so a zero or negative
			// mass leaves GetMass returning that value while Update divides by 1.
			mass = Mass;

			// At or below Double.Epsilon the inverse falls back to 1.0 instead of dividing by
			// zero, so a massless body moves as if it weighed 1 kg.
			if (mass > System.Double.Epsilon)
				invMass = 1.0 / mass;
			else
				invMass = 1.0;
		}
		//--------------------------------------
		// Public GetMass method
		//--------------------------------------
		// Gets the mass quantity (in kg).
		//--------------------------------------
		public double GetMass() {
			return mass;
		}
		//--------------------------------------
		// Public GetInvMass method
		//--------------------------------------
		// Gets the inverse of the mass quantity.
		//--------------------------------------
		public double GetInvMass() {
			return invMass;
		}
		//--------------------------------------
		// Public SetInertia method
		//--------------------------------------
		// Sets the moment of inertia (x, y, and z) quantities.
		//--------------------------------------
		public void SetInertia(double Ix, double Iy, double Iz) {
			SetInertia(new Vector3D(Ix, Iy, Iz));
		}
		//--------------------------------------
		// Public SetInertia method
		//--------------------------------------
		// Sets the moment of inertia (x, y, and z) quantities.
		//--------------------------------------
		public void SetInertia(Vector3D Inertia) {
			inertia = Inertia;

			// Each axis is guarded separately: an inertia of 0 on one axis gives an inverse of 1.0
			// on that axis only, leaving the other two as 1/I.
			if (inertia.x > System.Double.Epsilon)
				invInertia.x = 1.0 / inertia.x;
			else
				invInertia.x = 1.0;

			if (inertia.y > System.Double.Epsilon)
				invInertia.y = 1.0 / inertia.y;
			else
				invInertia.y = 1.0;

			if (inertia.z > System.Double.Epsilon)
				invInertia.z = 1.0 / inertia.z;
			else
				invInertia.z = 1.0;
		}
		//--------------------------------------
		// Public GetInertia method
		//--------------------------------------
		// Gets the moment of inertia.
		//--------------------------------------
		public Vector3D GetInertia() {
			return inertia;
		}
		//--------------------------------------
		// Public SetConstantForce method
		//--------------------------------------
		// Sets a constant force in world coordinates.  This
		// may be used to model gravity, wind, etc.
		//--------------------------------------
		public void SetConstantForce(Vector3D Force) {
			constantForce = Force;
		}
		//--------------------------------------
		// Public AddForce method
		//--------------------------------------
		// Adds a force affecting the RigidBody (in the
		// body frame).  This force will be integrated for
		// position and velocity.  The force is removed when it
		// is integrated.  It will not continue to affect
		// the object unless AddForce is called every iteration.
		// The force is added to the total force vector in the
		// module, so AddForce can be called as many times as
		// necessary to get the correct total force.
		//--------------------------------------
		public void AddForce(Vector3D Force) {
			// Accumulates until the next Update, UpdateNonRotationalBodyVelocity or
			// UpdateNoRotation, each of which zeroes it afterward.
			force += Force;
		}
		//--------------------------------------
		// Public AddForceOffset method
		//--------------------------------------
		// Adds a force affecting the RigidBody (in the
		// body frame).  This force will be integrated for
		// position and velocity.  An offset from the center of
		// the RigidBody allows a moment to be generated from
		// the force.
		//--------------------------------------
		public void AddForceOffset(Vector3D Force, Vector3D Offset) {
			force += Force;
			// Moment = Offset x Force. A 10 N force along +x at offset (0, 2, 0) gives a moment of
			// (0, 0, -20).
			moment += Vector3D.CrossProduct(Offset, Force);
		}
		//--------------------------------------
		// Public AddMoment method
		//--------------------------------------
		// Adds a moment affecting the RigidBody (in the
		// body frame).  This moment will be integrated for
		// orientation.  The moment is removed when it
		// is integrated.  It will not continue to affect
		// the object unless AddMoment is called every iteration.
		// The moment is added to the total moment vector in the
		// module, so AddMoment can be called as many times as
		// necessary to get the correct total moment.
		//--------------------------------------
		public void AddMoment(Vector3D Moment) {
			moment += Moment;
		}
		//--------------------------------------
		// Public GetForce method
		//--------------------------------------
		// Gets the total force affecting the RigidBody.
		//--------------------------------------
		public Vector3D GetForce() {
			return force;
		}
		//--------------------------------------
		// Public GetMoment method
		//--------------------------------------
		// Gets the total moment affecting the RigidBody.
		//--------------------------------------
		public Vector3D GetMoment() {
			return moment;
		}
		//--------------------------------------
		// Public ZeroForce method
		//--------------------------------------
		// Zeros out the force vector, so an equilibrium state
		// may be reached.
		//--------------------------------------
		public void ZeroForce() {
			force.Zero();
		}
		//--------------------------------------
		// Public ZeroMoment method
		//--------------------------------------
		// Zeros out the moment vector, so an equilibrium state
		// may be reached.
		//--------------------------------------
		public void ZeroMoment() {
			moment.Zero();
		}
		//--------------------------------------
		// Public GetBodyAcceleration method
		//--------------------------------------
		// Gets the body frame acceleration of the RigidBody.
		//--------------------------------------
		public Vector3D GetBodyAcceleration() {
			return bodyAcceleration;
		}
		//--------------------------------------
		// Public GetBodyVelocity method
		//--------------------------------------
		// Gets the body frame velocity of the RigidBody.
		//--------------------------------------
		public Vector3D GetBodyVelocity() {
			return bodyVelocity;
		}
		//--------------------------------------
		// Public GetAngularAcceleration method
		//--------------------------------------
		// Gets the angular (body frame) acceleration of the RigidBody.
		//--------------------------------------
		public Vector3D GetAngularAcceleration() {
			return angularAcceleration;
		}
		//--------------------------------------
		// Public GetAngularVelocity method
		//--------------------------------------
		// Gets the angular (body frame) velocity of the RigidBody.
		//--------------------------------------
		public Vector3D GetAngularVelocity() {
			return angularVelocity;
		}
		//--------------------------------------
		// Public GetOrientation method
		//--------------------------------------
		// Gets the orientation matrix of the RigidBody.
		//--------------------------------------
		public Matrix3D GetOrientation() {
			return orientation;
		}
		//--------------------------------------
		// Public GetAngles method
		//--------------------------------------
		// Gets the orientation angles (yaw, pitch, and roll) of
		// the RigidBody.
		//--------------------------------------
		public Angles3D GetAngles() {
			return angles;
		}
		//--------------------------------------
		// Public GetYawAngle method
		//--------------------------------------
		// Gets the yaw angle of the RigidBody.
		//--------------------------------------
		public double GetYawAngle() {
			return angles.yaw;
		}
		//--------------------------------------
		// Public GetPitchAngle method
		//--------------------------------------
		// Gets the pitch angle of the RigidBody.
		//--------------------------------------
		public double GetPitchAngle() {
			return angles.pitch;
		}
		//--------------------------------------
		// Public GetRollAngle method
		//--------------------------------------
		// Gets the roll angle of the RigidBody.
		//--------------------------------------
		public double GetRollAngle() {
			return angles.roll;
		}
		//--------------------------------------
		// Public SetVelocity method
		//--------------------------------------
		// Sets the world frame velocity for the RigidBody
		// (overriding any integrated values for velocity).
		//--------------------------------------
		public void SetVelocity(Vector3D NewVelocity) {
			// The orientation must be current before this call; bodyVelocity is derived from the
			// orientation in place now and is not recomputed if the orientation changes later.
			velocity = NewVelocity;
			// Update the body velocity.
			bodyVelocity = velocity * orientation;
		}
		//--------------------------------------
		// Public SetBodyAcceleration method
		//--------------------------------------
		// Sets the body frame acceleration for the RigidBody.
		//--------------------------------------
		public void SetBodyAcceleration(Vector3D BodyAccel) {
			// Only the world acceleration is refreshed here; the next Update overwrites both from
			// the accumulated force.
			bodyAcceleration = BodyAccel;
			// Update the world frame acceleration.
			acceleration = orientation * bodyAcceleration;
		}
		//--------------------------------------
		// Public SetBodyVelocity method
		//--------------------------------------
		// Sets the body frame velocity for the RigidBody
		// (overriding any integrated values for velocity).
		//--------------------------------------
		public void SetBodyVelocity(Vector3D BodyVelocity) {
			bodyVelocity = BodyVelocity;
			// Update the velocity.
			velocity = orientation * bodyVelocity;
		}
		//--------------------------------------
		// Public SetAngularVelocity method
		//--------------------------------------
		// Sets the angular (body frame) velocity for the
		// RigidBody.
		//--------------------------------------
		public void SetAngularVelocity(Vector3D AngularVelocity) {
			angularVelocity = AngularVelocity;
		}
		//--------------------------------------
		// Public SetOrientation method
		//--------------------------------------
		// Sets the orientation matrix for the RigidBody.
		//--------------------------------------
		public void SetOrientation(Matrix3D Orientation) {
			// Matrix and angles are kept in step by both setters, so changing one field directly
			// without the other leaves GetAngles and GetOrientation disagreeing.
			orientation = Orientation;
			// Update the orientation angles.
			angles.SetFromMatrix(orientation);
		}
		//--------------------------------------
		// Public SetAngles method
		//--------------------------------------
		// Sets the orientation angles for the RigidBody.
		//--------------------------------------
		public void SetAngles(Angles3D Angles) {
			angles = Angles;
			// Update the orientation matrix.
			orientation.SetFromAngles(angles.yaw, angles.pitch, angles.roll);
		}
		//--------------------------------------
		// Public GetBodyAccelerationX method
		//--------------------------------------
		// Gets the body frame x (forward) acceleration of the
		// RigidBody.
		//--------------------------------------
		public double GetBodyAccelerationX() {
			return bodyAcceleration.x;
		}
		//--------------------------------------
		// Public GetBodyAccelerationY method
		//--------------------------------------
		// Gets the body frame y (side) acceleration of the RigidBody.
		//--------------------------------------
		public double GetBodyAccelerationY() {
			return bodyAcceleration.y;
		}
		//--------------------------------------
		// Public GetBodyAccelerationZ method
		//--------------------------------------
		// Gets the body frame z (down) acceleration of the
		// RigidBody.
		//--------------------------------------
		public double GetBodyAccelerationZ() {
			return bodyAcceleration.z;
		}
		//--------------------------------------
		// Public GetBodyVelocityX method
		//--------------------------------------
		// Gets the body frame x (forward) velocity of the
		// RigidBody.
		//--------------------------------------
		public double GetBodyVelocityX() {
			return bodyVelocity.x;
		}
		//--------------------------------------
		// Public GetBodyVelocityY method
		//--------------------------------------
		// Gets the body frame y (side) velocity of the RigidBody.
		//--------------------------------------
		public double GetBodyVelocityY() {
			return bodyVelocity.y;
		}
		//--------------------------------------
		// Public GetBodyVelocityZ method
		//--------------------------------------
		// Gets the body frame z (down) velocity of the RigidBody.
		//--------------------------------------
		public double GetBodyVelocityZ() {
			return bodyVelocity.z;
		}
		//--------------------------------------
		// Public GetAngularAccelerationX method
		//--------------------------------------
		// Gets the angular (body frame) x (roll) acceleration of the
		// RigidBody.
		//--------------------------------------
		public double GetAngularAccelerationX() {
			return angularAcceleration.x;
		}
		//--------------------------------------
		// Public GetAngularAccelerationY method
		//--------------------------------------
		// Gets the angular (body frame) y (pitch) acceleration of the
		// RigidBody.
		//--------------------------------------
		public double GetAngularAccelerationY() {
			return angularAcceleration.y;
		}
		//--------------------------------------
		// Public GetAngularAccelerationZ method
		//--------------------------------------
		// Gets the angular (body frame) z (yaw) acceleration of the
		// RigidBody.
		//--------------------------------------
		public double GetAngularAccelerationZ() {
			return angularAcceleration.z;
		}
		//--------------------------------------
		// Public GetAngularVelocityX method
		//--------------------------------------
		// Gets the angular (body frame) x (roll) velocity of the
		// RigidBody.
		//--------------------------------------
		public double GetAngularVelocityX() {
			return angularVelocity.x;
		}
		//--------------------------------------
		// Public GetAngularVelocityY method
		//--------------------------------------
		// Gets the angular (body frame) y (pitch) velocity of the
		// RigidBody.
		//--------------------------------------
		public double GetAngularVelocityY() {
			return angularVelocity.y;
		}
		//--------------------------------------
		// Public GetAngularVelocityZ method
		//--------------------------------------
		// Gets the angular (body frame) z (yaw) velocity of the
		// RigidBody.
		//--------------------------------------
		public double GetAngularVelocityZ() {
			return angularVelocity.z;
		}
		//--------------------------------------
		// Public GetOrientationVectorI method
		//--------------------------------------
		// Gets the first column of the rotation orientation matrix.
		// This is just a shortcut so the orientation matrix vars do not
		// have to be exposed to other objects that need this information.
		//--------------------------------------
		public Vector3D GetOrientationVectorI() {
			return orientation.i;
		}
		//--------------------------------------
		// Public GetOrientationVectorJ method
		//--------------------------------------
		// Gets the second column of the rotation orientation matrix.
		// This is just a shortcut so the orientation matrix vars do not
		// have to be exposed to other objects that need this information.
		//--------------------------------------
		public Vector3D GetOrientationVectorJ() {
			return orientation.j;
		}
		//--------------------------------------
		// Public GetOrientationVectorK method
		//--------------------------------------
		// Gets the third column of the rotation orientation matrix.
		// This is just a shortcut so the orientation matrix vars do not
		// have to be exposed to other objects that need this information.
		//--------------------------------------
		public Vector3D GetOrientationVectorK() {
			return orientation.k;
		}
		//--------------------------------------
		// GetAngleOffset method
		//--------------------------------------
		// Returns the angle left/right (in the XY plane) from the
		// heading vector to the vector given.
		//--------------------------------------
		public double GetAngleOffset(Vector3D Vector) {
			// Take the dot product of the vector with the Y axis vector. This gives the cosine of
			// the angle between them.
			return (Vector * orientation.j);
		}
		//--------------------------------------
		// ConvertToBodyVector
		//--------------------------------------
		// Converts a vector in the world frame to the RigidBody
		// body frame.
		//--------------------------------------
		public Vector3D ConvertToBodyVector(Vector3D WorldVector) {
			// Premultiply by the transpose (in other words, take the
			// inverse of the rotation matrix).
			return (WorldVector * orientation);
		}
		//--------------------------------------
		// ConvertToWorldVector
		//--------------------------------------
		// Converts a vector in the RigidBody body frame to the world
		// frame.
		//--------------------------------------
		public Vector3D ConvertToWorldVector(Vector3D BodyVector) {
			// Multiply by the rotation matrix.
			return (orientation * BodyVector);
		}
		//--------------------------------------
		// ConvertToBodyMatrix
		//--------------------------------------
		// Converts a matrix in the world frame to the RigidBody
		// body frame.
		//--------------------------------------
		public Matrix3D ConvertToBodyMatrix(Matrix3D WorldMatrix) {
			// Premultiply by the transpose (in other words, take the
			// inverse of the rotation matrix).
			return (Matrix3D.GetTranspose(orientation) * WorldMatrix);
		}
		//--------------------------------------
		// ConvertToWorldMatrix
		//--------------------------------------
		// Converts a matrix in the RigidBody body frame to the world
		// frame. (Untested)
		//--------------------------------------
		public Matrix3D ConvertToWorldMatrix(Matrix3D BodyMatrix) {
			// Multiply by the rotation matrix.
			return (orientation * BodyMatrix);
		}
		//--------------------------------------
		// Public GetWorldPosition method
		//--------------------------------------
		// Gets the world frame coordinates of a particular point
		// on the object given in body frame coordinates.
		// (Untested)
		//--------------------------------------
		public Vector3D GetWorldPosition(Vector3D BodyOffset) {
			return (position + orientation * BodyOffset);
		}
		//--------------------------------------
		// Public GetBodyOffset method
		//--------------------------------------
		// Gets the body frame coordinates of a particular point
		// in world frame coordinates.
		// (Untested)
		//--------------------------------------
		public Vector3D GetBodyOffset(Vector3D WorldPosition) {
			return ((WorldPosition - position) * orientation);
		}
		//--------------------------------------
		// Public GetLocalBodyVelocity method
		//--------------------------------------
		// Gets the body velocity of a particular point
		// on the object given in body frame coordinates.
		//--------------------------------------
		public Vector3D GetLocalBodyVelocity(Vector3D BodyOffset) {
			// Rigid-body point velocity: v + w x r. With bodyVelocity 0, w = (0, 0, 1) and r = (1,
			// 0, 0), the point moves at (0, 1, 0).
			return (bodyVelocity + (angularVelocity ^ BodyOffset));
		}
		//--------------------------------------
		// Public GetLocalBodyAcceleration method
		//--------------------------------------
		// Gets the body acceleration of a particular point
		// on the object given in body frame coordinates.
		//--------------------------------------
		public Vector3D GetLocalBodyAcceleration(Vector3D BodyOffset) {
			return (bodyAcceleration + (angularAcceleration ^ BodyOffset) + (angularVelocity ^ (angularVelocity ^ BodyOffset)));
		}
		/// <summary>
		/// World frame velocity of a body-frame point: the body-frame point velocity rotated by the
		/// orientation matrix.
		/// </summary>
		public Vector3D GetLocalVelocity(Vector3D BodyOffset) {
			return (orientation * (bodyVelocity + (angularVelocity ^ BodyOffset)));
		}
		//--------------------------------------
		// Public GetLocalAcceleration method
		//--------------------------------------
		// Gets the world frame acceleration of a particular point
		// on the object given in body frame coordinates.
		//--------------------------------------
		public Vector3D GetLocalAcceleration(Vector3D BodyOffset) {
			return (orientation * (bodyAcceleration + (angularAcceleration ^ BodyOffset) + (angularVelocity ^ (angularVelocity ^ BodyOffset))));
		}
		//--------------------------------------
		// Public Update method
		//--------------------------------------
		// Integrates forces and moments to get accelerations,
		// integrates accelerations to get velocities, and velocities
		// to get positions in the world frame.  Also, the orientation
		// matrix is integrated and orientations angles updated.
		//--------------------------------------
		public void Update(double DeltaT) {
			// 8 pi rad/s^2 (about 25.1) per-axis cap on angular acceleration, used when no limit
			// is passed.
			const double defaultMaxAngularAccel = 8.0 * System.Math.PI;
			
			Update(DeltaT, defaultMaxAngularAccel);
		}
		/// <summary>
		/// Update order matters: accelerations come from the forces accumulated since the last
		/// call, and force and moment are cleared only at the end, so forces added during this call
		/// are not possible and those added before it apply exactly once.
		/// </summary>
		public void Update(double DeltaT, double MaxAngularAccel) {
			// Don't update if we don't have a valid time tick.
			if (DeltaT <= 0.0) {
				return;
			}

			// Holds the previous velocity (not position) for the two-step Adams position
			// integration below.
			Vector3D oldPosition = velocity;

			// Update the linear accelerations.
			Vector3D j = constantForce + (orientation * force);
			// The constant force is already in world frame; only the accumulated body frame force
			// is rotated before they are summed.
			acceleration = j * invMass;

			// Update the angular accelerations.
			angularAcceleration.x = (moment.x - (angularVelocity.y * angularVelocity.z) * (inertia.z - inertia.y)) * invInertia.x;
			angularAcceleration.y = (moment.y - (angularVelocity.x * angularVelocity.z) * (inertia.x - inertia.z)) * invInertia.y;
			angularAcceleration.z = (moment.z - (angularVelocity.x * angularVelocity.y) * (inertia.y - inertia.x)) * invInertia.z;

			// The acceleration is clamped before integration so a huge moment cannot push the
			// rates past the cap in one step.
			angularAcceleration = Misc.Clamp(-MaxAngularAccel, MaxAngularAccel, angularAcceleration);

			// Integrate the linear accelerations to get linear velocity.
			velocity += Misc.RectangularIntegration(DeltaT, acceleration);

			// Integrate the angular accelerations to get angular velocities.
			angularVelocity += Misc.RectangularIntegration(DeltaT, angularAcceleration);

			// Clamp the angular velocities, since currently they can never be
			// less than zero.
			angularVelocity = Misc.Clamp(-angularVelocityLimit, angularVelocityLimit, angularVelocity);

			// Integrate the linear velocity to get position.
			position += Misc.AdamsIntegration(DeltaT, velocity, oldPosition);

			// Integrate the angular velocities to get the orientation.
			_IntegrateOrientationWithAngularVelocity(ref orientation, angularVelocity, DeltaT);

			// Compute the orientation angles.
			angles.SetFromMatrix(orientation);

			// Update body frame velocities and accelerations.
			bodyAcceleration = acceleration * orientation;
			// Body frame values are taken after the orientation is integrated, so they reflect the
			// new attitude rather than the one the forces were applied in.
			bodyVelocity = velocity * orientation;
		
			// Zero out the forces and moments, in preparation for the
			// next physics iteration.
			force.Zero();
			moment.Zero();
		}

		// Update like the above, except don't integrate the angular velocity at all.  Use this for aircraft.
		public void UpdateNonRotationalBodyVelocity(double DeltaT)
		{
			// Don't update if we don't have a valid time tick.
			if (DeltaT <= 0.0)
			{
				return;
			}

			// Same per-axis cap as the default in Update.
			double MaxAngularAccel = 8.0 * System.Math.PI;
			Vector3D oldPosition = velocity;

			// Update the linear accelerations.
			Vector3D j = constantForce + (orientation * force);
			acceleration = j * invMass;

			// Update the angular accelerations.
			angularAcceleration.x = (moment.x - (angularVelocity.y * angularVelocity.z) * (inertia.z - inertia.y)) * invInertia.x;
			angularAcceleration.y = (moment.y - (angularVelocity.x * angularVelocity.z) * (inertia.x - inertia.z)) * invInertia.y;
			angularAcceleration.z = (moment.z - (angularVelocity.x * angularVelocity.y) * (inertia.y - inertia.x)) * invInertia.z;

			angularAcceleration = Misc.Clamp(-MaxAngularAccel, MaxAngularAccel, angularAcceleration);

			// Integrate the linear accelerations to get linear velocity.
			velocity += Misc.RectangularIntegration(DeltaT, acceleration);
			// Body velocity is taken with the pre-integration orientation, then only the y
			// component is kept; x and z are zeroed here.
			Vector3D NewBodyVelocity = velocity * orientation;
			NewBodyVelocity.x = 0;
			// The rebuilt world velocity below therefore lies only along the new orientation's j
			// axis.
			NewBodyVelocity.z = 0;

			// Integrate the angular accelerations to get angular velocities.
			angularVelocity += Misc.RectangularIntegration(DeltaT, angularAcceleration);

			// Clamp the angular velocities, since currently they can never be
			// less than zero.
			angularVelocity = Misc.Clamp(-angularVelocityLimit, angularVelocityLimit, angularVelocity);

			// Integrate the linear velocity to get position.
			position += Misc.AdamsIntegration(DeltaT, velocity, oldPosition);

			// Integrate the angular velocities to get the orientation.
			_IntegrateOrientationWithAngularVelocity(ref orientation, angularVelocity, DeltaT);

			// Compute the orientation angles.
			angles.SetFromMatrix(orientation);

			// Update body frame accelerations.
			bodyAcceleration = acceleration * orientation;

			// Update body velocity with new body x and z.
			bodyVelocity = NewBodyVelocity;

			// Update world frames.
			velocity = orientation * bodyVelocity;

			// Zero out the forces and moments, in preparation for the
			// next physics iteration.
			force.Zero();
			moment.Zero();
		}
		//--------------------------------------
		// Public UpdateNoRotation method
		//--------------------------------------
		// Integrates forces and moments to get accelerations,
		// integrates accelerations to get velocities, and velocities
		// to get positions in the world frame.  All rotational quantities
		// are ignored - this method can be used for an earth-tethered
		// object or simple projectile.
		//--------------------------------------
		public void UpdateNoRotation(double DeltaT, bool SetFrameToVelocity) {
			// Don't update if we don't have a valid time tick.
			if (DeltaT <= 0.0) {
				return;
			}

			// Previous velocity, used as the second sample in the Adams step.
			Vector3D oldPosition = velocity;

			// Update the linear accelerations.
			Vector3D i = constantForce + (orientation * force);
			acceleration = i * invMass;

			// Integrate the linear accelerations to get linear velocity.
			velocity += Misc.RectangularIntegration(DeltaT, acceleration);

			// Integrate the linear velocity to get position.
			position += Misc.AdamsIntegration(DeltaT, velocity, oldPosition);

			// Simulate wind by setting the heading of the rigid body to equal
			// its velocity vector.
			if (SetFrameToVelocity) {
				// Points the frame along velocity using the current k vector as the reference;
				// angles are refreshed to match the new matrix.
				orientation.SetFromVectors(velocity, orientation.k);
				angles.SetFromMatrix(orientation);
			}

			// Update body frame accelerations and velocities.
			bodyAcceleration = acceleration * orientation;
			bodyVelocity = velocity * orientation;

			// Without velocity alignment, motion is constrained to the body y axis: the world
			// velocity is replaced by its projection onto orientation.j.
			if (!SetFrameToVelocity) {
				bodyVelocity.x = 0.0;
				bodyVelocity.z = 0.0;
				velocity = (orientation.j * bodyVelocity.y);
			}

			// Zero out the forces, in preparation for the  next physics iteration.
			force.Zero();
		}
		//--------------------------------------
		// Public UpdateConstantForceOnly method
		//--------------------------------------
		// Updates the linear velocity and position from the constant
		// force only, and the orientation from the current angular
		// velocity, without applying any added forces or moments.  This
		// is only useful when controls are overriding/overpowering,
		// making the object not respond to any external forces/moments.
		// In that case, this method can be used to simulate artificial
		// constant external forces.
		//--------------------------------------
		public void UpdateConstantForceOnly(double DeltaT) {
			// Don't update if we don't have a valid time tick.
			if (DeltaT <= 0.0) {
				return;
			}

			// Accumulated force and moment are left untouched here and still apply on the next
			// full Update.
			Vector3D oldPosition = velocity;

			// Update the linear accelerations.
			acceleration = constantForce * invMass;

			// Integrate the linear accelerations to get linear velocity.
			velocity += Misc.RectangularIntegration(DeltaT, acceleration);

			// Integrate the linear velocity to get position.
			position += Misc.AdamsIntegration(DeltaT, velocity, oldPosition);

			// Integrate the angular velocities to get the orientation.
			_IntegrateOrientationWithAngularVelocity(ref orientation, angularVelocity, DeltaT);

			// Compute the orientation angles.
			angles.SetFromMatrix(orientation);

			// Update body frame accelerations.
			bodyAcceleration = acceleration * orientation;
			// Angular velocity is integrated into orientation but never changed by this method.
			bodyVelocity = velocity * orientation;
		}
		//--------------------------------------
		// SetAngularVelocityLimit method
		//--------------------------------------
		// Sets the angular (in radians/s) velocity limit for the object.
		//--------------------------------------
		public void SetAngularVelocityLimit(Vector3D RateLimit) {
			// Stored as given; Update clamps each angular rate to [-limit, +limit] per axis, so a
			// negative component inverts the clamp bounds.
			angularVelocityLimit = RateLimit;
		}
		//--------------------------------------
		// Public Reset method
		//--------------------------------------
		// Initializes all RigidBody data members to their
		// default values, allowing a RigidBody to be "recycled"
		// without again requiring construction overhead.
		//--------------------------------------
		public void Reset() {
			// Initialize positions and accelerations, and
			// angular velocities.
			position.Zero();
			velocity.Zero();
			acceleration.Zero();
			
			// Initialize orientation.
			orientation.Identity();
			angles.Zero();

			bodyVelocity.Zero();
			angularVelocity.Zero();
			bodyAcceleration.Zero();
			angularAcceleration.Zero();
			
			// Intialize forces and moments.
			force.Zero();
			moment.Zero();
			constantForce.Zero();

			// Initialize inertial quantities to defaults
			// appropriate to this base class.
			SetMass(1.0);
			// Unit mass and inertia keep every inverse at 1 until real values are set.
			SetInertia(new Vector3D(1.0, 1.0, 1.0));

			// Initialize limits.
			double maxAngularVelocity = 2.0 * System.Math.PI;
			angularVelocityLimit.x = maxAngularVelocity;
			angularVelocityLimit.y = maxAngularVelocity;
			angularVelocityLimit.z = maxAngularVelocity;
		}

#region Protected RigidBody methods

		/// <summary>
		/// First-order update of only the i and j columns; k is rebuilt by OrthoNormalize, which
		/// also removes the drift the rectangular step adds.
		/// </summary>
		protected void _IntegrateOrientationWithAngularVelocity(ref Matrix3D Orientation, Vector3D AngularVelocity, double DeltaT) {
			// Compute orientation derivatives - change in direction of 'x' is due to
			// y rotation and z rotation.  Change is direction of 'y' is due to z rotation
			// and x rotation (roll).
			Vector3D iDot = ((AngularVelocity.z * Orientation.j) - (AngularVelocity.y * Orientation.k));
			Vector3D jDot = ((AngularVelocity.x * Orientation.k) - (AngularVelocity.z * Orientation.i)) ;

			// Integrate the rate of change of orientation vectors.
			Orientation.i += Misc.RectangularIntegration(DeltaT, iDot);
			Orientation.j += Misc.RectangularIntegration(DeltaT, jDot);

			// Normalize the x and y vectors, generate a new z vector,
			// and clean it up (orthonormalize).
			Orientation.OrthoNormalize();
		}
#endregion

#region RigidBody arithmetic operators

		//--------------------------------------
		// Operator -
		//--------------------------------------
		// Overrides the RigidBody subtraction operator.
		// Returns the vector difference (essentially distance)
		// between two objects.
		//--------------------------------------
		public static Vector3D operator - (RigidBody A, RigidBody B) {
			// Difference of positions only; orientation and velocity are ignored.
			return (A.position - B.position);
		}
#endregion
	}
}
