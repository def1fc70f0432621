namespace ValleRa.Math {
	using System;

	/// <summary>
	/// Rotation matrix stored as its columns: i, j, k are the body x (right wing), y (nose) and
	/// z (up) axes in world coordinates. M * v maps body to world, v * M maps world to body.
	/// </summary>
	public struct Matrix3D {
		public Vector3D i;
		public Vector3D j;
		public Vector3D k;

		public Matrix3D(Quaternion Q) {
			this = new Matrix3D();
			SetFromQuaternion(Q.w, Q.x, Q.y, Q.z);
		}

		public void Identity() {
			i = new Vector3D(1d, 0d, 0d);
			j = new Vector3D(0d, 1d, 0d);
			k = new Vector3D(0d, 0d, 1d);
		}

		/// <summary>
		/// Removes drift: keeps the direction of j, rebuilds k from i x j, then i from j x k.
		/// </summary>
		public void OrthoNormalize() {
			j.Normalize();
			k = (i ^ j);
			k.Normalize();
			i = (j ^ k);
		}

		public static Matrix3D GetTranspose(Matrix3D M) {
			M.Transpose();
			return M;
		}

		public void Transpose() {
			Vector3D i0 = i;
			Vector3D j0 = j;
			Vector3D k0 = k;

			i = new Vector3D(i0.x, j0.x, k0.x);
			j = new Vector3D(i0.y, j0.y, k0.y);
			k = new Vector3D(i0.z, j0.z, k0.z);
		}

		/// <summary>
		/// M = Rz(-yaw) * Rx(pitch) * Ry(roll), the exact inverse of Angles3D.SetFromMatrix:
		/// yaw = atan2(j.x, j.y), pitch = asin(j.z), roll = -atan2(i.z, k.z). Radians.
		/// </summary>
		public void SetFromAngles(double Yaw, double Pitch, double Roll) {
			double cy = Math.Cos(Yaw);
			double sy = Math.Sin(Yaw);
			double cp = Math.Cos(Pitch);
			double sp = Math.Sin(Pitch);
			double cr = Math.Cos(Roll);
			double sr = Math.Sin(Roll);

			i = new Vector3D((cy * cr) + (sy * sp * sr), (cy * sp * sr) - (sy * cr), -cp * sr);
			j = new Vector3D(sy * cp, cy * cp, sp);
			k = new Vector3D((cy * sr) - (sy * sp * cr), -(sy * sr) - (cy * sp * cr), cp * cr);
		}

		public void SetFromAngles(Angles3D A) {
			SetFromAngles(A.yaw, A.pitch, A.roll);
		}

		/// <summary>
		/// j along Forward, i = j x Up, k = i x j (both need not be unit length).
		/// </summary>
		public void SetFromVectors(Vector3D Forward, Vector3D Up) {
			j = Forward;
			j.Normalize();
			i = (j ^ Up);
			i.Normalize();
			k = (i ^ j);
		}

		/// <summary>
		/// The zero-roll rotation taking +j to the direction of Forward.
		/// </summary>
		public void SetFromVector(Vector3D Forward) {
			double d = Math.Sqrt((Forward.x * Forward.x) + (Forward.y * Forward.y));

			SetFromAngles(Math.Atan2(Forward.x, Forward.y), Math.Atan2(Forward.z, d), 0d);
		}

		/// <summary>
		/// Rotation of the unit quaternion (W, X, Y, Z); note w comes first.
		/// </summary>
		public void SetFromQuaternion(double W, double X, double Y, double Z) {
			i = new Vector3D(1d - (2d * ((Y * Y) + (Z * Z))), 2d * ((X * Y) + (W * Z)), 2d * ((X * Z) - (W * Y)));
			j = new Vector3D(2d * ((X * Y) - (W * Z)), 1d - (2d * ((X * X) + (Z * Z))), 2d * ((Y * Z) + (W * X)));
			k = new Vector3D(2d * ((X * Z) + (W * Y)), 2d * ((Y * Z) - (W * X)), 1d - (2d * ((X * X) + (Y * Y))));
		}

		/// <summary>
		/// Body-frame yaw: +Rad turns the nose (j) toward the right wing (i).
		/// </summary>
		public void RotateYaw(double Rad) {
			double c = Math.Cos(Rad);
			double s = Math.Sin(Rad);
			Vector3D i0 = i;

			i = (i0 * c) - (j * s);
			j = (j * c) + (i0 * s);
		}

		/// <summary>
		/// Body-frame pitch: +Rad raises the nose (j) toward the up axis (k).
		/// </summary>
		public void RotatePitch(double Rad) {
			double c = Math.Cos(Rad);
			double s = Math.Sin(Rad);
			Vector3D j0 = j;

			j = (j0 * c) + (k * s);
			k = (k * c) - (j0 * s);
		}

		/// <summary>
		/// Body to world: i * V.x + j * V.y + k * V.z.
		/// </summary>
		public static Vector3D operator *(Matrix3D M, Vector3D V) {
			return (M.i * V.x) + (M.j * V.y) + (M.k * V.z);
		}

		/// <summary>
		/// World to body (premultiply by the transpose): (V.i, V.j, V.k).
		/// </summary>
		public static Vector3D operator *(Vector3D V, Matrix3D M) {
			return new Vector3D(V * M.i, V * M.j, V * M.k);
		}

		/// <summary>
		/// A * B: B applied first, then A (parent * local).
		/// </summary>
		public static Matrix3D operator *(Matrix3D A, Matrix3D B) {
			Matrix3D m = new Matrix3D();

			m.i = A * B.i;
			m.j = A * B.j;
			m.k = A * B.k;

			return m;
		}
	}
}
