namespace ValleRa.Math {
	using System;

	/// <summary>
	/// Mutable 3D vector (world: z up, heading 0 along +y). A struct, so copies are independent
	/// and unconstructed fields can be cleared in place with Zero.
	/// </summary>
	public struct Vector3D {
		public double x;
		public double y;
		public double z;

		public Vector3D(double x0, double y0, double z0) {
			x = x0;
			y = y0;
			z = z0;
		}

		public void Zero() {
			x = 0d;
			y = 0d;
			z = 0d;
		}

		public static Vector3D ZeroVector() {
			return new Vector3D(0d, 0d, 0d);
		}

		/// <summary>
		/// Right-handed A x B: (0, 2, 0) x (10, 0, 0) = (0, 0, -20).
		/// </summary>
		public static Vector3D CrossProduct(Vector3D A, Vector3D B) {
			return new Vector3D((A.y * B.z) - (A.z * B.y), (A.z * B.x) - (A.x * B.z), (A.x * B.y) - (A.y * B.x));
		}

		public double GetMagnitude() {
			return Math.Sqrt((x * x) + (y * y) + (z * z));
		}

		public double GetSquare() {
			return (x * x) + (y * y) + (z * z);
		}

		/// <summary>
		/// Scales to unit length in place; a zero vector stays zero.
		/// </summary>
		public void Normalize() {
			double m = GetMagnitude();

			if (m > double.Epsilon) {
				x /= m;
				y /= m;
				z /= m;
			}
		}

		/// <summary>
		/// Heading in radians, atan2(x, y): 0 along +y, +pi/2 along +x (same sense as yaw).
		/// </summary>
		public double GetHeadingAngle() {
			return Math.Atan2(x, y);
		}

		public static Vector3D operator +(Vector3D A, Vector3D B) {
			return new Vector3D(A.x + B.x, A.y + B.y, A.z + B.z);
		}

		public static Vector3D operator -(Vector3D A, Vector3D B) {
			return new Vector3D(A.x - B.x, A.y - B.y, A.z - B.z);
		}

		public static Vector3D operator -(Vector3D A) {
			return new Vector3D(-A.x, -A.y, -A.z);
		}

		/// <summary>
		/// Dot product.
		/// </summary>
		public static double operator *(Vector3D A, Vector3D B) {
			return (A.x * B.x) + (A.y * B.y) + (A.z * B.z);
		}

		public static Vector3D operator *(Vector3D A, double B) {
			return new Vector3D(A.x * B, A.y * B, A.z * B);
		}

		public static Vector3D operator *(double A, Vector3D B) {
			return new Vector3D(A * B.x, A * B.y, A * B.z);
		}

		public static Vector3D operator /(Vector3D A, double B) {
			return new Vector3D(A.x / B, A.y / B, A.z / B);
		}

		/// <summary>
		/// Cross product; binds more loosely than + and *, so always bracket it.
		/// </summary>
		public static Vector3D operator ^(Vector3D A, Vector3D B) {
			return CrossProduct(A, B);
		}
	}
}
