/*
 * Picks a bitmap font resource sized for the current screen height.
 */
using System;
using UnityEngine;

public class GameFont
{
	public static int GetSize()
	{
		int fontSize = 1;
		// Heights map to tiers 1 to 6; for example, 720 pixels gives tier 4.
		if(Screen.height < 320)
			fontSize = 1;
		else if(Screen.height < 480)
			fontSize = 2;
		else if(Screen.height < 600)
			fontSize = 3;
		else if(Screen.height < 800)
			fontSize = 4;
		else if(Screen.height < 1200)
			fontSize = 5;
		else 
			fontSize = 6;
		
		return fontSize;
	}
	
	public static Font LoadResource(String FontName)
	{
		int fontSize = GetSize();
	
		// Tries smaller tiers next: a name such as "Title" at tier 4 tries Title4 down to Title1,
		// then returns null.
		for(int i=fontSize;i>0;i--)
		{
			Font targetFont = (Font)Resources.Load(FontName + i.ToString());
			if(targetFont != null)
			{
				return targetFont;
			}
		}
		
		return null;
	}
}
