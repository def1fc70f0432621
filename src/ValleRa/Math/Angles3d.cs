/*
 * Holds yaw, pitch and roll angles in radians and builds them from direction vectors or a rotation
 * matrix, wraps them into a canonical range, and moves one component toward a target by a bounded
 * step per call. The Pan methods pass the chosen field by ref to three _PanAngle overloads, which
 * wrap with Angle.Normalize and clamp with Misc.Clamp. Equality uses a double.Epsilon tolerance,
 * and the arithmetic operators act on each component separately.
 */
namespace ValleRa.Math {
	using System;

	public struct Angles3D : IEquatable<Angles3D> {
		public double pitch;
		public double yaw;
		public double roll;

		/// <summary>
		/// Arguments come in yaw, pitch, roll order, unlike the field order; the operators and
		/// ToString use the same yaw-first order.
		/// </summary>
		public Angles3D(double yaw0, double pitch0, double roll0) {
			pitch = pitch0;
			yaw = yaw0;
			roll = roll0;
		}
		
		public void Zero() {
			pitch = 0d;
			yaw = 0d;
			roll = 0d;
		}
		
		/// <summary>
		/// double.Epsilon is the smallest positive double, so this is true only for components that
		/// are zero or within that tiny margin of it.
		/// </summary>
		public bool IsIdentity() {
			return (Math.Abs(yaw) <= double.Epsilon && Math.Abs(pitch) <= double.Epsilon && Math.Abs(roll) <= double.Epsilon);
		}
		
		/// <summary>
		/// Wraps each component into [-pi, pi], then folds a pitch past straight up or down back
		/// into [-pi/2, pi/2] by turning yaw and roll half a turn: pitch 2.0 becomes pi - 2.0,
		/// about 1.14. Yaw and roll are not wrapped again after adding pi, so they can end up above
		/// pi.
		/// </summary>
		public void Normalize() {
			yaw = Angle.Normalize(yaw);
			pitch = Angle.Normalize(pitch);
			roll = Angle.Normalize(roll);

			if (pitch > Angle.halfPi) {
				yaw += Angle.pi;
				pitch = Angle.pi - pitch;
				roll += Angle.pi;
			} else if (pitch < -Angle.halfPi) {
				yaw += Angle.pi;
				pitch = -Angle.pi - pitch;
				roll += Angle.pi;
			}
		}
		
		/// <summary>
		/// Yaw is measured from the +y axis toward +x: (0, 1) gives 0 and (1, 0) gives pi/2; a zero
		/// vector leaves all angles zero.
		/// </summary>
		public void SetFromVector(Vector2D V) {
			Zero();

			if (Math.Abs(V.x) > double.Epsilon || Math.Abs(V.y) > double.Epsilon) { 
				yaw = Math.Atan2(V.x, V.y);
			}
		}
		
		/// <summary>
		/// Pitch is the elevation above the x-y plane: (0, 1, 1) gives yaw 0 and pitch pi/4, and a
		/// vector along +z gets pitch pi/2 with yaw 0.
		/// </summary>
		public void SetFromVector(Vector3D V) {
			Zero();

			double d = Math.Sqrt((V.x * V.x) + (V.y * V.y));

			if (Math.Abs(V.x) > double.Epsilon || Math.Abs(V.y) > double.Epsilon) { 
				yaw = Math.Atan2(V.x, V.y);
			}
			
			if (Math.Abs(V.z) > double.Epsilon || Math.Abs(d) > double.Epsilon) { 
				pitch = Math.Atan2(V.z, d);
			}
		}
		
		/// <summary>
		/// Yaw and pitch come from the j vector and roll from the z parts of i and k. When j.z is
		/// at or beyond ±1 the pitch is set to ±pi/2 and yaw and roll stay zero, which also keeps
		/// Asin from getting a value outside [-1, 1].
		/// </summary>
		public void SetFromMatrix(Matrix3D M) {
			Zero();

			if (M.j.z < 1d && M.j.z > -1d) {
				if (Math.Abs(M.j.x) > double.Epsilon || Math.Abs(M.j.y) > double.Epsilon) { 
					yaw = Math.Atan2(M.j.x, M.j.y);
				}
				
				pitch = Math.Asin(M.j.z);

				if (Math.Abs(M.i.z) > double.Epsilon || Math.Abs(M.k.z) > double.Epsilon) { 
					roll = -Math.Atan2(M.i.z, M.k.z);
				}
			} else {
				if (M.j.z >= 0d) { 
					pitch = (Angle.pi / 2d);
				} else { 
					pitch = (-Angle.pi / 2d);
				}
			} 
		}
		
