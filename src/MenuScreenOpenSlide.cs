using UnityEngine;  //Rect, Texture2D, GUI, Screen, ScaleMode

public class MenuScreenOpenSlide
{
	// We don't want to slide too fast at low framerates.  This has the added benefit of
	// slide speeds becoming smoother at the cost of transition accuracy with a lower framerate.
	private const float MinDeltaT = 0.1f;
	
	// Behavior
	private Spring1D openScreenPosX;
	
	// Helpers
	private Rect openScreenRect;
	private Texture2D openTex;
	
	// Constructor.  Initializes all members.
	public MenuScreenOpenSlide(Texture2D OpenTexture)
	{		
		// The panel slides 480 layout units, the full layout width.
		float distance = 480.0f;
		float dampening = 11.0f;
		Spring1D.Constants Constants = new Spring1D.Constants(
			/* spring */ 60.0f,
			/* damping */ dampening,
			/* maxArea */ 1340.0f,
			/* barrier1Area */ 10.0f,
			/* barrier2Area */ 1340.0f
		);
		
		// Spring starts at 0 and targets 480, so the texture slides off to the right.
		openScreenPosX = new Spring1D(0.0f, 0.0f, distance, Constants);
		openScreenRect = new Rect(0, 0, Screen.width, Screen.height);
		
		openTex = OpenTexture;
	}
	
	// Increments the screen transition appropriately from delta time.
	// Returns true if the slide is complete.
	public bool Update(float DeltaT)
	{
		float deltaT = DeltaT <= MinDeltaT ? DeltaT : MinDeltaT;
		
		openScreenPosX.Update(deltaT);
		// Complete once the position reaches 480 or overshoots it.
		return openScreenPosX.GetPosition() >= openScreenPosX.GetTargetX();
	}
	
	// Draws the slide screen.
	public void OnGUI()
	{
	    openScreenRect.x = DisplayManager.GetPositionX(openScreenPosX.GetPosition());

        // Assumes openTex is not null; there is no check here, unlike the close slide.
        GUI.DrawTexture(openScreenRect, openTex, ScaleMode.StretchToFill, false);
	}
    public Rect GetDisplayRect()
    {
        return openScreenRect;
    }
}
