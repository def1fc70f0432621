// Stand-in for the Unity engine (UnityEngine): math value types (Mathf, Vector2, Vector3, Quaternion, Color, Rect, Matrix4x4).
using System;

namespace UnityEngine
{
	/// <summary>
	/// Float math helpers.
	/// </summary>
	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public const float Rad2Deg = 180f / PI;

		public static float Abs(float pValue)
		{
			return Math.Abs(pValue);
		}

		public static int Min(int pA, int pB)
		{
			return Math.Min(pA, pB);
		}
	}

	/// <summary>
	/// A 2D vector; in GUI and touch code a point in pixels.
	/// </summary>
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float pX, float pY)
		{
			x = pX;
			y = pY;
		}
	}

	/// <summary>
	/// A 3D vector in Unity's left-handed, y-up world.
	/// </summary>
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float pX, float pY, float pZ)
		{
			x = pX;
			y = pY;
			z = pZ;
		}

		public static Vector3 zero
		{
			get { return new Vector3(0f, 0f, 0f); }
		}

		public float magnitude
		{
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}

		/// <summary>
		/// Makes the vector unit length; a vector too short to normalise becomes zero, as in Unity.
		/// </summary>
		public void Normalize()
		{
			float m = magnitude;
			if(m > 1E-05f)
			{
				x /= m;
				y /= m;
				z /= m;
			}
			else
			{
				x = 0f;
				y = 0f;
				z = 0f;
			}
		}

		/// <summary>
		/// Linear interpolation with t clamped to 0..1.
		/// </summary>
		public static Vector3 Lerp(Vector3 pFrom, Vector3 pTo, float pT)
		{
			pT = Math.Clamp(pT, 0f, 1f);
			return new Vector3(pFrom.x + (pTo.x - pFrom.x) * pT, pFrom.y + (pTo.y - pFrom.y) * pT, pFrom.z + (pTo.z - pFrom.z) * pT);
		}

		/// <summary>
		/// Drops z.
		/// </summary>
		public static implicit operator Vector2(Vector3 pV)
		{
			return new Vector2(pV.x, pV.y);
		}
	}

	/// <summary>
	/// A rotation as a unit quaternion (x, y, z = vector part, w = scalar part).
	/// </summary>
	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float pX, float pY, float pZ, float pW)
		{
			x = pX;
			y = pY;
			z = pZ;
			w = pW;
		}

		public static Quaternion identity
		{
			get { return new Quaternion(0f, 0f, 0f, 1f); }
		}

		/// <summary>
		/// The opposite rotation (conjugate over squared norm).
		/// </summary>
		public static Quaternion Inverse(Quaternion pQ)
		{
			float n = pQ.x * pQ.x + pQ.y * pQ.y + pQ.z * pQ.z + pQ.w * pQ.w;
			return new Quaternion(-pQ.x / n, -pQ.y / n, -pQ.z / n, pQ.w / n);
		}

		/// <summary>
		/// The rotation whose local +z looks along pForward with local +y toward pUpwards.
		/// </summary>
		public static Quaternion LookRotation(Vector3 pForward, Vector3 pUpwards)
		{
			Vector3 z = pForward;
			z.Normalize();
			Vector3 x = new Vector3(pUpwards.y * z.z - pUpwards.z * z.y, pUpwards.z * z.x - pUpwards.x * z.z, pUpwards.x * z.y - pUpwards.y * z.x);
			x.Normalize();
			Vector3 y = new Vector3(z.y * x.z - z.z * x.y, z.z * x.x - z.x * x.z, z.x * x.y - z.y * x.x);
			float trace = x.x + y.y + z.z;
			if(trace > 0f)
			{
				float s = 0.5f / (float)Math.Sqrt(trace + 1f);
				return new Quaternion((y.z - z.y) * s, (z.x - x.z) * s, (x.y - y.x) * s, 0.25f / s);
			}
			if(x.x > y.y && x.x > z.z)
			{
				float s = 2f * (float)Math.Sqrt(1f + x.x - y.y - z.z);
				return new Quaternion(0.25f * s, (y.x + x.y) / s, (z.x + x.z) / s, (y.z - z.y) / s);
			}
			if(y.y > z.z)
			{
				float s = 2f * (float)Math.Sqrt(1f + y.y - x.x - z.z);
				return new Quaternion((y.x + x.y) / s, 0.25f * s, (z.y + y.z) / s, (z.x - x.z) / s);
			}
			float t = 2f * (float)Math.Sqrt(1f + z.z - x.x - y.y);
			return new Quaternion((z.x + x.z) / t, (z.y + y.z) / t, 0.25f * t, (x.y - y.x) / t);
		}

		/// <summary>
		/// Rotates a vector: v + w·t + q×t with t = 2·(q×v).
		/// </summary>
		public static Vector3 operator *(Quaternion pQ, Vector3 pV)
		{
			float tx = 2f * (pQ.y * pV.z - pQ.z * pV.y);
			float ty = 2f * (pQ.z * pV.x - pQ.x * pV.z);
			float tz = 2f * (pQ.x * pV.y - pQ.y * pV.x);
			return new Vector3(
				pV.x + pQ.w * tx + (pQ.y * tz - pQ.z * ty),
				pV.y + pQ.w * ty + (pQ.z * tx - pQ.x * tz),
				pV.z + pQ.w * tz + (pQ.x * ty - pQ.y * tx));
		}
	}

	/// <summary>
	/// An RGBA colour, components 0..1.
	/// </summary>
	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float pR, float pG, float pB, float pA)
		{
			r = pR;
			g = pG;
			b = pB;
			a = pA;
		}

		public static Color black
		{
			get { return new Color(0f, 0f, 0f, 1f); }
		}

		public static Color white
		{
			get { return new Color(1f, 1f, 1f, 1f); }
		}

		public static Color red
		{
			get { return new Color(1f, 0f, 0f, 1f); }
		}

		public static Color green
		{
			get { return new Color(0f, 1f, 0f, 1f); }
		}

		/// <summary>
		/// Linear interpolation with t clamped to 0..1.
		/// </summary>
		public static Color Lerp(Color pFrom, Color pTo, float pT)
		{
			pT = Math.Clamp(pT, 0f, 1f);
			return new Color(pFrom.r + (pTo.r - pFrom.r) * pT, pFrom.g + (pTo.g - pFrom.g) * pT, pFrom.b + (pTo.b - pFrom.b) * pT, pFrom.a + (pTo.a - pFrom.a) * pT);
		}
	}

	/// <summary>
	/// A rectangle in GUI pixels (top-left origin).
	/// </summary>
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float pX, float pY, float pWidth, float pHeight)
		{
			x = pX;
			y = pY;
			width = pWidth;
			height = pHeight;
		}
	}

	/// <summary>
	/// A 4x4 matrix, row-major fields mRC; the GUI transform.
	/// </summary>
	public struct Matrix4x4
	{
		public float m00, m01, m02, m03;
		public float m10, m11, m12, m13;
		public float m20, m21, m22, m23;
		public float m30, m31, m32, m33;

		public static Matrix4x4 identity
		{
			get
			{
				Matrix4x4 m = new Matrix4x4();
				m.m00 = 1f;
				m.m11 = 1f;
				m.m22 = 1f;
				m.m33 = 1f;
				return m;
			}
		}
	}
}
