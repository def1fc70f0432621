/*
 * Horizontal touch slider drawn with immediate-mode GUI: a border rectangle, a black inner bar, a
 * fill whose width and tint follow the normalized value, and a thumb icon centred on the fill
 * edge. Positions are given in reference units and converted to screen pixels once in the
 * constructor. Draw(float) reads touches at most once per frame, maps the touch x inside the inner
 * bar to 0..1, converts that back to the min..max range and returns it. The static TouchOnSlider
 * flag is shared by every slider so a drag begun on one is not taken over by another.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class MenuSlider
{
	/// <summary>
	/// Static, so one flag is shared by all slider instances.
	/// </summary>
	public static bool TouchOnSlider;

	private Texture2D 	iconTexture;
	private Texture2D 	iconTextureHi;
	private float 		iconWidth;
	private float 		iconHeight;

	private Texture2D 	whiteTexture;

	private float 		minValue;
	private float 		maxValue;

	private Color 		borderColor;

	private Color 		blackColor;

	private Color 		tintColor0;

	private Color 		tintColor1;

	private Rect		thumbRect;

	private Rect		barOutsidePos;
	private Rect		barInsidePos;

	private Color 		tintColor;
	
	private float		lastValue;
	private float		normalizedValue;

	private int			lastFrameCount = 0;

	public MenuSlider(Texture2D Icon, Texture2D IconHi, float IconWidth, float IconHeight, Texture2D WhiteTexture, Rect Position, float BorderSize, float MinValue, float MaxValue, Color BorderColor, Color BlackColor, Color TintColor0, Color TintColor1)
	{
		iconTexture = Icon;
		iconTextureHi = IconHi;
		iconWidth = IconWidth;
		iconHeight = IconHeight;

		whiteTexture = WhiteTexture;

		minValue = MinValue;
		maxValue = MaxValue;

		borderColor = BorderColor;
		
		blackColor = BlackColor;

		tintColor0 = TintColor0;

		tintColor1 = TintColor1;

		// The outer rect is Position itself; the inner rect shrinks by BorderSize on each side,
		// e.g. 100 wide with border 2 gives 96 wide starting 2 units in.
		barOutsidePos = DisplayManager.GetDisplayRect(Position);
	
		Position.x += BorderSize;
		Position.y += BorderSize;
		Position.width -= 2.0f * BorderSize;
		Position.height -= 2.0f * BorderSize;
		
		barInsidePos = DisplayManager.GetDisplayRect(Position);

		thumbRect.width = DisplayManager.GetPositionX(iconWidth);
		thumbRect.height = DisplayManager.GetPositionY(iconHeight);

		// Starts at minValue, so the fill is empty and the thumb sits at the left end.
		SetValue(minValue);
	}

	public bool isPressed
	{
		get; private set;
	}

	public bool HitTest(Vector2 ScreenPos)
	{
		return(ScreenPos.x >= barOutsidePos.x && ScreenPos.x <= (barOutsidePos.x + barOutsidePos.width) &&
			ScreenPos.y >= barOutsidePos.y && ScreenPos.y <= (barOutsidePos.y + barOutsidePos.height));
	}

	/// <summary>
	/// Returns Value unchanged unless this slider is pressed; the first pressed touch sets the
	/// value and ends the loop.
	/// </summary>
	public float _UpdateTouch(float Value)
	{
		float final = Value;

		if(Input.touchCount > 0)
		{
			foreach(Touch touch in Input.touches)
			{
				if(isPressed)
				{
					// Reset when we release the touch
					if(touch.phase == TouchPhase.Ended)
					{
						TouchOnSlider = false;
						isPressed = false;
					}
				}

				// Touch positions have their origin at the bottom left and GUI rects at the top
				// left, so y is flipped before the hit test.
				Vector2 touchPos = new Vector2(touch.position.x, Screen.height - touch.position.y);
				
				if(HitTest(touchPos))
				{
					// Make sure the touch is a new press (the slider detection wasn't active before on another slider)
					if(!TouchOnSlider || touch.phase == TouchPhase.Began)
					{
						isPressed = true;
						TouchOnSlider = true;
					}
				}

				if(isPressed)
				{
					// Example: inner bar at x 100, width 200, touch at x 250 gives 0.75; touches
					// beyond either end clamp to 0 or 1.
					final = SetNormalizedValue(Misc.Clamp<float>(0, 1, (touchPos.x - barInsidePos.x) / barInsidePos.width));
					break;
				}
			}
		}
		else
		{
			// With no touches at all, both this slider and the shared flag are released.
			isPressed = false;
			TouchOnSlider = false;
		}

		return(final);
	}

	public float Draw(float Value)
	{
		float final = Value;
	
		// Only try to read the touch info once
		if(!MenuScreens.ButtonsDisabled && Time.frameCount != lastFrameCount)
		{
			final = _UpdateTouch(Value);
			
			lastFrameCount = Time.frameCount;
		}
		
		// Recomputing only on change also picks up a new Value passed by the caller while the
		// slider is not being dragged.
		if(lastValue != final)
			SetValue(final);

		Draw();
		
		return(final);
	}

	public void Draw()
	{
		Color oldColor = GUI.color;

		GUI.color = borderColor;
		GUI.DrawTexture(barOutsidePos, whiteTexture);

		GUI.color = blackColor;
		GUI.DrawTexture(barInsidePos, whiteTexture);

		GUI.color = tintColor;
		GUI.DrawTexture(new Rect(barInsidePos.x, barInsidePos.y, barInsidePos.width * normalizedValue, barInsidePos.height), whiteTexture);

		GUI.color = oldColor;
		
		if(isPressed)
			GUI.DrawTexture(thumbRect, iconTextureHi);
		else
			GUI.DrawTexture(thumbRect, iconTexture);
	}

	public void SetValue(float Value)
	{
		lastValue = Value;
		// Example: range 0..2 and value 1 give 0.5, which halves the fill and tints it midway
		// between the two colours.
		normalizedValue = Misc.Clamp<float>(0, 1, (lastValue - minValue) / (maxValue - minValue));
		tintColor = Color.Lerp(tintColor0, tintColor1, normalizedValue);
		_SetRect();
	}

	public float SetNormalizedValue(float NormalizedValue)
	{
		normalizedValue = NormalizedValue;
		tintColor = Color.Lerp(tintColor0, tintColor1, normalizedValue);
		// Inverse of SetValue: 0.5 in a range of 0..2 gives 1.
		lastValue = normalizedValue * (maxValue - minValue) + minValue;

		_SetRect();

		return(lastValue);
	}

	protected void _SetRect()
	{
		// Centres the thumb horizontally on the fill edge and vertically on the bar.
		thumbRect.x = barInsidePos.x + barInsidePos.width * normalizedValue - 0.5f * DisplayManager.GetPositionX(iconWidth);
		thumbRect.y = barInsidePos.y + barInsidePos.height * 0.5f - 0.5f * DisplayManager.GetPositionY(iconHeight);
	}
}
