/*
 * Fades the screen to black and the audio listener to silence before quitting. Update runs each
 * frame and returns true once quitting may go ahead, while OnGUI draws the texture over the whole
 * screen tinted with the current alpha.
 */
using UnityEngine;
using ValleRa.Math;

//when we need to quit the game, we need to fade into black
public class GameExitFader
{
	private const float MinDeltaT = 0.1f;
	private const float FadeTime = 0.3f;

	private float Timer;
	private Color fade_color;
	private Rect bgRect;
	private Texture2D tex;
	
	private int endCounter;
	
	public GameExitFader(Texture2D blankTex)
	{
		Timer = 0f;
		fade_color = Color.black;
		fade_color.a = 0f;
		tex = blankTex;
		bgRect = new Rect(0f, 0f, (float)Screen.width, (float)Screen.height);
	}
	
	public bool Update(float DeltaT)
	{
		if(Timer < FadeTime)
		{
			// Capping each step at 0.1 s stops one long frame from skipping the fade, so the 0.3 s
			// fade takes at least three frames.
			float t = DeltaT > MinDeltaT ? MinDeltaT : DeltaT;
			Timer += t;
			fade_color.a = Misc.Clamp(0f, 1f, Timer / FadeTime);
            AudioListener.volume = 1.0f - fade_color.a;
            
			return false;
		}
		else
		{
			endCounter++;
			// Once the fade is done, true comes only on the second such call, so at least one more
			// frame passes at full black.
			return endCounter > 1;
		}
	}
	
	public void OnGUI()
	{
		Color c = GUI.color;
		GUI.color = fade_color;
		GUI.DrawTexture(bgRect, tex);
		GUI.color = c;
	}
}
