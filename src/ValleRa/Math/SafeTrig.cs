namespace ValleRa.Math {
	using System;

	/// <summary>
	/// Trigonometry that never returns NaN for in-range callers: Atan2(0, 0) is 0, and Asin
	/// clamps its argument to -1..1.
	/// </summary>
	public static class SafeTrig {
		/// <summary>
		/// Same argument order as Math.Atan2; headings call it as Atan2(dx, dy).
		/// </summary>
		public static double Atan2(double Y, double X) {
			return Math.Atan2(Y, X);
		}

		public static float Asin(float X) {
			return (float)Math.Asin(Misc.Clamp(-1f, 1f, X));
		}
	}
}
