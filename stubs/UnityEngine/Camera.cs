// Stand-in for the Unity engine (UnityEngine): Camera, a perspective projection without a renderer.
using System;

namespace UnityEngine
{
	/// <summary>
	/// A perspective camera looking along its transform's local +z (left-handed, y up).
	/// </summary>
	public class Camera : Behaviour
	{
		/// <summary>
		/// The camera the game projects with; null until a script sets it.
		/// </summary>
		public static Camera mainCamera { get; set; }

		/// <summary>
		/// Vertical field of view, degrees.
		/// </summary>
		public float fieldOfView { get; set; } = 60f;

		/// <summary>
		/// Projects a world point onto the Screen.width x Screen.height screen: pixels from the
		/// bottom left, z = depth along the camera's forward (negative behind the camera).
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 pWorld)
		{
			Vector3 p = transform.position;
			Vector3 local = Quaternion.Inverse(transform.rotation) * new Vector3(pWorld.x - p.x, pWorld.y - p.y, pWorld.z - p.z);
			float tanHalf = (float)Math.Tan(fieldOfView * Math.PI / 360.0);
			float aspect = (float)Screen.width / Screen.height;
			float nx = local.x / (local.z * tanHalf * aspect);
			float ny = local.y / (local.z * tanHalf);
			return new Vector3((nx + 1f) * 0.5f * Screen.width, (ny + 1f) * 0.5f * Screen.height, local.z);
		}
	}
}
