/*
 * General numeric helpers: generic comparison and clamping, clamping of Vector3D per component,
 * 0-to-1 ramps, a quadratic solver, linear, Catmull-Rom and cubic Hermite interpolation, and
 * single-step integration rules. The interpolation functions without Ex return the end values for
 * x outside (0, 1) and otherwise forward to their Ex versions, which evaluate the polynomial with
 * no clamping.
 */
namespace ValleRa.Math {
	using System;

	public static class Misc {
		public const double PI = 3.141592653589793d;
		public const double halfPI = 1.5707963267948966d;
		/// <summary>
		/// QPI is pi/4, and PIO180 has the same value as deg2rad.
		/// </summary>
		public const double QPI = 0.7853981633974483d;
		public const double PIO180 = 0.017453292519943295d;
		public const double deg2rad = 0.017453292519943295d;

		/// <summary>
		/// On a tie, Max and Min both return A.
		/// </summary>
		public static T Max<T>(T A, T B) where T : IComparable {
			if (A.CompareTo(B) >= 0) { 
				return A;
			}
			
			return B;
		}
		
		public static T Min<T>(T A, T B) where T : IComparable {
			if (A.CompareTo(B) <= 0) { 
				return A;
			}
			
			return B;
		}
		
		/// <summary>
		/// Arguments are (min, max, X); the min test runs first, so min is returned if min exceeds
		/// max and X is at or below min.
		/// </summary>
		public static T Clamp<T>(T min, T max, T X) where T : IComparable {
			if (X.CompareTo(min) <= 0) { 
				return min;
			} else if (X.CompareTo(max) >= 0) { 
				return max;
			} 
			
			return X;
		}
		
		public static Vector3D Clamp(Vector3D min, Vector3D max, Vector3D X) { 
			return new Vector3D() { x = Misc.Clamp(min.x, max.x, X.x), y = Misc.Clamp(min.y, max.y, X.y), z = Misc.Clamp(min.z, max.z, X.z) };
		}
		
		public static Vector3D Clamp(double min, double max, Vector3D X) { 
			return new Vector3D() { x = Misc.Clamp(min, max, X.x), y = Misc.Clamp(min, max, X.y), z = Misc.Clamp(min, max, X.z) };
		}
		
		/// <summary>
		/// Linear 0-to-1 ramp between A and B: A 2, B 4 and X 3 give 0.5.
		/// </summary>
		public static double RampStep(double A, double B, double X) {
			if (X <= A) { 
				return 0d;
			} else if (X >= B) { 
				return 1d;
			} 
			
			return (X - A) / (B - A);
		}
		
		/// <summary>
		/// Like RampStep but eased with 3t² - 2t³: t 0.25 gives 0.15625 and t 0.5 gives 0.5.
		/// </summary>
		public static double SmoothStep(double A, double B, double X) {
			if (X <= A) { 
				return 0d;
			} else if (X >= B) { 
				return 1d;
			} 
			
			double t = (X - A) / (B - A);

			return (t * t) * (3d - (2d * t));
		}
		
		/// <summary>
		/// Solves Ax² + Bx + C = 0 by dividing through by A; an A of magnitude not above
		/// double.Epsilon returns false with both roots 0.
		/// </summary>
		public static bool Quadratic(double A, double B, double C, out double R1, out double R2) {
			if (Math.Abs(A) > double.Epsilon) {
				double oneOverA = 1d / A;
				return Quadratic(B * oneOverA, C * oneOverA, out R1, out R2);
			} 

			R1 = 0d;
			R2 = 0d; 
			return false;
		}
		
		/// <summary>
		/// Solves x² + Bx + C = 0 by computing the larger-magnitude root directly and the other as
		/// C divided by it, which avoids subtracting nearly equal numbers. For x² - 3x + 2, sq is 1
		/// and B is not positive, so R2 = 2 and R1 = 2/2 = 1, returning true. Without two distinct
		/// real roots it returns false with R1 set to -B/2.
		/// </summary>
		public static bool Quadratic(double B, double C, out double R1, out double R2) {
			double r = 4d * C;
			double bSquared = B * B;

			if (bSquared > r) {
				double sq = Math.Sqrt(bSquared - r);

				if (B > 0d) {
					double t1 = (-B - sq) * 0.5;

					R1 = t1;
					R2 = C / t1;
				} else {
					double t2 = (-B + sq) * 0.5;

					R2 = t2;
					R1 = C / t2;
				} 

				return true;
			} else {
				double t3 = -B * 0.5;

				R1 = t3;
				R2 = C / t3;
			} 

			return false;
		}
		
