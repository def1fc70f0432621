namespace ValleRa.Math {
	using System;

	/// <summary>
	/// Values on an evenly spaced grid (start, start + step, ...), interpolated linearly and held
	/// at the end values outside the grid. A table with no values returns its default value.
	/// </summary>
	public class Table1D {
		private double start;
		private double invStep;
		private double[] values = new double[0];
		private double defaultValue;

		public Table1D() {
		}

		public Table1D(double Step, double Start, double[] Values) {
			Set(Step, Start, Values);
		}

		public void SetDefaultValue(double Value) {
			defaultValue = Value;
		}

		/// <summary>
		/// Copies Values, so MultiplyValues never changes the caller's array.
		/// </summary>
		public void Set(double Step, double Start, double[] Values) {
			start = Start;
			invStep = 1d / Step;
			values = (double[])Values.Clone();
		}

		/// <summary>
		/// The data always passes false; the flag's meaning is not known, and it is ignored.
		/// </summary>
		public void Set(double Step, double Start, double[] Values, bool Flag) {
			Set(Step, Start, Values);
		}

		/// <summary>
		/// Scales the values given to Set (not the default value).
		/// </summary>
		public void MultiplyValues(double Scale) {
			for (int n = 0; n < values.Length; n++) {
				values[n] *= Scale;
			}
		}

		public double Interpolate(double X) {
			int index;
			double delta;

			GetIndexDelta(X, out index, out delta);

			return InterpolateIndex(index, delta);
		}

		/// <summary>
		/// Grid cell and fraction (0..1) of X; they depend only on step, start and size, so they
		/// can be reused on tables with the same grid.
		/// </summary>
		public void GetIndexDelta(double X, out int Index, out double Delta) {
			int last = values.Length - 1;
			double t = (X - start) * invStep;

			if (t >= last) {
				Index = last;
				Delta = 0d;
			} else if (t > 0d) {
				Index = (int)t;
				Delta = t - Index;
			} else {
				Index = 0;
				Delta = 0d;
			}
		}

		public double InterpolateIndex(int Index, double Delta) {
			if (values.Length == 0) {
				return defaultValue;
			}

			if (Index >= values.Length - 1) {
				return values[values.Length - 1];
			}

			return values[Index] + (Delta * (values[Index + 1] - values[Index]));
		}
	}
}
