/*
 * Fades the loading-screen image out over 0.8 seconds while bringing the menu music up by the same
 * amount; Update returns true when the fade is done.
 */
using UnityEngine;
using ValleRa.Math;

public class MissionStartFader {
    const float MinDeltaT = 0.1f;
    const float FadeTime = 0.8f;        // 0.8 seconds

    float   Timer;

    Color   fade_color;
    Rect    bgRect;
    Texture2D   tex;

	public MissionStartFader () {
        Timer = 0.0f;
        fade_color = Color.white;
        fade_color.a = 1.0f;

        tex = GameEngine.LoadingScreenTex;

        bgRect = new Rect(0.0f, 0.0f, (float)Screen.width, (float)Screen.height);
    }

    public bool Update(float DeltaT) {
        float deltaT = (DeltaT > MinDeltaT) ? MinDeltaT : DeltaT;
        Timer += deltaT;
        // Alpha falls from 1 as the timer grows; for example, 0.4 s in gives 0.5. Each step is
        // capped at 0.1 s, as in the end fade.
        fade_color.a = Misc.Clamp(0.0f, 1.0f, 1.0f - Timer / FadeTime);
        if (GameOptions.MusicVolume > 0) {
            MenuMusic.SetVolume(1.0f - fade_color.a);
        }
        return (Timer >= FadeTime);
    }

    public void OnGUI() {
        // Draw a fade over the screen
        Color   save_color = GUI.color;
        GUI.color = fade_color;
        GUI.DrawTexture(bgRect, tex, ScaleMode.StretchToFill, true);
        GUI.color = save_color;
    }
}
