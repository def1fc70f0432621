using UnityEngine;
using ValleRa.Math;

/// <summary>
/// Converts between Unity and ValleRa coordinates. Vectors swap y and z and multiply by 10 going
/// in, so Unity (1, 2, 3) becomes (10, 30, 20). Going out they swap back and multiply by 0.1.
/// </summary>
public class Coordinates
{
	protected static double unityScale = 0.1;
	protected static double invUnityScale = (1.0/unityScale);

	public static double Unity2ValleRa = invUnityScale;	//scale meters Unity to TwE
	public static double ValleRa2Unity = unityScale;	//scale meters TwE to Unity
	
	static ValleRa.Math.Quaternion twQuaternion;
	static ValleRa.Math.Quaternion unityFrame;
	static ValleRa.Math.Quaternion invUnityFrame;
	
	static bool isInitalized = false;
	
	/// <summary>
	/// Runs lazily from the rotation converters. They all share one static scratch quaternion, so
	/// each call overwrites the last result held in it.
	/// </summary>
	static void Init()
	{
		twQuaternion = new ValleRa.Math.Quaternion();
		unityFrame = new ValleRa.Math.Quaternion();
		invUnityFrame = new ValleRa.Math.Quaternion();
		
		unityFrame.SetFromAngles(System.Math.PI,System.Math.PI/2.0);
		
		invUnityFrame = unityFrame.GetInverse();
		
		isInitalized = true;
	}
	
	public static class Unity
	{
		public static double toValleRa(float unDistance)
		{
			return unDistance * invUnityScale;
		}
		
		public static Vector3D toValleRa(UnityEngine.Vector3 unVector3)
		{
			return new Vector3D((double) unVector3.x * invUnityScale, (double) unVector3.z * invUnityScale, (double) unVector3.y * invUnityScale);
		}
		
		public static Matrix3D toValleRa(UnityEngine.Quaternion unRotation)
		{
			if(!isInitalized)
			{
				Init();
			}
			// Swapping y and z mirrors the axes, so the vector part is negated to keep the same
			// rotation. invUnityFrame then cancels the unityFrame that toUnity applies.
			twQuaternion.x = -(double) unRotation.x;
			twQuaternion.y = -(double) unRotation.z;
			twQuaternion.z = -(double) unRotation.y;
			twQuaternion.w = (double) unRotation.w;
			twQuaternion *= Coordinates.invUnityFrame;
			return new Matrix3D(twQuaternion);
		}
	}
	
	public static class ValleRaEngine
	{
		public static float toUnity(double twDistance)
		{
			return (float)(twDistance * unityScale);
		}
		
		public static Vector3 toUnity(Vector3D twVector3D)
		{
			return new Vector3((float) (twVector3D.x * unityScale), (float) (twVector3D.z * unityScale), (float) (twVector3D.y * unityScale));
		}
		
		public static UnityEngine.Quaternion toUnity(Matrix3D twMatrix3D)
		{
			if(!isInitalized)
			{
				Init();
			}
			twQuaternion.SetFromMatrix(twMatrix3D);
			// This is the inverse of Unity.toValleRa: apply the frame, then swap and negate the
			// same way.
			twQuaternion *= Coordinates.unityFrame;
			return new UnityEngine.Quaternion(
				-(float) twQuaternion.x, 
				-(float) twQuaternion.z, 
				-(float) twQuaternion.y, 
				(float) twQuaternion.w
			);
		}
	}
}
