using System;

namespace ValleRa.Physics
{
	//*************************************************************
	//-----------------------
	// UnitConversion class
	//-----------------------
	//   This class defines static unit conversion constants for
	// commonly used English and Metric Units.  Constants are
	// defined in order to convert each unit to Meters, Seconds,
	// or a combination (such as meters per second for velocity).
	// Examples:	Speed in Knots to Speed in meters per second:
	//				Speed = Knots * UnitConversion.Knots.toMPS
	//
	//				Acceleration in FPS to Meters per Second
	//				Accel = Accel * UnitConversion.FPS.toMPS
	//*************************************************************
	public static class UnitConversion
	{
#region UnitConversion static methods

		//--------------------------------------
		// Public GetStandardUnit method
		//--------------------------------------
		// Returns the conversion factor to standard units
		// given a string containing a unit name ("Feet", "Miles",
		// "FPS", "MPH", and so on).
		//--------------------------------------
		public static double GetStandardUnit(string UnitName) {
			// Search through the list of standard unit names.
			for (int i = 0; i < standardUnitList.Length; i++) {
				// Compare with each string.
				if (StringUtil.Equal(UnitName, standardUnitList[i], false)) {
					// Found a match, return the conversion factor.
					return standardConvList[i];
				}
			}
			// No match found, return 1.
			return 1.0;
		}

#endregion

#region UnitConversion definitions

		//--------------------------------------
		// Public FPS class
		//--------------------------------------
		// Conversion factors related to the
		// unit Feet per Second.
		//--------------------------------------
		public static class FPS {

			/// <summary>
			/// FPS factors convert a speed in feet per second: 100 ft/s * 0.3048 = 30.48 m/s.
			/// </summary>
			public const Double toMPS = 0.3048;		// Meters per second
			public const Double toKMPH = 1.09728;	// Kilometers per hour
			public const Double toMPH = 0.681818;	// Miles per hour
			public const Double toKnots = 0.592484;	// Nautical Miles per hour (Knots)
		}
		//--------------------------------------
		// Public KMPH class
		//--------------------------------------
		// Conversion factors related to the
		// unit Kilometers per Hour.
		//--------------------------------------
		public static class KMPH {

			/// <summary>
			/// 1000 m / 3600 s rounded: 100 km/h * 0.277778 = 27.7778 m/s.
			/// </summary>
			public const Double toMPS = 0.277778;	// Meters per second
			public const Double toFPS = 0.911344;	// Feet per second
			public const Double toMPH = 0.621371;	// Miles per hour
			public const Double toKnots = 0.539957;	// Nautical Miles per hour (Knots)
		}
		//--------------------------------------
		// Public KM class
		//--------------------------------------
		// Conversion factors related to the
		// unit Kilometers.
		//--------------------------------------
		public static class KM {

			/// <summary>
			/// Kilometre factors use the exact foot (0.3048 m) and nautical mile (1852 m).
			/// </summary>
			public const Double toMeters = 1000.0;	// Meters
			public const Double toFeet = 3280.839895013123;	// Feet
			public const Double toYards = 1093.6132983377079;	// Yards
			public const Double toMiles = 0.621371192237334;	// Miles
			public const Double toNM = 0.5399568034557235;	// Nautical Miles
		}
		//--------------------------------------
		// Public MPH class
		//--------------------------------------
		// Conversion factors related to the
		// unit Miles per Hour.
		//--------------------------------------
		public static class MPH {

			/// <summary>
			/// Factors here are rounded to about six significant digits, unlike the distance
			/// classes.
			/// </summary>
			public const Double toMPS = 0.447027;	// Meters per second
			public const Double toFPS = 1.466667;	// Feet per second
			public const Double toKMPH = 1.609344;	// Kilometers per hour
			public const Double toKnots = 0.868977;	// Nautical Miles per hour (Knots)
		}
		//--------------------------------------
		// Public MPS class
		//--------------------------------------
		// Conversion factors related to the
		// unit Meters per Second.
		//--------------------------------------
		public static class MPS {

