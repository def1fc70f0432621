/*
 * Timed pop-up that slides vertically via a Spring1D. The constructor places it below the 320-unit
 * screen, targets the centred position and disables menu buttons. Update must run every frame:
 * after DisplayTime seconds, or a touch seen in OnGUI, it targets above the screen, and once it is
 * off screen or the spring stops it releases its style, spring and text, re-enables buttons and
 * returns true. An empty or null message leaves every field unset.
 */
using UnityEngine;
using ValleRa;

public class MessageBox
{
	public MessageBox(string Message, float width, float height, float DisplayTime, Color TextColor, bool LeftAlign)
	{
		if(!string.IsNullOrEmpty(Message))
		{
			if(boxPosY == null)
				boxPosY = new Spring1D(0.0f, MenuScreens.SpringData);

			movingOffScreen = false;
			changedPos = true;

			currentMessage = Message;
			displayTime = DisplayTime;
			timer = 0.0f;
			
			color = TextColor;
			
			// Centres horizontally in the 480-wide reference space, e.g. width 300 gives x 90.
			displayRect.x = DisplayManager.GetPositionX(0.5f * (480.0f - width));
			displayRect.y = DisplayManager.GetPositionY(320.0f);
			displayRect.width = DisplayManager.GetPositionX(width);
			displayRect.height = DisplayManager.GetPositionY(height);

			textRect = displayRect;
			textRect.x += DisplayManager.GetPositionX(5);
			textRect.width -= 2.0f * DisplayManager.GetPositionX(5);
			
			// Example: height 100 gives a centred top of 110 and an exit target of -100, fully
			// above the screen.
			onScreenY = 0.5f * (320.0f - height);
			offScreenY = -height;

			leftAlign = LeftAlign;
			
			// Starts with its position just below the bottom edge so it visibly slides in.
			boxPosY.SetPosition(320.0f + 0.5f * height);

			FlyOnScreen();

			MenuScreens.DisableAllButtons();
		}
	}
	
	public bool Update()
	{
		bool done = false;

		if(!movingOffScreen)
		{
			timer += Time.deltaTime;
			if(timer > displayTime)
				FlyOffScreen();
		}

		// True when the spring was moving before or after this step, so OnGUI recomputes the rect.
		changedPos = boxPosY.IsStopped() == false;

		boxPosY.Update(Time.deltaTime);

		if(boxPosY.IsStopped() == false)
			changedPos = true;

		if(movingOffScreen)
		{
			// A stopped spring also ends the box, so it finishes even if the rect never leaves the
			// screen.
			if(IsOffScreen() || boxPosY.IsStopped())
			{
				textStyle.font = null;
				textStyle = null;
				boxPosY = null;
				currentMessage = null;

				MenuScreens.EnableAllButtons();

				done = true;
			}
		}

		return(done);
	}
	
	public void OnGUI()
	{
		// Built on the first OnGUI call and reused until Update releases it.
		if(textStyle == null)
		{
			textStyle = new GUIStyle();
			textStyle.font = MenuScreens.GetGUITitleFont();
			if(!leftAlign)
				textStyle.alignment = TextAnchor.MiddleCenter;
			else
				textStyle.alignment = TextAnchor.MiddleLeft;
			textStyle.normal.textColor = color;
			textStyle.wordWrap = true;
		}

		if(changedPos)
		{
			displayRect.y = DisplayManager.GetPositionY(boxPosY.GetPosition());
			textRect.y = displayRect.y;
		}

		Color oldColor = GUI.contentColor;

		GUI.contentColor = color;

		GUI.Box(displayRect, string.Empty);
		GUI.Label(textRect, currentMessage, textStyle);

		GUI.contentColor = oldColor;

		// Any touch dismisses the box before its timer runs out.
		if(!movingOffScreen && Input.touchCount > 0)
			FlyOffScreen();
	}

	public bool IsOffScreen()
	{
		return(displayRect.x + displayRect.width <= 0 || displayRect.x >= Screen.width 
			|| displayRect.y + displayRect.height <= 0 || displayRect.y >= Screen.height);
	}
	
	public void FlyOnScreen()
	{
		boxPosY.SetTargetX(onScreenY);
	}
	
	public void FlyOffScreen()
	{
		boxPosY.SetTargetX(offScreenY);
		movingOffScreen = true;
	}

	private float timer, displayTime;

	private Spring1D boxPosY;

	private Rect displayRect;
	private Rect textRect;

	private string currentMessage;

	private float onScreenY, offScreenY;

	private bool movingOffScreen;
	private bool changedPos;

	private GUIStyle textStyle;
	private Color color;

	private bool leftAlign;
}
