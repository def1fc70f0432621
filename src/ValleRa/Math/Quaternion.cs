namespace ValleRa.Math {
	using System;

	/// <summary>
	/// Rotation quaternion w + (x, y, z), matching Matrix3D: Q1 * Q2 rotates like M1 * M2.
	/// </summary>
	public struct Quaternion {
		public double x;
		public double y;
		public double z;
		public double w;

		/// <summary>
		/// The rotation taking +j to heading Yaw (atan2(x, y)) and pitch Pitch, with no roll;
		/// the same as Matrix3D.SetFromAngles(Yaw, Pitch, 0).
		/// </summary>
		public void SetFromAngles(double Yaw, double Pitch) {
			double cy = Math.Cos(Yaw * 0.5);
			double sy = Math.Sin(Yaw * 0.5);
			double cp = Math.Cos(Pitch * 0.5);
			double sp = Math.Sin(Pitch * 0.5);

			w = cy * cp;
			x = cy * sp;
			y = -sy * sp;
			z = -sy * cp;
		}

		public Quaternion GetInverse() {
			double n = (w * w) + (x * x) + (y * y) + (z * z);
			Quaternion q = new Quaternion();

			q.w = w / n;
			q.x = -x / n;
			q.y = -y / n;
			q.z = -z / n;

			return q;
		}

		public void SetFromMatrix(Matrix3D M) {
			double trace = M.i.x + M.j.y + M.k.z;

			if (trace > 0d) {
				double s = 0.5 / Math.Sqrt(trace + 1d);

				w = 0.25 / s;
				x = (M.j.z - M.k.y) * s;
				y = (M.k.x - M.i.z) * s;
				z = (M.i.y - M.j.x) * s;
			} else if (M.i.x > M.j.y && M.i.x > M.k.z) {
				double s = 2d * Math.Sqrt(1d + M.i.x - M.j.y - M.k.z);

				w = (M.j.z - M.k.y) / s;
				x = 0.25 * s;
				y = (M.j.x + M.i.y) / s;
				z = (M.k.x + M.i.z) / s;
			} else if (M.j.y > M.k.z) {
				double s = 2d * Math.Sqrt(1d + M.j.y - M.i.x - M.k.z);

				w = (M.k.x - M.i.z) / s;
				x = (M.j.x + M.i.y) / s;
				y = 0.25 * s;
				z = (M.k.y + M.j.z) / s;
			} else {
				double s = 2d * Math.Sqrt(1d + M.k.z - M.i.x - M.j.y);

				w = (M.i.y - M.j.x) / s;
				x = (M.k.x + M.i.z) / s;
				y = (M.k.y + M.j.z) / s;
				z = 0.25 * s;
			}
		}

		/// <summary>
		/// Unit axis and angle (0..2pi) of the rotation; the identity gives a zero axis.
		/// </summary>
		public void GetAxisAndRotation(out Vector3D Axis, out double Rad) {
			Rad = 2d * Math.Acos(Misc.Clamp(-1d, 1d, w));
			Axis = new Vector3D(x, y, z);
			Axis.Normalize();
		}

		/// <summary>
		/// Rotation by Rad about the unit vector Axis.
		/// </summary>
		public void SetAxisAndRotation(Vector3D Axis, double Rad) {
			double s = Math.Sin(Rad * 0.5);

			w = Math.Cos(Rad * 0.5);
			x = Axis.x * s;
			y = Axis.y * s;
			z = Axis.z * s;
		}

		public static Quaternion operator *(Quaternion A, Quaternion B) {
			Quaternion q = new Quaternion();

			q.w = (A.w * B.w) - (A.x * B.x) - (A.y * B.y) - (A.z * B.z);
			q.x = (A.w * B.x) + (A.x * B.w) + (A.y * B.z) - (A.z * B.y);
			q.y = (A.w * B.y) - (A.x * B.z) + (A.y * B.w) + (A.z * B.x);
			q.z = (A.w * B.z) + (A.x * B.y) - (A.y * B.x) + (A.z * B.w);

			return q;
		}
	}
}
