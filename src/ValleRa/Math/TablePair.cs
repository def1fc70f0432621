namespace ValleRa.Math {
	using System;

	/// <summary>
	/// (x, y) pairs, one per row of a [n, 2] array. No lookup is called anywhere in the build.
	/// </summary>
	public class TablePair {
		private double[,] pairs;

		public TablePair(double[,] Pairs) {
			pairs = (double[,])Pairs.Clone();
		}

		/// <summary>
		/// The data always passes false; the flag's meaning is not known, and it is ignored.
		/// </summary>
		public TablePair(double[,] Pairs, bool Flag) : this(Pairs) {
		}

		/// <summary>
		/// Scales the x column (used for degrees to radians).
		/// </summary>
		public void MultiplyScale(double Scale) {
			for (int n = 0; n < pairs.GetLength(0); n++) {
				pairs[n, 0] *= Scale;
			}
		}
	}
}
