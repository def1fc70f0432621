using UnityEngine; //Rect, Color, Texture2D, GUI, ScaleMode, Screen
	
public class MenuScreenOpenFader
{
    // We don't want to fade too fast at low framerates.  This has the added benefit of
    // making the fade smoother at the cost of transition accuracy with a lower framerate.
    private const float MinDeltaT = 0.1f;
    
    const float FadeTime = 1.0f;
    private float Timer;

    // Helper
    private Color fade_color;
    
    // Constructor.  Initializes all members.
    public MenuScreenOpenFader()
    {
        Timer = 0f;
        
        fade_color = Color.black;
        fade_color.a = 1.0f;
        // The overlay covers the screen size at construction and does not follow later resolution
        // changes.
        bgRect = new Rect(0, 0, Screen.width, Screen.height);
    }

    // Increments the screen transition appropriately from delta time.
    // Returns true if the fade is complete.
    public bool Update(float DeltaT)
    {
        // Caps each step at 0.1 s, so a fade takes at least ten updates.
        float deltaT = DeltaT <= MinDeltaT ? DeltaT : MinDeltaT;

        Timer += deltaT;
        // Alpha drops linearly from 1 to 0 over one second; after that it goes negative.
        fade_color.a = 1.0f - (Timer/FadeTime);
        return Timer >= FadeTime;
    }

    // Draws the fade in screen overlay.
    Rect bgRect;
	public void OnGUI()
	{
        Color orgColor = GUI.color;
        GUI.color = fade_color;
        GUI.DrawTexture(bgRect, MenuScreens.WhiteTexture, ScaleMode.StretchToFill, true);
        GUI.color = orgColor;
	}
}
