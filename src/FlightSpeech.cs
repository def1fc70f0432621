/*
 * Plays queued speech clips one after another on a single audio source, taking names from a
 * MissionSpeech object and loading each clip by name once the previous one has finished.
 */
using UnityEngine;
using System;

//============================================================================
public class FlightSpeech
{
	private AudioSource speechSrc;
	private MissionSpeech missionSpeech;

	//========================================================================
	public FlightSpeech(MissionSpeech pMissionSpeech)
	{
		// Create the audio source we will use for speech
		GameObject prefabSpeech = (GameObject)Resources.Load("AudioSource_Speech");

		if (prefabSpeech != null)
		{
			GameObject newGameObject = (GameObject)UnityEngine.Object.Instantiate(prefabSpeech, Vector3.zero, Quaternion.identity);
			speechSrc = (AudioSource)newGameObject.GetComponent("AudioSource");
			if (speechSrc != null)
			{
				speechSrc.playOnAwake = false;
				speechSrc.clip = null;
				speechSrc.loop = false;
			}
		}

		if (speechSrc != null)
		{
			// The queue is kept only when a speech source exists, so no lines are taken from it
			// with nothing to play them.
			missionSpeech = pMissionSpeech;
		}
	}

	//========================================================================
	public void UnloadSpeech()
	{
		if (speechSrc != null)
		{
			// Destroys only the AudioSource component; its game object stays in the scene.
			UnityEngine.Object.Destroy(speechSrc);
			speechSrc = null;
		}
		missionSpeech = null;
	}

	//========================================================================
	public void Update()
	{
		if (speechSrc != null)
		{
			if (!GameEngine.Paused)
			{
				if (!speechSrc.isPlaying || speechSrc.clip == null)
				{
					if (missionSpeech != null)
					{
						string name = missionSpeech.GetNextSpeech();
						if (name != null)
						{
							AudioClip clip = (AudioClip)Resources.Load(name);
							if (clip != null)
							{
								speechSrc.clip = clip;
								speechSrc.loop = false;
								speechSrc.volume = GameOptions.SoundVolume;
								speechSrc.Play();
							}
						}
					}
				}
			}
			else
			{
				// Pausing stops the current line, so after the pause the next queued line plays
				// instead of resuming it.
				speechSrc.Stop();
			}	
		}
	}
}
