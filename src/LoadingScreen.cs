using UnityEngine;  //Texture2D

// This class contains static methods for working with the loading screen.
public class LoadingScreen
{
    // The default loading screen texture name.
    private const string loadingTexNam = "loading";

    // Returns a loading screen texture, loading from the Resources folder
    // of the current mod aircraft.
    public static Texture2D GetLoadingScreenTexture(AircraftData pData)
    {
        Texture2D pScreenTex = null;
        if (pData.LoadingScreen != null)
            pScreenTex = (Texture2D)Resources.Load(pData.LoadingScreen);

        // Falls back to the year-based default when no texture name is set or the named resource
        // fails to load.
        if (pScreenTex == null)
            pScreenTex = (Texture2D)Resources.Load(_GetDefaultLoadingScreenTexName(pData));

        return pScreenTex;
    }

    /// <summary>
    /// Years up to 1960 map to "loading50", 1961 to 1975 to "loading60", later years to
    /// "loading70".
    /// </summary>
    private static string _GetDefaultLoadingScreenTexName(AircraftData pData)
    {
        return pData.Year <= 1960 ? "loading50" : (pData.Year <= 1975 ? "loading60" : "loading70");
    }
}