			public const Double toFPS = 3.280839895013123;	// Feet per second
			public const Double toKMPH = 3.6;	// Kilometers per hour
			public const Double toMPH = 2.236936;	// Miles per hour
			public const Double toKnots = 1.9426801;	// Nautical Miles per hour (Knots)
		}
		//--------------------------------------
		// Public Knots class
		//--------------------------------------
		// Conversion factors related to the
		// unit Nautical Miles per Hour (Knots).
		//--------------------------------------
		public static class Knots {

			/// <summary>
			/// 1852 m / 3600 s rounded: 100 knots * 0.514444 = 51.44 m/s.
			/// </summary>
			public const Double toMPS = 0.514444;	// Meters per second
			public const Double toFPS = 1.687808;	// Feet per second
			public const Double toKMPH = 1.851998;	// Kilometers per hour
			/// <summary>
			/// This factor converts knots to miles per hour despite the toKnots name: 100 knots *
			/// 1.150778 = 115.08 mph.
			/// </summary>
			public const Double toKnots = 1.150778;	// Nautical Miles per hour (Knots)
		}
		//--------------------------------------
		// Public Feet class
		//--------------------------------------
		// Conversion factors related to the
		// unit Feet.
		//--------------------------------------
		public static class Feet {

			public const Double toMeters = 0.3048;	// Meters
			/// <summary>
			/// One third; the last digit comes from floating-point rounding.
			/// </summary>
			public const Double toYards = 0.33333333333333337;	// Yards
			public const Double toMiles = 0.0001893939393939394;	// Miles
			public const Double toNM = 0.00016457883369330455;	// Nautical Miles
			public const Double toKM = 0.0003048;	// Kilometers
		}
		//--------------------------------------
		// Public Meters class
		//--------------------------------------
		// Conversion factors related to the
		// unit Meters.
		//--------------------------------------
		public static class Meters {

			public const Double toFeet = 3.280839895013123;	// Feet
			public const Double toYards = 1.0936132983377078;	// Yards
			public const Double toMiles = 0.0006213711922373339;	// Miles
			public const Double toNM = 0.0005399568034557236;	// Nautical Miles
			public const Double toKM = 0.001;	// Kilometers
		}
		//--------------------------------------
		// Public Miles class
		//--------------------------------------
		// Conversion factors related to the
		// unit Miles.
		//--------------------------------------
		public static class Miles {

			/// <summary>
			/// Exact by definition of the international mile: 5280 ft * 0.3048 m.
			/// </summary>
			public const Double toMeters = 1609.344;	// Meters
			public const Double toFeet = 5280.0;	// Feet
			public const Double toYards = 1760.0;	// Yards
			public const Double toNM = 0.8689762419006479;	// Nautical Miles
			public const Double toKM = 1.609344;	// Kilometers
		}
		//--------------------------------------
		// Public NM class
		//--------------------------------------
		// Conversion factors related to the
		// unit Nautical Miles.
		//--------------------------------------
		public static class NM {

			/// <summary>
			/// Exact by definition of the nautical mile.
			/// </summary>
			public const Double toMeters = 1852.0;	// Meters
			public const Double toFeet = 6076.115485564304;	// Feet
			public const Double toYards = 2025.3718285214347;	// Yards
			public const Double toMiles = 1.1507794480235425;	// Miles
			public const Double toKM = 1.852;	// Kilometers
		}
		//--------------------------------------
		// Public Yards class
		//--------------------------------------
		// Conversion factors related to the
		// unit Yards.
		//--------------------------------------
		public static class Yards {

			/// <summary>
			/// Exact: 3 ft * 0.3048 m.
			/// </summary>
			public const Double toMeters = 0.9144;	// Meters
			public const Double toFeet = 3.0;	// Feet
			public const Double toMiles = 0.0005681818181818182;	// Miles
			public const Double toNM = 0.0004937365010799136;	// Nautical Miles
			public const Double toKM = 0.0009144;	// Kilometers
		}
		//--------------------------------------
		// Public LB class
		//--------------------------------------
		// Conversion factors related to the
		// unit Pounds.
		//--------------------------------------
		public static class LB {

