/*
 * Fades the screen to black over 2 seconds, or over 0.4 seconds after SetToQuickFade, and turns
 * the menu music down to match. Update returns true once the fade is complete, and OnGUI draws the
 * tinted overlay.
 */
using UnityEngine;
using ValleRa.Math;

public class MissionEndFader {
    const float MinDeltaT = 0.1f;
    const float FadeTime = 2.0f;        // 2 seconds

    float   FadeTimeSet = FadeTime;
    float   Timer;

    Color   fade_color;
    Rect    bgRect;
    Texture2D   tex;

	public MissionEndFader(Texture2D blankTex) {
        Timer = 0.0f;
        fade_color = Color.black;
        fade_color.a = 0.0f;

        tex = blankTex;

        bgRect = new Rect(0.0f, 0.0f, (float)Screen.width, (float)Screen.height);
    }

    //Fasterfader
    public void SetToQuickFade () {
        FadeTimeSet = 0.4f;
    }
    public bool Update(float DeltaT) {
        // Each step is capped at 0.1 s, so a 0.5 s frame advances the fade by only 0.1.
        float deltaT = (DeltaT > MinDeltaT) ? MinDeltaT : DeltaT;
        Timer += deltaT;
        fade_color.a = Misc.Clamp(0.0f, 1.0f, Timer / FadeTimeSet);
        if (GameOptions.MusicVolume > 0) {
            MenuMusic.SetVolume(1.0f - fade_color.a);
        }
        return (Timer >= FadeTimeSet);
    }

    public void OnGUI() {
        // Draw a fade over the screen
        Color   save_color = GUI.color;
        GUI.color = fade_color;
        GUI.DrawTexture(bgRect, tex, ScaleMode.StretchToFill, true);
        GUI.color = save_color;
    }
}
