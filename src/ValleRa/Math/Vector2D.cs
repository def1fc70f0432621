namespace ValleRa.Math {
	using System;

	/// <summary>
	/// Mutable 2D vector in the horizontal plane (x, y of the world frame).
	/// </summary>
	public struct Vector2D {
		public double x;
		public double y;

		public Vector2D(double x0, double y0) {
			x = x0;
			y = y0;
		}

		/// <summary>
		/// Horizontal part of V; z is dropped.
		/// </summary>
		public Vector2D(Vector3D V) {
			x = V.x;
			y = V.y;
		}

		public double GetSquare() {
			return (x * x) + (y * y);
		}

		public double GetMagnitude() {
			return Math.Sqrt((x * x) + (y * y));
		}

		/// <summary>
		/// Scales to unit length in place; a zero vector stays zero.
		/// </summary>
		public void Normalize() {
			double m = GetMagnitude();

			if (m > double.Epsilon) {
				x /= m;
				y /= m;
			}
		}

		/// <summary>
		/// Adds Rad to the heading in place, clockwise from +y like yaw: (0, r) becomes
		/// (r sin Rad, r cos Rad).
		/// </summary>
		public void RotateHeading(double Rad) {
			double c = Math.Cos(Rad);
			double s = Math.Sin(Rad);
			double x0 = x;

			x = (x0 * c) + (y * s);
			y = (y * c) - (x0 * s);
		}

		/// <summary>
		/// Dot product.
		/// </summary>
		public static double operator *(Vector2D A, Vector2D B) {
			return (A.x * B.x) + (A.y * B.y);
		}
	}
}
