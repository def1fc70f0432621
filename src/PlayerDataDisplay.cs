/*
 * Draws the player status HUD: a level icon with the level number, an experience bar, a key icon
 * with the key count and, optionally, a campaign panel with name, year or status text and five
 * progress stars. Layout is computed once in the constructor in reference units and converted
 * through DisplayManager. The level and key buttons animate on and off screen through Update,
 * FlyOnScreen and FlyOffScreen, and Draw follows their current positions each frame. Every Draw
 * reads PlayerData and CampaignManager afresh.
 */
using UnityEngine;
using System;
using ValleRa;
using ValleRa.Game;

public class PlayerDataDisplay
{
	public PlayerDataDisplay(Texture2D WhiteTexture, Texture2D LevelIcon, Texture2D LevelIconHi, Texture2D KeyIcon, Texture2D KeyIconHi, Texture2D Star, Texture2D StarEmpty,
		Texture2D StarShine, bool YearOnSameY, Texture2D GradientTexture)
	{
		Color colorFront0 = new Color(0.0f, 0.6f, 0.0f, 1.0f);
		Color colorFront1 = new Color(0.0f, 1.0f, 0.0f, 1.0f);
		Color colorBack = new Color(1.0f, 1.0f, 1.0f, 0.5f);
		Color colorBorder = new Color(0.0f, 0.0f, 0.0f, 0.35f);

		// Icons are 32 units; the half-height bar starts at x 21, the icon centre, and y 13, so
		// its 16-unit height is centred on the icon's centre at 21.
		float size = 32;
		float ySize = 0.5f * size;
		float xPos = 5 + 0.5f * size;
		float yPos = 5 + 0.5f * (size - ySize);
		float width = 120;

		// Experience point bar
		Rect barPos = new Rect(xPos, yPos, width, ySize);
		Rect barBorderPos = barPos;
		// The bar's range is 0..1; Draw supplies progress as a fraction.
		experiencePointBar = new MenuBar(WhiteTexture, barPos, 2, 0.0f, 1.0f, colorBack, colorBorder, colorFront0, colorFront1, barBorderPos, TextAnchor.MiddleCenter, null, barBorderPos, false);

		playerLevelButton = new MenuButton(LevelIcon, null, size, size, TextAnchor.MiddleCenter, new Spring2D.Point2(5 + 0.5f * size, 5 + 0.5f * size));
		// Placed at the bar's right end, x 21 + 120 = 141.
		playerKeyButton = new MenuButton(KeyIcon, null, size, size, TextAnchor.MiddleLeft, new Spring2D.Point2(5 + 0.5f * size + width, 5 + 0.5f * size));

		playerLevelButton.ExtendOffScreenPosToClearHeight();
		
		// The campaign panel is 190 units wide.
		float yearWidth = width + 70;
		
		rectOffset = new Rect(0, 0, 0, 0);

		rectKeyNum = new Rect(0, 0, size, size);
		rectYear = DisplayManager.GetDisplayRect(new Rect(0, 0, yearWidth, size));
		
		float width0 = 15;
		float height = 15;

		// Stars are 15 units wide but spaced 14, so neighbours overlap by one unit.
		starSpacing = DisplayManager.GetPositionX(width0 - 1);

		rectStar = DisplayManager.GetDisplayRect(new Rect(0, 0, width0, height));

		keyNumOffset = DisplayManager.GetPositionX(6.4f);

		yearOnSameY = YearOnSameY;
		gradientTexture = GradientTexture;
		yearBgOffset = DisplayManager.GetPositionX(5.0f);

		// Either below the level icon (one icon height down) or on its row to the right, 120 +
		// 51.2 = 171.2 units across and 8 down.
		if(!YearOnSameY)
		{
			yearOffsetX = DisplayManager.GetPositionX(0.06f * size);
			yearOffsetY = DisplayManager.GetPositionY(1.0f * size);
		}
		else
		{
			yearOffsetX = DisplayManager.GetPositionX(width + 1.6f * size);
			yearOffsetY = DisplayManager.GetPositionY(0.25f * size);
		}

		// Right-aligns the five stars: 190 - 5 * 14 - 6 = 114 units from the panel's left.
		starOffsetX = DisplayManager.GetPositionX(yearWidth - 5.0f * (width0 - 1) - 6);
		starOffsetY = 0;

		starTexture = Star;
		starEmptyTexture = StarEmpty;
		starShineTexture = StarShine;
	}

	public void Update()
	{
		playerLevelButton.Update();
		playerKeyButton.Update();
	}

	public void FlyOnScreen()
	{
		playerLevelButton.FlyOnScreen();
		playerKeyButton.FlyOnScreen();
	}

	public void FlyOffScreen()
	{
		playerLevelButton.FlyOffScreen();
		playerKeyButton.FlyOffScreen();
	}
	
	#region Key functions
	public void FlyKeyOnScreen()
	{
		playerKeyButton.FlyOnScreen();
	}
	
	public void FlyKeyOffScreen()
	{
		playerKeyButton.FlyOffScreen();
	}
	#endregion

	public bool IsOffScreen()
	{
		// Only the key button is checked.
		return(playerKeyButton.IsOffScreen());
	}