		public static double Interpolate(double x, double k0, double k1) {
			if (x <= 0d) { 
				return k0;
			} else if (x >= 1d) { 
				return k1;
			} 
			
			return Misc.InterpolateEx(x, k0, k1);
		}
		
		public static double InterpolateEx(double x, double k0, double k1) {
			return ((x * (k1 - k0)) + k0);
		}
		
		/// <summary>
		/// Catmull-Rom segment from k2 at x 0 to k3 at x 1, with k1 and k4 as the neighbouring
		/// points that shape the tangents.
		/// </summary>
		public static double Spline(double x, double k1, double k2, double k3, double k4) {
			if (x <= 0d) { 
				return k2;
			} else if (x >= 1d) { 
				return k3;
			} 
			
			return Misc.SplineEx(x, k1, k2, k3, k4);
		}
		
		/// <summary>
		/// Cubic coefficients evaluated in Horner form; at x 0 the result is k2.
		/// </summary>
		public static double SplineEx(double x, double k1, double k2, double k3, double k4) {
			double y = (0.5 * (-k1 + k4)) + ((1.5 * (k2 - k3))); 
			double z = k1 - (2.5 * k2) + (2d * k3) - (0.5 * k4);
			double w = 0.5 * (-k1 + k3);
			
			return (((((y * x) + z) * x) + w) * x) + k2;
		}
		
		/// <summary>
		/// Cubic Hermite segment from value f0 to f1 with slopes d0 and d1 at the ends; at x 1 the
		/// coefficients sum to f1.
		/// </summary>
		public static double CubicSpline(double x, double f0, double f1, double d0, double d1) {
			if (x <= 0d) { 
				return f0;
			} else if (x >= 1d) { 
				return f1;
			} 
			
			return Misc.CubicSplineEx(x, f0, f1, d0, d1);
		}
		
		public static double CubicSplineEx(double x, double f0, double f1, double d0, double d1) {
			double a = (2d * (f0 - f1)) + d0 + d1;
			double b = (3d * (f1 - f0)) - (2d * d0) - d1;

			return (((((a * x) + b) * x) + d0) * x) + f0;
		}
		
		/// <summary>
		/// Rectangular rule: the change over DeltaT from the previous derivative alone.
		/// </summary>
		public static double RectangularIntegration(double DeltaT, double LastDerivative) { 
			return DeltaT * LastDerivative;
		}

		public static Vector3D RectangularIntegration(double DeltaT, Vector3D LastDerivative) { 
			return DeltaT * LastDerivative;
		}

		/// <summary>
		/// Trapezoidal rule uses the mean of both derivatives: DeltaT 0.1 with derivatives 2 and 1
		/// gives 0.15.
		/// </summary>
		public static double TrapezoidalIntegration(double DeltaT, double Derivative, double LastDerivative) { 
			return 0.5 * DeltaT * (Derivative + LastDerivative);
		}

		public static Vector3D TrapezoidalIntegration(double DeltaT, Vector3D Derivative, Vector3D LastDerivative) { 
			return 0.5 * DeltaT * (Derivative + LastDerivative);
		}

		/// <summary>
		/// Two-step Adams-Bashforth rule extrapolating from the two derivatives; the same inputs
		/// give 0.5 × 0.1 × (6 - 1) = 0.25.
		/// </summary>
		public static double AdamsIntegration(double DeltaT, double Derivative, double LastDerivative) { 
			return 0.5 * DeltaT * ((3d * Derivative) - LastDerivative);
		}

		public static Vector3D AdamsIntegration(double DeltaT, Vector3D Derivative, Vector3D LastDerivative) { 
			return 0.5 * DeltaT * ((3d * Derivative) - LastDerivative);
		}
	}
}
