// Stand-in for the Unity engine (UnityEngine): immediate-mode GUI that draws nothing and records each call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// One GUI call of the current frame, kept for the host to print.
	/// </summary>
	public class GUIRecord
	{
		/// <summary>"Label", "Button", "Box" or "Texture".</summary>
		public string kind;
		/// <summary>The rect as passed, GUI pixels (top-left origin), before GUI.matrix.</summary>
		public Rect rect;
		public string text;
		/// <summary>Name of the texture drawn, or null.</summary>
		public string texture;
	}

	/// <summary>
	/// The GUI calls the game makes. Buttons never report a click (the game reads touches).
	/// </summary>
	public static class GUI
	{
		/// <summary>
		/// The calls made since the host last cleared the list (host hook; cleared before OnGUI).
		/// </summary>
		public static List<GUIRecord> drawn = new List<GUIRecord>();

		public static Color color = Color.white;
		public static Color contentColor = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		private static readonly GUISkin defaultSkin = new GUISkin();

		public static GUISkin skin
		{
			get { return defaultSkin; }
		}

		public static void Box(Rect pRect, string pText)
		{
			_Record("Box", pRect, pText, null);
		}

		public static bool Button(Rect pRect, string pText, GUIStyle pStyle)
		{
			_Record("Button", pRect, pText, null);
			return false;
		}

		public static bool Button(Rect pRect, Texture pImage, GUIStyle pStyle)
		{
			_Record("Button", pRect, null, pImage);
			return false;
		}

		public static void Label(Rect pRect, string pText, GUIStyle pStyle)
		{
			_Record("Label", pRect, pText, null);
		}

		public static void DrawTexture(Rect pRect, Texture pImage)
		{
			_Record("Texture", pRect, null, pImage);
		}

		public static void DrawTexture(Rect pRect, Texture pImage, ScaleMode pScaleMode)
		{
			_Record("Texture", pRect, null, pImage);
		}

		public static void DrawTexture(Rect pRect, Texture pImage, ScaleMode pScaleMode, bool pAlphaBlend)
		{
			_Record("Texture", pRect, null, pImage);
		}

		private static void _Record(string pKind, Rect pRect, string pText, Texture pImage)
		{
			GUIRecord r = new GUIRecord();
			r.kind = pKind;
			r.rect = pRect;
			r.text = pText;
			r.texture = pImage != null ? pImage.name : null;
			drawn.Add(r);
		}
	}

	/// <summary>
	/// GUI matrix helpers.
	/// </summary>
	public static class GUIUtility
	{
		/// <summary>
		/// GUI.matrix = T(pivot) · Rz(angle) · T(-pivot) · GUI.matrix; positive angles turn
		/// clockwise on screen (y down).
		/// </summary>
		public static void RotateAroundPivot(float pAngle, Vector2 pPivot)
		{
			double rad = pAngle * Math.PI / 180.0;
			float c = (float)Math.Cos(rad);
			float s = (float)Math.Sin(rad);
			float tx = pPivot.x - c * pPivot.x + s * pPivot.y;
			float ty = pPivot.y - s * pPivot.x - c * pPivot.y;
			Matrix4x4 m = GUI.matrix;
			Matrix4x4 r = m;
			r.m00 = c * m.m00 - s * m.m10 + tx * m.m30;
			r.m01 = c * m.m01 - s * m.m11 + tx * m.m31;
			r.m02 = c * m.m02 - s * m.m12 + tx * m.m32;
			r.m03 = c * m.m03 - s * m.m13 + tx * m.m33;
			r.m10 = s * m.m00 + c * m.m10 + ty * m.m30;
			r.m11 = s * m.m01 + c * m.m11 + ty * m.m31;
			r.m12 = s * m.m02 + c * m.m12 + ty * m.m32;
			r.m13 = s * m.m03 + c * m.m13 + ty * m.m33;
			GUI.matrix = r;
		}
	}

	/// <summary>
	/// How text and images are laid out in a rect.
	/// </summary>
	public class GUIStyle
	{
		public Font font;
		public TextAnchor alignment;
		public ImagePosition imagePosition;
		public bool wordWrap;
		public int fontSize;

		private readonly GUIStyleState myNormal = new GUIStyleState();

		public GUIStyleState normal
		{
			get { return myNormal; }
		}
	}

	/// <summary>
	/// The look of a style in one state.
	/// </summary>
	public class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	/// <summary>
	/// The default styles and font.
	/// </summary>
	public class GUISkin : Object
	{
		public Font font;

		private readonly GUIStyle myButton = new GUIStyle();

		public GUIStyle button
		{
			get { return myButton; }
		}
	}

	/// <summary>
	/// Base of images.
	/// </summary>
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Font : Object
	{
	}

	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}

	public enum ScaleMode
	{
		StretchToFill,
		ScaleToFit
	}

	public enum ImagePosition
	{
		ImageLeft,
		ImageOnly,
		TextOnly
	}
}
