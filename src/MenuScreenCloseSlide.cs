using UnityEngine;  //Rect, Texture2D, GUI, Screen, ScaleMode
	
public class MenuScreenCloseSlide
{
	// We don't want to slide shut too fast at low framerates.  This has the added benefit of
	// slide speeds becoming smoother at the cost of transition accuracy with a lower framerate.
	private const float MinDeltaT = 0.1f;
	
	// Behavior
	private Spring1D closeScreenPosY;
	
	// Helpers
	private Rect closeScreenRect;
	private Texture2D closeTex;
	private bool slideUp;
	
	// Constructor.  Initializes all members.
	public MenuScreenCloseSlide(Texture2D CloseTexture, bool SlideUp)
	{		
		// The panel slides 320 layout units, the full layout height.
		float distance = 320.0f;
		float dampening = 11.0f;
		Spring1D.Constants Constants = new Spring1D.Constants(
			/* spring */ 60.0f,
			/* damping */ dampening,
			/* maxArea */ 2000.0f,
			/* barrier1Area */ 10.0f,
			/* barrier2Area */ 2000.0f
		);
		
		// Spring starts at -320 and targets 0, so the panel drops in from above.
		closeScreenPosY = new Spring1D(-distance, 0f, 0f, Constants);
		closeScreenRect = new Rect(0, 0, Screen.width, Screen.height);
		
		slideUp = SlideUp;
		
		// Sliding up starts below the screen at 320 instead, still targeting 0.
		if(slideUp)
			closeScreenPosY.SetPosition(distance);
		
		closeTex = CloseTexture;
	}
	
	// Retrieves if the screen transition is complete.
	public bool Closed
	{
		get; private set;
	}
	
	// Increments the screen transition appropriately from delta time.
	public void Update(float DeltaT)
	{
		// Caps the step at 0.1 s so a slow frame cannot jump past the target.
		float deltaT = DeltaT <= MinDeltaT ? DeltaT : MinDeltaT;
		
		closeScreenPosY.Update(deltaT);
		// Closed is true once the position reaches or passes 0 from the starting side.
		if(slideUp)
			Closed = closeScreenPosY.GetPosition() <= closeScreenPosY.GetTargetX();
		else
			Closed = closeScreenPosY.GetPosition() >= closeScreenPosY.GetTargetX();	
	}
	
	// Draws the close slide screen.
	public void OnGUI()
	{
		if(closeTex != null)
		{
			if(this.Closed)
			{
				// Snaps to y = 0 once closed, hiding any spring overshoot.
				closeScreenRect.y = 0;
			}
			else
			{
				closeScreenRect.y = DisplayManager.GetPositionY(closeScreenPosY.GetPosition());
			}
			
			GUI.DrawTexture(closeScreenRect, closeTex, ScaleMode.StretchToFill, false);
		}
	}
}