			/// <summary>
			/// Mass factors; one slug is the mass accelerated 1 ft/s^2 by 1 lbf.
			/// </summary>
			public const Double toKG = 0.453592;	// Kilograms
			public const Double toSlug = 0.031081;	// Slugs
		}
		//--------------------------------------
		// Public KG class
		//--------------------------------------
		// Conversion factors related to the
		// unit Kilograms.
		//--------------------------------------
		public static class KG {

			public const Double toLB = 2.204623;	// Pounds
			public const Double toSlug = 0.068522;	// Slugs
		}
		//--------------------------------------
		// Public Slug class
		//--------------------------------------
		// Conversion factors related to the
		// unit Slugs.
		//--------------------------------------
		public static class Slug {

			public const Double toKG = 14.593903;	// Kilograms
			public const Double toLB = 32.174113;	// Pounds
		}
		//--------------------------------------
		// Public LBf class
		//--------------------------------------
		// Conversion factors related to the
		// unit Pounds-Force.
		//--------------------------------------
		public static class LBf {

			/// <summary>
			/// One pound-force in newtons, rounded; N.toLbf is its reciprocal.
			/// </summary>
			public const Double toN = 4.448222;	// Newtons
		}
		//--------------------------------------
		// Public N class
		//--------------------------------------
		// Conversion factors related to the
		// unit Newton.
		//--------------------------------------
		public static class N {

			public const Double toLbf = 0.224808924;	// Pounds-Force
		}
		//--------------------------------------
		// Public MPH2 class
		//--------------------------------------
		// Conversion factors related to the
		// unit MPH per Second.
		//--------------------------------------
		public static class MPH2 {

			public const Double toG = Miles.toMeters / 3600.0 * 0.1019716;	// G Forces
		}
		//--------------------------------------
		// Public HP class
		//--------------------------------------
		// Conversion factors related to the
		// unit Horsepower.
		//--------------------------------------
		public static class HP {

			public const Double toWatt = 745.6999;	// Watts
		}
		//--------------------------------------
		// Public Watt class
		//--------------------------------------
		// Conversion factors related to the
		// unit Watts.
		//--------------------------------------
		public static class Watt {

			public const Double toHP = 0.001341022;	// Horsepower
		}
		//--------------------------------------
		// Public Degrees class
		//--------------------------------------
		// Conversion factors related to the
		// unit Degrees.
		//--------------------------------------
		public static class Degrees {

			/// <summary>
			/// Equals pi / 180: 90 degrees * toRadians = pi / 2.
			/// </summary>
			public const Double toRadians = System.Math.PI * 2.0 / 360.0;	// Radians
		}
		//--------------------------------------
		// Public Radians class
		//--------------------------------------
		// Conversion factors related to the
		// unit Radians.
		//--------------------------------------
		public static class Radians {

			/// <summary>
			/// Equals 180 / pi: pi radians * toDegrees = 180.
			/// </summary>
			public const Double toDegrees = 360.0 / 2.0 / System.Math.PI;	// Degrees
		}
		
#endregion

#region Private UnitConversion static lists

		//--------------------------------------
		// Conversion factors table
		//--------------------------------------
		private static readonly string[] standardUnitList =
			{
				"Feet",		// Distance
				"ft",		// Distance
				"Yards",	// Distance
				"Miles",	// Distance
				"NM",	// Nautical Miles
				"KM",	// Kilometers
				"FPS",		// Speed
				"KMPH",	// Speed
				"MPH",		// Speed
				"KNOTS",	// Speed
				"FPM",		// Vertical Velocity
				"DEG"		// Angular
			};

		//--------------------------------------
		// Corresponding English Standard to
		// Metric conversion factors.
		//--------------------------------------
		private static readonly double[] standardConvList =
			{
				0.3048,			// Feet to Meters
				0.3048,			// ft to Meters
				0.9144,			// Yards to Meters
				1609.344,		// Miles to Meters
				1852,			// NM to Meters
				1000.0,			// KM to Meters
				0.3048,			// FPS to Meters per sec
				0.277778,		// KMPH to Meters per sec
				0.447027,		// MPH to Meters per sec
				0.514444,		// Knots to Meters per sec
				0.00508,		// Vertical Feet per Min to Vel M/s
				System.Math.PI * 2.0 / 360.0	// Degrees to Radians
			};
#endregion
	}
}
