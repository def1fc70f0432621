/*
 * Checks that SetDefaultOptions writes defaults and sets FirstTime only on empty prefs, and that
 * options saved with SaveOptions are read back when the same prefs file is set again.
 */
using UnityEngine;
using Xunit;

public class OptionsTests
{
	[Fact]
	public void DefaultsAreWrittenOnceAndSavedOptionsSurviveARestart()
	{
		string path = Fresh.Prefs();
		GameOptions.FirstTime = false;
		GameOptions.SetDefaultOptions();
		Assert.True(GameOptions.FirstTime);
		Assert.Equal(1f, GameOptions.MusicVolume);

		GameOptions.SetFloat(GameOptions.MusicVolumeKey, 0.25f);
		GameOptions.SetBool(GameOptions.DisplayFullListKey, true);
		GameOptions.SaveOptions();

		PlayerPrefs.path = path;
		GameOptions.FirstTime = false;
		GameOptions.SetDefaultOptions();
		Assert.False(GameOptions.FirstTime);
		Assert.Equal(0.25f, GameOptions.MusicVolume);
		Assert.True(GameOptions.GetBool(GameOptions.DisplayFullListKey));
	}
}