		/// <summary>
		/// Each Pan method moves one field toward its target by at most MaxRate and returns true
		/// when this call has finished the pan.
		/// </summary>
		public bool PanPitch(double TargetPitch, double MaxRate) {
			return _PanAngle(ref pitch, TargetPitch, MaxRate);
		}
		
		public bool PanYaw(double TargetYaw, double MaxRate) {
			return _PanAngle(ref yaw, TargetYaw, MaxRate);
		}
		
		public bool PanRoll(double TargetRoll, double MaxRate) {
			return _PanAngle(ref roll, TargetRoll, MaxRate);
		}
		
		/// <summary>
		/// LimitReturnTrue decides whether a target outside [MinLimit, MaxLimit] can still finish:
		/// when false, the result stays false even after the limit is reached.
		/// </summary>
		public bool PanPitch(double TargetPitch, double MaxRate, double MinLimit, double MaxLimit, bool LimitReturnTrue) {
			return _PanAngle(ref pitch, TargetPitch, MaxRate, MinLimit, MaxLimit, LimitReturnTrue);
		}
		
		public bool PanYaw(double TargetYaw, double MaxRate, double MinLimit, double MaxLimit, bool LimitReturnTrue) {
			return _PanAngle(ref yaw, TargetYaw, MaxRate, MinLimit, MaxLimit, LimitReturnTrue);
		}
		
		public bool PanRoll(double TargetRoll, double MaxRate, double MinLimit, double MaxLimit, bool LimitReturnTrue) {
			return _PanAngle(ref roll, TargetRoll, MaxRate, MinLimit, MaxLimit, LimitReturnTrue);
		}
		
		/// <summary>
		/// Same as the limited overloads, but wraps around the given Center instead of the midpoint
		/// of the limits.
		/// </summary>
		public bool PanPitch(double TargetPitch, double MaxRate, double MinLimit, double MaxLimit, double Center, bool LimitReturnTrue) {
			return _PanAngle(ref pitch, TargetPitch, MaxRate, MinLimit, MaxLimit, Center, LimitReturnTrue);
		}
		
		public bool PanYaw(double TargetYaw, double MaxRate, double MinLimit, double MaxLimit, double Center, bool LimitReturnTrue) {
			return _PanAngle(ref yaw, TargetYaw, MaxRate, MinLimit, MaxLimit, Center, LimitReturnTrue);
		}
		
		public bool PanRoll(double TargetRoll, double MaxRate, double MinLimit, double MaxLimit, double Center, bool LimitReturnTrue) {
			return _PanAngle(ref roll, TargetRoll, MaxRate, MinLimit, MaxLimit, Center, LimitReturnTrue);
		}
		
		public bool Equals(Angles3D other) { 
			return this == other;
		}
		
		public override bool Equals(object obj) { 
			return (obj is Angles3D && this == (Angles3D)obj);
		}
		
		/// <summary>
		/// Goes the shortest way round because the difference is wrapped into [-pi, pi], and snaps
		/// to the unwrapped Target once the rest is within MaxRate. With MaxRate 0.1, going from
		/// 3.0 toward -3.0 the wrapped delta is about 0.283, so the angle goes to 3.1, then 3.2,
		/// then snaps to -3.0 and returns true. Stepped values are not rewrapped, so they can pass
		/// pi.
		/// </summary>
		private bool _PanAngle(ref double AngleToPan, double Target, double MaxRate) {
			bool panFinished = true;
			double retAngleToPan = AngleToPan;
			double delta = Angle.Normalize(Target - retAngleToPan);

			if (Math.Abs(delta) > double.Epsilon) {
				if (delta < -MaxRate) {
					retAngleToPan -= MaxRate;
					panFinished = false;
				} else if (delta > MaxRate) {
					retAngleToPan += MaxRate;
					panFinished = false;
				} 
			}

			if (panFinished) {
				retAngleToPan = Target;
			}

			AngleToPan = retAngleToPan;

			return panFinished;
		}
		
