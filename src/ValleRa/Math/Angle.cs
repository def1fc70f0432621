/*
 * Static helpers that wrap angles into a standard range, in degrees or radians, by adding or
 * subtracting whole turns in a loop, plus shared constants for pi and degree-radian conversion.
 */
namespace ValleRa.Math {
	using System;

	public static class Angle {
		public const double pi = 3.141592653589793d;
		public const double halfPi = 1.5707963267948966d;
		public const double twoPi = 6.283185307179586d;
		public const double deg360 = 360d;
		public const double deg180 = 180d;
		public const double rad2Deg = 57.29577951308232d;
		public const double deg2Rad = 0.017453292519943295d;
		
		/// <summary>
		/// Wraps into [0, 360): 725 becomes 5 after two subtractions and -30 becomes 330; the
		/// number of loop passes grows with the size of the input.
		/// </summary>
		public static double CheckDeg(double deg) {
			if (deg >= 0d && deg < 360d) { 
				return deg;
			} 

			double retDeg = deg;

			if (retDeg > 0d) { 
				while (retDeg >= 360d) {
					retDeg -= 360d;
				} 
			} else { 
				while (retDeg < 0d) {
					retDeg += 360d;
				} 
			}

			return retDeg;
		}
		
		/// <summary>
		/// Same as CheckDeg with twoPi as the full turn, giving a result in [0, twoPi).
		/// </summary>
		public static double CheckRad(double rad) {
			if (rad >= 0d && rad < Angle.twoPi) {
				return rad;
			} 

			double retRad = rad;

			if (retRad > 0d) { 
				while (retRad >= Angle.twoPi) {
					retRad -= Angle.twoPi;
				}
			} else { 
				while (retRad < 0d) {
					retRad += Angle.twoPi;
				} 
			} 

			return retRad;
		}
		
		/// <summary>
		/// Wraps into [-pi, pi] with both ends kept as given: 7.0 becomes about 0.717 and -4.0
		/// about 2.283.
		/// </summary>
		public static double Normalize(double rad) {
			if (rad >= -Angle.pi && rad <= Angle.pi) { 
				return rad;
			}

			double retRad = rad;

			if (retRad > 0d) { 
				while (retRad > Angle.pi) {
					retRad -= Angle.twoPi;
				}
			} else { 
				while (retRad < -Angle.pi) {
					retRad += Angle.twoPi;
				} 
			}

			return retRad;
		}

		/// <summary>
		/// Degree version of Normalize, giving a result in [-180, 180].
		/// </summary>
		public static double NormalizeDeg(double deg) {
			if (deg >= -deg180 && deg <= deg180) { 
				return deg;
			}

			double retDeg = deg;

			if (retDeg > 0d) { 
				while (retDeg > deg180) {
					retDeg -= deg360;
				}
			} else { 
				while (retDeg < -deg180) {
					retDeg += deg360;
				} 
			} 

			return retDeg;
		}
		
		/// <summary>
		/// Wraps rad into [center - pi, center + pi]; with center pi, -pi/2 becomes 3pi/2.
		/// </summary>
		public static double Normalize(double rad, double center) {
			return Normalize(rad - center) + center;
		}
	}
}