	public bool Draw(AircraftData pCurrentAircraftData)
	{
		if(textStyle == null)
		{
			textStyle = new GUIStyle();
			textStyle.font = MenuScreens.GetGUITitleFont();
			textStyle.alignment = TextAnchor.MiddleCenter;
			textStyle.normal.textColor = Color.black;
		}

		if(yearStyle == null)
		{
			yearStyle = new GUIStyle();
			yearStyle.font = MenuScreens.GetGUITitleFont();
			yearStyle.alignment = TextAnchor.UpperLeft;
			yearStyle.normal.textColor = Color.green;
		}

		// Progress within the current level, e.g. base 1000, step 500 and experience 1250 give 250
		// / 500 = 0.5 and the label 1250/1500; a negative remainder clamps to 0.
		int baseExp = PlayerData.GetTotalExpForLastLevel();
		int deltaExp = PlayerData.GetDeltaExpForNextLevel();
		int barExp = PlayerData.Experience - baseExp;

		if(barExp < 0)
			barExp = 0;

		// The bar follows the level button's spring offset so both slide together.
		Vector2 offsetPos = playerLevelButton.GetOffsetPos();
		rectOffset.x = offsetPos.x;
		rectOffset.y = offsetPos.y;

		experiencePointBar.SetOffsetPos(rectOffset);

		// Level 100 and above is treated as the maximum, with an empty bar.
		if(PlayerData.Level < 100)
		{
			experiencePointBar.SetValue(Convert.ToSingle(barExp) / Convert.ToSingle(deltaExp));
			experiencePointBar.Draw(PlayerData.Experience.ToString() + "/" + (baseExp + deltaExp).ToString());
		}
		else
		{
			experiencePointBar.SetValue(0.0f);
			experiencePointBar.Draw("(at max level)");
		}

		playerLevelButton.DrawButton(false, false);
		Rect level = playerLevelButton.GetDisplayRect();		
		textStyle.alignment = TextAnchor.MiddleCenter;
		GUI.Label(level, PlayerData.Level.ToString(), textStyle);

		playerKeyButton.DrawButton(false, false);

		Rect key = playerKeyButton.GetDisplayRect();

		// The count label is the key icon's rect shifted 6.4 units left.
		rectKeyNum.x = key.x - keyNumOffset;
		rectKeyNum.y = key.y;
		rectKeyNum.width = key.width;
		rectKeyNum.height = key.height;

		GUI.Label(rectKeyNum, PlayerData.NumKeys.ToString(), textStyle);

		// The campaign panel needs both an aircraft and a star texture.
		if(pCurrentAircraftData != null && starTexture != null)
		{
			rectYear.x = level.x + yearOffsetX;
			rectYear.y = level.y + yearOffsetY;

			if(gradientTexture != null)
			{
				GUI.DrawTexture(rectYear, gradientTexture, ScaleMode.StretchToFill);

				// Text is inset 5 units from the gradient's edge.
				rectYear.x += yearBgOffset;
			}

			float dY = DisplayManager.GetPositionY(15);

			bool campaignFinished = CampaignManager.IsCampaignFinished();
			
			bool campaignProgressing = false;
			bool campaignProgressFailed = false;
			
			int savedCurrentYear = PlayerData.CurrentYear;

			// Finished gives green (Finished); progress allowed and aircraft year at or below the
			// current year gives green with stars; an allowed but newer aircraft gives faded red
			// with the year and no stars; progress not allowed gives faded red with the purchase
			// text.
			if(!campaignFinished)
			{
				if(CampaignManager.IsCampaignProgressAllowed())
				{
					if(pCurrentAircraftData != null && pCurrentAircraftData.Year <= savedCurrentYear)
						campaignProgressing = !campaignFinished;
				}
				else
					campaignProgressFailed = true;
			}

			if(campaignProgressing || campaignFinished)
				yearStyle.normal.textColor = Color.green;
			else
			{
				Color paymentColor = Color.red;
				// Red with alpha 0.6.
				Color fadedColor = new Color(paymentColor.r, Color.red.g, Color.red.b, 0.6f);

				yearStyle.normal.textColor = fadedColor;
			}

			GUI.Label(rectYear, "Campaign: " + CampaignManager.CurrentCampaign.DisplayName, yearStyle);
			
			// The second label goes 15 units lower, or one panel width to the right on the same
			// row.
			if(!yearOnSameY)
				rectYear.y += dY;
			else
				rectYear.x += rectYear.width;

			if(campaignFinished)
				GUI.Label(rectYear, "(Finished)", yearStyle);
			else if(campaignProgressFailed)
				GUI.Label(rectYear, "(make a purchase to continue)", yearStyle);
			else
			{
				GUI.Label(rectYear, "Current Year: " + savedCurrentYear.ToString(), yearStyle);
	
				if(campaignProgressing)
				{
					rectStar.x = rectYear.x + starOffsetX;
					rectStar.y = rectYear.y + starOffsetY;

					// YearProgress sets the filled count, e.g. 3 gives three filled and two empty
					// stars; 5 or more fills all five.
					int finalWhole = PlayerData.YearProgress;

					for(int i = 0; i < 5; i++)
					{
						if(i < finalWhole)
							GUI.DrawTexture(rectStar, starTexture);
						else
							GUI.DrawTexture(rectStar, starEmptyTexture);

						rectStar.x += starSpacing;
					}
				}
			}
		}

		// Always returns false.
		return(false);
	}

	private MenuBar experiencePointBar;
	private GUIStyle LoadingTextStyle;

	private MenuButton 	playerLevelButton;
	private MenuButton 	playerKeyButton;

	private GUIStyle 	textStyle;
	private GUIStyle	yearStyle;

	private Rect		rectOffset;
	private Rect		rectKeyNum;
	private Rect		rectYear;
	private Rect		rectStar;

	private float		keyNumOffset;

	private float		yearOffsetX;
	private float		yearOffsetY;

	private float		starOffsetX;
	private float		starOffsetY;

	private Texture2D	starTexture;
	private Texture2D	starEmptyTexture;
	private Texture2D	starShineTexture;
	private Texture2D	gradientTexture;

	private float		yearBgOffset;

	private float		starSpacing;

	private bool		yearOnSameY;
}
