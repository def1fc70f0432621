using UnityEngine;  //Vector2, Texture2D, Color, GUI, GUIStyle, Rect, Screen, TextAnchor

// This class draws a bar in the menu system.  The bar's color is
// blended between two colors based on the value of dividing a reading
// by its maximum value.
public class MenuBar
{
    // Bar images
    protected Texture2D whiteTexture;

    // Values
    protected float borderSize;
    protected float minValue;
    protected float maxValue;

    // Colors
    protected Color borderColor;
    protected Color blackColor;
    protected Color tintColor0;
    protected Color tintColor1;

    // Bar text
    protected string labelText;
    protected GUIStyle labelStyle;

    // Optional background and border
    protected bool drawBackground;
    protected bool drawBorder;

    // Helper members
    protected Rect barOutsidePos;
    protected Rect barInsidePos;
    protected Rect labelTextPos;
    protected Rect backgroundPos;
    protected Color tintColor;
    protected float lastValue;
    protected float normalizedValue;

    protected Rect offsetPos;
    protected Rect displayPos;

    // Constructor.  Initializes all members.
    public MenuBar(
        Texture2D WhiteTexture, Rect Position,
        float BorderSize,
        float MinValue, float MaxValue,
        Color BorderColor, Color BlackColor, Color TintColor0, Color TintColor1,
        Rect TextPosition, TextAnchor TextAlign, string LabelText,
        Rect BgPosition, bool DrawBackground
        )
    {
        whiteTexture = WhiteTexture;

        borderSize = BorderSize;
        minValue = MinValue;
        maxValue = MaxValue;

        borderColor = BorderColor;
        blackColor = BlackColor;
        tintColor0 = TintColor0;
        tintColor1 = TintColor1;
        barOutsidePos = DisplayManager.GetDisplayRect(Position);

        // A border size of zero or less disables the border quad.
        drawBorder = BorderSize > 0f;
        
        // The inner bar is the outer rectangle shrunk by the border on each side, e.g. 100x20 with
        // border 2 gives 96x16 at offset (2,2).
        Position.x += BorderSize;
        Position.y += BorderSize;
        Position.width -= 2 * BorderSize;
        Position.height -= 2 * BorderSize;
        barInsidePos = DisplayManager.GetDisplayRect(Position);

	    // With a null label, labelText stays null and _DrawBar skips the label.
	    if (LabelText != null)
	    {
	        labelText = LabelText;
	        labelTextPos = DisplayManager.GetDisplayRect(TextPosition);
	    }
        labelStyle = new GUIStyle();
        labelStyle.font = MenuScreens.GetGUITextFont();
        labelStyle.alignment = TextAlign;
        labelStyle.normal.textColor = Color.white;

        drawBackground = DrawBackground;
        if (drawBackground)
            backgroundPos = DisplayManager.GetDisplayRect(BgPosition);

        // Starts the bar empty so normalizedValue and tintColor are valid before the first Draw.
        SetValue(minValue);

        displayPos = new Rect(0, 0, 0, 0);
    }
    
    public void SetLabelStyle(GUIStyle LabelStyle)
    {
		labelStyle = LabelStyle;
	}

    // Store the value, and draw the value at that value.
    public void Draw(float Value)
    {
        SetValue(Value);
        Draw();
    }

    // Draw the value using the last stored value.
    public void Draw()
    {
        Color orgColor = GUI.color;

        _DrawBar();
        
        //Put the text over the bar last (especially when it's inside the bar)
        GUI.color = Color.white;
        // Shows the fill as a whole percentage, e.g. normalized 0.456 prints "46".
        GUI.Label(_SetDisplayPos(barInsidePos), (normalizedValue * 100f).ToString("0"), labelStyle);

        GUI.color = orgColor;
    }

    // Draws the bar with provided text.
    public void Draw(string Text)
    {
        Color orgColor = GUI.color;

        _DrawBar();

        //Put the text over the bar last (especially when it's inside the bar)
        if (!string.IsNullOrEmpty(Text))
        {
			GUI.color = Color.white;
            GUI.Label(_SetDisplayPos(barInsidePos), Text, labelStyle);
        }

        GUI.color = orgColor;
    }
    
    // Draws the bar with provided text and color.
    public void Draw(string Text, Color TextColor)
    {
        Color orgColor = GUI.color;

        _DrawBar();

        //Put the text over the bar last (especially when it's inside the bar)
        if (!string.IsNullOrEmpty(Text))
        {
			GUI.color = TextColor;
            GUI.Label(_SetDisplayPos(barInsidePos), Text, labelStyle);
        }

        GUI.color = orgColor;
    }

    /// <summary>
    /// Alpha scales the current colors only for this draw; the originals are restored so fades do
    /// not accumulate across frames.
    /// </summary>
    public void DrawFadeBar(float Alpha)
    {
        Color orgColor = GUI.color;

        float border_alpha = borderColor.a;
        float black_alpha = blackColor.a;
        float tint_alpha = tintColor.a;

        borderColor.a *= Alpha;
        blackColor.a *= Alpha;
        tintColor.a *= Alpha;

        _DrawBar();

        borderColor.a = border_alpha;
        blackColor.a = black_alpha;
        tintColor.a = tint_alpha;

        GUI.color = orgColor;
    }

    public void SetValue(float Value)
    {
        lastValue = Value;
        // Maps Value into 0..1, e.g. min 0, max 200, value 50 gives 0.25; equal min and max divide
        // by zero.
        normalizedValue = ValleRa.Math.Misc.Clamp<float>(0.0f, 1.0f, (lastValue - minValue) / (maxValue - minValue));
        tintColor = Color.Lerp(tintColor0, tintColor1, normalizedValue);
    }
    
    // Draws quads for the border, the background, and
    // the bar at the current tint.
    protected void _DrawBar()
    {
        if (drawBackground)
            GUI.Box(_SetDisplayPos(backgroundPos), string.Empty);

        if (!string.IsNullOrEmpty(labelText))
            GUI.Label(_SetDisplayPos(labelTextPos), labelText, labelStyle);

        if (drawBorder)
        {
            GUI.color = borderColor;
            GUI.DrawTexture(_SetDisplayPos(barOutsidePos), whiteTexture);
        }

        GUI.color = blackColor;
        GUI.DrawTexture(_SetDisplayPos(barInsidePos), whiteTexture);

        GUI.color = tintColor;
        // The fill grows from the left edge in proportion to the normalized value.
        GUI.DrawTexture(_SetDisplayPos(new Rect(
            barInsidePos.x, barInsidePos.y,
            barInsidePos.width * normalizedValue, barInsidePos.height)
            ), whiteTexture);
    }
    
    public void SetOffsetPos(Rect Position)
    {
		offsetPos = Position;
    }
    
    /// <summary>
    /// Reuses one Rect field, so the returned value must be used before the next call.
    /// </summary>
    protected Rect _SetDisplayPos(Rect Position)
    {
		displayPos.x = Position.x + offsetPos.x;
		displayPos.y = Position.y + offsetPos.y;
		displayPos.width = Position.width;
		displayPos.height = Position.height;
		return displayPos;
	}
}
