/*
 * A menu level with four sliders and two toggles, each stored under its own GameOptions key. Every
 * OnGUI pass draws each control with the current value and writes the result back into
 * GameOptions. The volume and sensitivity values go through _Set, which stores the value under its
 * key and also returns it. The back button returns to the main screen, and Leave saves the options
 * on the way out.
 */
using UnityEngine;

/// <summary>
/// The settings GameOptions keeps: sound and music volume, pitch and roll sensitivity, the year
/// limit and the full list. Each change is written at once and in force at once.
/// </summary>
public class OptionsScreen : MenuScreen
{
	private MenuButton backButton;
	private MenuSlider soundSlider;
	private MenuSlider musicSlider;
	private MenuSlider pitchSlider;
	private MenuSlider rollSlider;
	private MenuSliderToggle yearLimitToggle;
	private MenuSliderToggle fullListToggle;

	protected override void Start()
	{
		base.Start();
		backButton = AddButton("ButtonBack", TextAnchor.LowerLeft, MenuScreens.ButtonAlignLeftX, MenuScreens.ButtonAlignBottomY);
		soundSlider = _Slider(0, 0, 1);
		musicSlider = _Slider(1, 0, 1);
		pitchSlider = _Slider(2, 0.5f, 1.5f);
		rollSlider = _Slider(3, 0.5f, 1.5f);
		yearLimitToggle = new MenuSliderToggle(Load("SliderThumb"), Load("SliderThumbHi"), 24, 24, MenuScreens.WhiteTexture, _Row(4, 60), 2,
			Color.white, Color.black, Color.red, Color.green);
		fullListToggle = new MenuSliderToggle(Load("SliderThumb"), Load("SliderThumbHi"), 24, 24, MenuScreens.WhiteTexture, _Row(5, 60), 2,
			Color.white, Color.black, Color.red, Color.green);
	}

	/// <summary>
	/// Each row is 28 units below the one before, starting at 80. For example, row 4 gives y = 80 +
	/// 112 = 192, which is the y of the year-limit label in DrawScreen.
	/// </summary>
	private static Rect _Row(int Row, float Width)
	{
		return new Rect(240, 80 + 28 * Row, Width, 20);
	}

	private MenuSlider _Slider(int Row, float Min, float Max)
	{
		// Sliders are 180 wide and sit right of the labels at x 240; the toggles use the same rows
		// but are 60 wide.
		return new MenuSlider(Load("SliderThumb"), Load("SliderThumbHi"), 24, 24, MenuScreens.WhiteTexture, _Row(Row, 180), 2, Min, Max,
			Color.white, Color.black, Color.red, Color.green);
	}

	protected override void DrawScreen()
	{
		Label(60, 80, 170, 20, "Sound volume " + GameOptions.SoundVolume.ToString("0.00"));
		Label(60, 108, 170, 20, "Music volume " + GameOptions.MusicVolume.ToString("0.00"));
		Label(60, 136, 170, 20, "Pitch sensitivity " + GameOptions.PitchScale.ToString("0.00"));
		Label(60, 164, 170, 20, "Roll sensitivity " + GameOptions.RollScale.ToString("0.00"));
		Label(60, 192, 170, 20, "No year limit: " + (GameOptions.GetBool(GameOptions.DisableYearLimitKey) ? "on" : "off"));
		Label(60, 220, 170, 20, "Full aircraft list: " + (GameOptions.GetBool(GameOptions.DisplayFullListKey) ? "on" : "off"));

		GameOptions.SoundVolume = _Set(GameOptions.SoundVolumeKey, soundSlider.Draw(GameOptions.SoundVolume));
		// Music is handled apart from the others so the volume is stored and the playing music is
		// updated only when the slider value has changed.
		float music = musicSlider.Draw(GameOptions.MusicVolume);
		if(music != GameOptions.MusicVolume)
		{
			GameOptions.MusicVolume = _Set(GameOptions.MusicVolumeKey, music);
			MenuMusic.SetVolume(1);
		}
		GameOptions.PitchScale = _Set(GameOptions.GyroSensitivityPitchKey, pitchSlider.Draw(GameOptions.PitchScale));
		GameOptions.RollScale = _Set(GameOptions.GyroSensitivityRollKey, rollSlider.Draw(GameOptions.RollScale));
		// The toggles are written back on every pass, whether or not they changed.
		GameOptions.SetBool(GameOptions.DisableYearLimitKey, yearLimitToggle.Draw(GameOptions.GetBool(GameOptions.DisableYearLimitKey)));
		GameOptions.SetBool(GameOptions.DisplayFullListKey, fullListToggle.Draw(GameOptions.GetBool(GameOptions.DisplayFullListKey)));

		if(backButton.DrawButton(true, false))
			Leave(MenuScreens.MainScreenLevel);
	}

	/// <summary>
	/// Returns Value unchanged, so the caller can store the value and assign it in one expression.
	/// </summary>
	private static float _Set(string Key, float Value)
	{
		GameOptions.SetFloat(Key, Value);
		return Value;
	}
}
