using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;

/// <summary>
/// Drives the program as the host runs it: a new start on a prefs file, taps on what the GUI drew.
/// </summary>
public static class Screens
{
	/// <summary>
	/// A new start of the program: nothing an earlier start left in this process is kept.
	/// </summary>
	public static void Start(string pPrefs)
	{
		Fresh.EndProgram();
		GameEngine.Mission = null;
		typeof(MainScreen).GetField("gameStarted", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		typeof(MenuScreens).GetProperty("IsQuitting").SetValue(null, false);
		ProgressTests.Restart.Forget();
		GameOptions.SelectedAircraftIndex = 0;
		PlayerPrefs.path = pPrefs;
		Engine.Start(MenuScreens.MainScreenLevel);
		Engine.Frames(40);
	}

	/// <summary>
	/// Where the GUI drew a texture (a button's icon) in the last frame.
	/// </summary>
	public static Rect Find(string pTexture)
	{
		return GUI.drawn.Last(r => r.texture == pTexture).rect;
	}

	/// <summary>
	/// Holds a touch on the button drawn with this icon for some frames, then releases it.
	/// </summary>
	public static void Hold(string pTexture, int pFrames)
	{
		Rect r = Find(pTexture);
		Engine.Hold(r.x + 0.5f * r.width, r.y + 0.5f * r.height, pFrames);
	}

	/// <summary>
	/// Taps the button drawn with this icon, then lets the screen settle.
	/// </summary>
	public static void Press(string pTexture)
	{
		Hold(pTexture, 1);
		Engine.Frames(40);
	}

	/// <summary>
	/// Every text the GUI drew in the last frame.
	/// </summary>
	public static string Text()
	{
		return string.Join("\n", GUI.drawn.Where(r => !string.IsNullOrEmpty(r.text)).Select(r => r.text));
	}
}
