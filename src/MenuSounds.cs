/*
 * Reads the stored SoundVolume integer preference into a field when constructed.
 */
using UnityEngine;

public class MenuSounds 
{
	protected long SoundVolume;

	public MenuSounds()
	{
		SoundVolume = PlayerPrefs.GetInt("SoundVolume");
	}
}
