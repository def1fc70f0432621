namespace ValleRa.Math {
	using System;

	/// <summary>
	/// Game random numbers, all drawn from one System.Random.
	/// </summary>
	public static class Random {
		private static System.Random generator = new System.Random();

		/// <summary>
		/// An int in [0, N).
		/// </summary>
		public static int GetRandom(int N) {
			return generator.Next(N);
		}

		/// <summary>
		/// An int in [A, B], both ends included.
		/// </summary>
		public static int GetRandom(int A, int B) {
			return generator.Next(A, B + 1);
		}

		/// <summary>
		/// A double in [0, X).
		/// </summary>
		public static double GetRandom(double X) {
			return generator.NextDouble() * X;
		}

		/// <summary>
		/// A double from A to B.
		/// </summary>
		public static double GetRandomRange(double A, double B) {
			return A + (generator.NextDouble() * (B - A));
		}

		/// <summary>
		/// An int in [A, B], both ends included.
		/// </summary>
		public static int GetRandomRange(int A, int B) {
			return generator.Next(A, B + 1);
		}

		/// <summary>
		/// True with the given chance in percent: 0 never, 100 (or more) always.
		/// </summary>
		public static bool CheckChance(double Percent) {
			return (generator.NextDouble() * 100d) < Percent;
		}

		/// <summary>
		/// A vector with each component uniform in -R..R.
		/// </summary>
		public static Vector3D GetRandomVector(double R) {
			return new Vector3D(GetRandomRange(-R, R), GetRandomRange(-R, R), GetRandomRange(-R, R));
		}
	}
}
