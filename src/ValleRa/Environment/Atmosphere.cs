namespace ValleRa.Environment
{
    using ValleRa;
    using ValleRa.Math;

    using System;
    using System.Collections;

    /// <summary>
    /// Represents a standard atmosphere model.
    /// </summary>
    /// <remarks>
    ///	This model is based on:
    /// U.S. Department of Commerce, National Oceanic and Atmospheric Administration,
    ///	National Aeronautics and Space Administration, United States Air Force.
    /// U.S. Standard Atmosphere. Washington, DC: GPO, 1976.
    /// G. M. Siouris. Missile Guidance and Control Systems. Springer-Verlag, 2003, pp. 34-37.
    /// </remarks>
    public static class Atmosphere
    {
        private static ValleRa.Math.Table1D DensityTable;
        private static ValleRa.Math.Table1D PressureTable;
        private static ValleRa.Math.Table1D TemperatureTable;
        private static ValleRa.Math.Table1D SpeedOfSoundTable;
        private static ValleRa.Math.Table1D InvSpeedOfSoundTable;
        private static ValleRa.Math.Table1D SqrtDensityRatioTable;

        private static double invDensity0;
        private static double invPressure0;
        private static double invTemperature0;

        private static bool isInitalized = false;

        #region Local
        /// <summary>
        /// Takes geometric altitude in km and returns temperature, pressure and density ratios
        /// relative to sea level. The Init loop passes km values, not metres.
        /// </summary>
        private static void atmo76(double alt, out double theta, out double delta, out double sigma)
        {
            double[] earthRadiousKm = { 0.0, 11.0, 20.0, 32.0, 47.0, 51.0, 71.0, 84.852 };

            double[] temp = { 288.15, 216.65, 216.65, 228.65, 270.65, 270.65, 214.65, 186.946 };

            // Pressure ratios at each layer base relative to sea level. They must stay consistent
            // with the temperature and gradient arrays, or pressure jumps at layer boundaries.
            double[] press = { 1.0,
							   0.2233611,
							   5.403295E-2,
							   8.5666784E-3,
							   1.0945601E-3,
							   6.6063531E-4,
							   3.9046834E-5,
							   3.68501e-6 };


            double[] tempGrad = { -6.5, 0.0, 1.0, 2.8, 0.0, -2.8, -2.0, 0.0 };

            // Converts geometric altitude in km to geopotential altitude in km with an Earth
            // radius of 6369 km. Example: 11.019 km gives about 11.0 km, so the tropopause
            // breakpoint applies to geopotential height.
            double re = alt * 6369.0 / (alt + 6369.0);	// Geopotential altitude.  (Eq 1.2.10-17)

            int i;
            // Finds the layer whose upper boundary lies above the altitude. The loop stops at 7,
            // so anything at or above 84.852 km stays in the last layer and is extrapolated from
            // it.
            for (i = 0; i < 7; i++)
                if (re < earthRadiousKm[i + 1])
                    break;

            double tgrad = tempGrad[i];
            double tbase = temp[i];
            double tlocal = tbase + tgrad * (re - earthRadiousKm[i]);

            theta = tlocal / temp[0];	// Temperature Ratio
            // Isothermal layers have a zero gradient, which would divide by zero in the power law,
            // so they use the exponential form. The breakpoint arrays must keep their zero
            // gradients lined up with these layers.
            if (tgrad == 0.0)
                delta = press[i] * System.Math.Exp(-34.163195 * (re - earthRadiousKm[i]) / tbase);
            else
                delta = press[i] * System.Math.Pow((tbase / tlocal), (34.163195 / tgrad));
            // Ideal gas at fixed composition gives density ratio equal to pressure ratio over
            // temperature ratio.
            sigma = delta / theta;			// Density Ratio
        }

        private static void Init()
        {
            // create the static tables
            double[] densityValues = new double[128];
            double[] pressureValues = new double[128];
            double[] temperatureValues = new double[128];
            double[] speedOfSoundValues = new double[128];
            double[] invSpeedOfSoundValues = new double[128];
            double[] densityRatioValues = new double[128];

            // initialize the static tables
            for (int i = 0; i < 128; i++)
            {
                // Samples every 500 m. 128 samples cover 0 to 63.5 km, for example index 22 is
                // 11.0 km.
                double altitude = Convert.ToDouble(i) * 500.0 / 1000.0;

                double theta = 1.0;
                double delta = 1.0;
                double sigma = 1.0;

                atmo76(altitude, out theta, out delta, out sigma);

                // Converts the ratios to SI with sea-level values of 1.225 kg/m^3 and 101325 Pa.
                densityValues[i] = sigma * 1.225;
                pressureValues[i] = delta * 101325.0;
                // Uses 288.16 K rather than the 288.15 K that atmo76 uses as its base. At sea
                // level this gives 288.16 K, not 288.15 K.
                temperatureValues[i] = theta * 288.16;
                // 20.061 is sqrt(gamma*R) for air, so 288.16 K gives about 340.5 m/s.
                speedOfSoundValues[i] = 20.061 * System.Math.Sqrt(temperatureValues[i]);
                invSpeedOfSoundValues[i] = 1.0 / speedOfSoundValues[i];
                densityRatioValues[i] = System.Math.Sqrt(sigma);
            }

            // create the tables
            DensityTable = new ValleRa.Math.Table1D(500.0, 0.0, densityValues);
            PressureTable = new ValleRa.Math.Table1D(500.0, 0.0, pressureValues);
            TemperatureTable = new ValleRa.Math.Table1D(500.0, 0.0, temperatureValues);
            SpeedOfSoundTable = new ValleRa.Math.Table1D(500.0, 0.0, speedOfSoundValues);
            InvSpeedOfSoundTable = new ValleRa.Math.Table1D(500.0, 0.0, invSpeedOfSoundValues);
            SqrtDensityRatioTable = new ValleRa.Math.Table1D(500.0, 0.0, densityRatioValues);

            // Reciprocals of the sea-level values let the ratio getters multiply instead of
            // divide. They are only set by Init, so the ratio getters of the current altitude read
            // zero until some initialising call has run.
            invTemperature0 = 1.0 / temperatureValues[0];
            invPressure0 = 1.0 / pressureValues[0];
            invDensity0 = 1.0 / densityValues[0];
            // Resetting the cache state here means a re-run of Init drops any pushed altitudes.
            altitudeSet = false;
            restoreStack = new Stack();
            isInitalized = true;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the density as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Density (kg/m^3).</returns>
        public static double GetDensity(double Altitude)
        {
            // Builds the tables lazily on first use. Nothing guards this against concurrent first
            // calls.
            if (!isInitalized)
                Init();

            return DensityTable.Interpolate(Altitude);
        }

        /// <summary>
        /// Gets the pressure as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Pressure (Pa).</returns>
        public static double GetPressure(double Altitude)
        {
            if (!isInitalized)
                Init();

            return PressureTable.Interpolate(Altitude);
        }

        /// <summary>
        /// Gets the temperature as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Temperature (K).</returns>
        public static double GetTemperature(double Altitude)
        {
            if (!isInitalized)
                Init();

            return TemperatureTable.Interpolate(Altitude);
        }

        /// <summary>
        /// Gets the speed of sound as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Speed of sound (m/s).</returns>
        public static double GetSpeedOfSound(double Altitude)
        {
            if (!isInitalized)
                Init();

            return SpeedOfSoundTable.Interpolate(Altitude);
        }

        /// <summary>
        /// Gets the inverse speed of sound as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Inverse speed of sound (1/(m/s)).</returns>
        public static double GetInvSpeedOfSound(double Altitude)
        {
            if (!isInitalized)
                Init();

            return InvSpeedOfSoundTable.Interpolate(Altitude);
        }

        /// <summary>
        /// Gets the square root of the density ratio as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Square root of density ratio, non-dim.</returns>
        public static double GetSqrtDensityRatio(double Altitude)
        {
            if (!isInitalized)
                Init();

            return SqrtDensityRatioTable.Interpolate(Altitude);
        }

        /// <summary>
        /// Gets the density ratio as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Density ratio, non-dim.</returns>
        public static double GetDensityRatio(double Altitude)
        {
            // Goes through GetDensity so Init runs before invDensity0 is read.
            return GetDensity(Altitude) * invDensity0;
        }

        /// <summary>
        /// Gets the pressure ratio as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Pressure ratio, non-dim.</returns>
        public static double GetPressureRatio(double Altitude)
        {
            return GetPressure(Altitude) * invPressure0;
        }

        /// <summary>
        /// Gets the temperature ratio as a function of geodetic altitude.
        /// </summary>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        /// <returns>Temperature ratio, non-dim.</returns>
        public static double GetTemperatureRatio(double Altitude)
        {
            return GetTemperature(Altitude) * invTemperature0;
        }

        #region Positional caching Methods


        private static bool altitudeSet;
        private static int currentAltIndex;
        private static double currentAltDelta;

        private static Stack restoreStack;
        private struct RestoreAlt
        {
            public int Index;
            public double Delta;
        }

        /// <summary>
        /// Sets the altitude.  This is used for run-time optimization since
        /// many atmosphere values can be cached that otherwise would be calculated
        /// from scratch then interpolated.
        /// </summary>
        /// <remarks>
        /// Need to inversely decompose the Altitude into an index and a delta, which
        /// will define proportional positions between indexes to interpolate.
        /// </remarks>
        /// <param name="Altitude">Geodetic altitude (m).</param>
        public static void SetCurrentAltitude(double Altitude)
        {
            if (!isInitalized)
                Init();

            // Pushes the previous index and delta so nested Set and Clear calls restore the outer
            // altitude. Each Set must be matched by a Clear.
            if (altitudeSet)
            {
                RestoreAlt ra = new RestoreAlt();
                ra.Index = currentAltIndex;
                ra.Delta = currentAltDelta;
                restoreStack.Push(ra);
            }
            // Caches a position in DensityTable. This is valid for the other tables only because
            // they share its spacing and origin.
            DensityTable.GetIndexDelta(Altitude, out currentAltIndex, out currentAltDelta);
            altitudeSet = true;
        }

        /// <summary>
        /// Clears the current altitude, restoring the previously set one if any.
        /// </summary>
        public static void ClearCurrentAltitude()
        {
            // Pops the most recent saved altitude. When the stack is empty, the cache is turned
            // off instead. Extra Clear calls after that do nothing.
            if (altitudeSet)
            {
                if (restoreStack.Count > 0)
                {
                    RestoreAlt ra = (RestoreAlt)restoreStack.Pop();
                    currentAltIndex = ra.Index;
                    currentAltDelta = ra.Delta;
                }
                else
                {
                    altitudeSet = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the current Density
        /// </summary>
        /// <returns>Density (kg/m^3).</returns>
        public static double GetCurrentDensity()
        {
            // Returns 0.0 when no altitude is set, not an error. A zero density or speed of sound
            // here may be used in later division by callers.
            if (altitudeSet)
                return DensityTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            else
                return 0.0;
        }

        /// <summary>
        /// Gets the current pressure.
        /// </summary>
        /// <returns>Pressure (Pa).</returns>
        public static double GetCurrentPressure()
        {
            if (altitudeSet)
                return PressureTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            else
                return 0.0;
        }

        /// <summary>
        /// Gets the current temperature.
        /// </summary>
        /// <returns>Temperature (K).</returns>
        public static double GetCurrentTemperature()
        {
            if (altitudeSet)
                return TemperatureTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            else
                return 0.0;
        }

        /// <summary>
        /// Gets the current speed of sound.
        /// </summary>
        /// <returns>Speed of sound (m/s).</returns>
        public static double GetCurrentSpeedOfSound()
        {
            if (altitudeSet)
                return SpeedOfSoundTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            else
                return 0.0;
        }

        /// <summary>
        /// Gets the current inverse speed of sound.
        /// </summary>
        /// <returns>Inverse speed of sound (1/(m/s)).</returns>
        public static double GetCurrentInvSpeedOfSound()
        {
            if (altitudeSet)
                return InvSpeedOfSoundTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            else
                return 0.0;
        }

        /// <summary>
        /// Gets the current square root of the density ratio.
        /// </summary>
        /// <returns>Square root of density ratio, non-dim.</returns>
        public static double GetCurrentSqrtDensityRatio()
        {
            if (altitudeSet)
                return SqrtDensityRatioTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            else
                return 0.0;
        }

        /// <summary>
        /// Gets the current density ratio.
        /// </summary>
        /// <returns>Density ratio, non-dim.</returns>
        public static double GetCurrentDensityRatio()
        {
            return GetCurrentDensity() * invDensity0;
        }

        /// <summary>
        /// Gets the current pressure ratio.
        /// </summary>
        /// <returns>Pressure ratio, non-dim.</returns>
        public static double GetCurrentPressureRatio()
        {
            return GetCurrentPressure() * invPressure0;
        }

        /// <summary>
        /// Gets the current temperature ratio.
        /// </summary>
        /// <returns>Temperature ratio, non-dim.</returns>
        public static double GetCurrentTemperatureRatio()
        {
            return GetCurrentTemperature() * invTemperature0;
        }

        #endregion
    }
}
