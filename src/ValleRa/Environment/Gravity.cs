namespace ValleRa.Environment
{
    using ValleRa.Math;
    using System;

    /// <summary>
    /// Represents a standard gravity model in geocentric coordinates.
    /// </summary>
    public static class Gravity
    {
        /// <summary>
        /// Gravitational Constant (m/s^2).
        /// </summary>
        public const double g = 9.80665;

        /// <summary>
        /// Gravity vector in geocentric space.
        /// </summary>
        public static Vector3D vector = new Vector3D(0.0, 0.0, -g);
    }
}
