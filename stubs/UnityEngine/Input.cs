// Stand-in for the Unity engine (UnityEngine): Input, fed by the host instead of a device.

namespace UnityEngine
{
	/// <summary>
	/// Device input as the host sets it for the current frame.
	/// </summary>
	public static class Input
	{
		private static Touch[] myTouches = new Touch[0];
		private static readonly Compass myCompass = new Compass();

		/// <summary>
		/// This frame's touches (set by the host each frame; never null).
		/// </summary>
		public static Touch[] touches
		{
			get { return myTouches; }
			set { myTouches = value ?? new Touch[0]; }
		}

		public static int touchCount
		{
			get { return myTouches.Length; }
		}

		/// <summary>
		/// Device acceleration in g, device axes; lying flat face up by default.
		/// </summary>
		public static Vector3 acceleration { get; set; } = new Vector3(0f, 0f, -1f);

		public static Compass compass
		{
			get { return myCompass; }
		}

		/// <summary>
		/// A virtual axis such as "Horizontal"; this device has no joystick or keys, so it is 0.
		/// </summary>
		public static float GetAxis(string pAxisName)
		{
			return 0f;
		}
	}

	/// <summary>
	/// One finger on the screen; position in pixels, origin bottom left.
	/// </summary>
	public struct Touch
	{
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	/// <summary>
	/// The magnetometer; rawVector stays as the host sets it.
	/// </summary>
	public class Compass
	{
		public Vector3 rawVector { get; set; }
	}

	public class Gyroscope
	{
	}
}
