/*
 * Shows mission time as a bar beside a timer icon button. Display moves the bar to the button's
 * animated offset each call, so both fly on and off together. The bar's fill is elapsed time over
 * missionLength. Under 10 seconds the text turns red and pulses each second.
 */
using UnityEngine;

public class GameHUD_Timer
{
	MenuBar timerBar;
	MenuButton timerButton;

	public GameHUD_Timer()
	{
		FlightEngine flightEngine = GameEngine.Flight;

		Color barBackgroundColor = new Color(0f, 0.6f, 0f, 1f);
		Color barColor = new Color(0f, 1f, 0f, 1f);
		Color emptyColor = new Color(1f, 1f, 1f, 0.5f);
		Color fullOutlineColor = new Color(0f, 0f, 0f, 0.25f);

		float iconSize = 32f;
		float timerSize = 0.5f * iconSize;
		float barPosX = 48;
		float barPosY = 5 + 0.5f * (iconSize - timerSize);
		float barWidth = 120;
		Rect barRect = new Rect(barPosX, barPosY, barWidth, timerSize);
		Rect blockRect = barRect;

		float buttonPosX = 5 + 0.5f * iconSize + barWidth;
		float buttonPosY = 5 + 0.5f * iconSize;

		timerBar = new MenuBar(
			flightEngine.HUD_WhiteTexture, barRect, 2,
			0f, 1f, emptyColor, fullOutlineColor,
			barBackgroundColor, barColor, blockRect, TextAnchor.MiddleCenter,
			null, blockRect, false);
		timerButton = new MenuButton(
			flightEngine.HUD_TimerIcon, null, iconSize, iconSize, TextAnchor.MiddleCenter,
			new Spring2D.Point2(buttonPosX, buttonPosY));
		timerButton.ExtendOffScreenPosToClearHeight();
	}

	public void FixedUpdate()
	{
		timerButton.Update();
	}

	public void FlyOffScreen()
	{
		timerButton.FlyOffScreen();
	}

	public void FlyOnScreen()
	{
		timerButton.FlyOnScreen();
	}

	public bool IsOffScreen()
	{
		return timerButton.IsOffScreen();
	}

	public void Display()
	{
		if(GameHUD.HUDStyle == null)
			return;

		GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;
		timerBar.SetLabelStyle(GameHUD.HUDStyle);

		// The button's current animated offset becomes the bar's offset, keeping the bar attached
		// to the icon.
		Vector2 pos = timerButton.GetOffsetPos();
		Rect rect = new Rect(pos.x, pos.y, 0, 0);

		double time = GameEngine.Mission.GetTime();
		timerBar.SetOffsetPos(rect);
		// For example, 90 s into a 300 s mission gives a value of 0.3.
		timerBar.SetValue((float) (time / GameEngine.Mission.missionLength));

		Color textOverlayColor = Color.white;
		// The alpha is the fractional second: 7.3 gives 0.3, so the red text fades in over each
		// second and then resets.
		if(time < 10f) {
			double part = (time - System.Math.Floor(time));
			textOverlayColor = Color.red;
			textOverlayColor.a = (float) part;
		}

		timerBar.Draw(GameEngine.Mission.GetTimeString(), textOverlayColor);
	}
}