		/// <summary>
		/// Wraps target and current angle around the midpoint of the limits, clamps the target,
		/// then steps by at most MaxRate without further wrapping and writes back the wrapped
		/// angle. With limits -1 and 1, target 2, current 0.5 and MaxRate 0.2, the target clamps to
		/// 1 and the angle goes to 0.7, 0.9, then 1; that last call returns false if
		/// LimitReturnTrue is false and true otherwise.
		/// </summary>
		private bool _PanAngle(ref double AngleToPan, double Target, double MaxRate, double MinLimit, double MaxLimit, bool LimitReturnTrue) {
			bool panFinished = true;
			double center = (MinLimit + MaxLimit) * 0.5;
			double retAngleToPan = Angle.Normalize(Target, center);

			if (!LimitReturnTrue) {
				if (retAngleToPan < MinLimit) {
					retAngleToPan = MinLimit;
					panFinished = false;
				} else if (retAngleToPan > MaxLimit) {
					retAngleToPan = MaxLimit;
					panFinished = false;
				} 
			} else {
				retAngleToPan = Misc.Clamp(MinLimit, MaxLimit, retAngleToPan);
			}

			double currentAngle = Angle.Normalize(AngleToPan, center);
			double delta = retAngleToPan - currentAngle;

			if (Math.Abs(delta) > double.Epsilon) {
				if (delta < -MaxRate) {
					currentAngle -= MaxRate;
					panFinished = false;
				} else if (delta > MaxRate) {
					currentAngle += MaxRate;
					panFinished = false;
				} else { 
					currentAngle = retAngleToPan;
				} 
			}

			AngleToPan = currentAngle;

			return panFinished;
		}
		
		/// <summary>
		/// Same steps as the overload above, with the wrap centre passed in instead of taken from
		/// the limits.
		/// </summary>
		private bool _PanAngle(ref double AngleToPan, double Target, double MaxRate, double MinLimit, double MaxLimit, double Center, bool LimitReturnTrue) {
			bool panFinished = true;
			double retAngleToPan = Angle.Normalize(Target, Center);

			if (!LimitReturnTrue) {
				if (retAngleToPan < MinLimit) {
					retAngleToPan = MinLimit;
					panFinished = false;
				} else if (retAngleToPan > MaxLimit) {
					retAngleToPan = MaxLimit;
					panFinished = false;
				} 
			} else {
				retAngleToPan = Misc.Clamp(MinLimit, MaxLimit, retAngleToPan);
			}

			double currentAngle = Angle.Normalize(AngleToPan, Center);
			double delta = retAngleToPan - currentAngle;

			if (Math.Abs(delta) > double.Epsilon) {
				if (delta < -MaxRate) {
					currentAngle -= MaxRate;
					panFinished = false;
				} else if (delta > MaxRate) {
					currentAngle += MaxRate;
					panFinished = false;
				} else { 
					currentAngle = retAngleToPan;
				} 
			}

			AngleToPan = currentAngle;
			
			return panFinished;
		}
		
		public override String ToString() {
			return String.Format("<{0}, {1}, {2}>", yaw, pitch, roll);
		}
		
		/// <summary>
		/// Combines the component hashes in yaw, pitch, roll order with a factor of 7.
		/// </summary>
		public override int GetHashCode() {
			int hashCode = yaw.GetHashCode();

			hashCode = (hashCode * 7) + pitch.GetHashCode();
			hashCode = (hashCode * 7) + roll.GetHashCode();

			return hashCode;
		}
		
		/// <summary>
		/// Each component may differ by no more than double.Epsilon, so only values that are equal
		/// or one smallest step apart compare equal.
		/// </summary>
		public static bool operator ==(Angles3D A, Angles3D B) { 
			return (
				Math.Abs(A.yaw - B.yaw) <= double.Epsilon && 
		   		Math.Abs(A.pitch - B.pitch) <= double.Epsilon && 
		   		Math.Abs(A.roll - B.roll) <= double.Epsilon);
		}
		
		public static bool operator !=(Angles3D A, Angles3D B) { 
			return !(A == B);
		}
		
		public static Angles3D operator +(Angles3D A, Angles3D B) { 
			return new Angles3D(A.yaw + B.yaw, A.pitch + B.pitch, A.roll + B.roll);
		}
		
		public static Angles3D operator -(Angles3D A) { 
			return new Angles3D(-A.yaw, -A.pitch, -A.roll);
		}
		
		public static Angles3D operator -(Angles3D A, Angles3D B) { 
			return new Angles3D(A.yaw - B.yaw, A.pitch - B.pitch, A.roll - B.roll);
		}
		
		public static Angles3D operator *(double A, Angles3D B) { 
			return new Angles3D(A * B.yaw, A * B.pitch, A * B.roll);
		}
		
		public static Angles3D operator *(Angles3D A, double B) { 
			return new Angles3D(A.yaw * B, A.pitch * B, A.roll * B);
		}
		
		/// <summary>
		/// A divisor whose magnitude is not above double.Epsilon returns A unchanged instead of
		/// dividing.
		/// </summary>
		public static Angles3D operator /(Angles3D A, double B) {
			double scale = 1d; 

			if (Math.Abs(B) > double.Epsilon) { 
				scale /= B;
			} 
			
			return new Angles3D(A.yaw * scale, A.pitch * scale, A.roll * scale);
		}
	}
}
