/*
 * Uses a MenuSlider with range 0 to 2 as an on/off switch: false maps to 0, true to 2, and a
 * slider value of 1 or more reads as on.
 */
using UnityEngine;
using ValleRa;

public class MenuSliderToggle
{
	private const float MinValue = 0.0f;
	private const float MaxValue = 2.0f;

	private MenuSlider slider;
	private float curValue;

	public MenuSliderToggle(Texture2D Icon, Texture2D IconHi, float IconWidth, float IconHeight, Texture2D WhiteTexture, Rect Position, float BorderSize,
		Color BorderColor, Color BlackColor, Color TintColor0, Color TintColor1)
	{
		slider = new MenuSlider(Icon, IconHi, IconWidth, IconHeight, WhiteTexture, Position, BorderSize, MinValue, MaxValue, BorderColor, BlackColor, TintColor0, TintColor1);
	}

	public bool HitTest(Vector2 ScreenPos)
	{
		return(slider.HitTest(ScreenPos));
	}

	public bool Draw(bool Value)
	{
		float setValue = (Value == false ? MinValue : MaxValue);

		// While dragging, the slider's own last value is fed back so the bool input does not snap
		// the thumb to an end; after release, the bool returned here snaps it to 0 or 2, e.g. a
		// drag to 1.3 returns true.
		if(slider.isPressed)
			setValue = curValue;

		curValue = slider.Draw(setValue);

		return(curValue >= 1.0f);
	}
}
