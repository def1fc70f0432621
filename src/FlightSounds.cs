/*
 * Loads the engine, gun and explosion clips and three audio-source prefabs from Resources, and
 * returns a new instantiated AudioSource each time one of the InstantiateNew methods is called.
 * The clips are public so callers can assign them to the sources they get back. UnloadSounds
 * releases the clips but leaves the prefabs and any created sources in place.
 */
using UnityEngine;
using System;

//============================================================================
public class FlightSounds
{
	public AudioClip      clipEngine;
	public AudioClip      clipAfterburner;
	public AudioClip      clipPropEngine;
	public AudioClip      clipCannon;
	public AudioClip      clipVulcan;
	public AudioClip      clipBigExplosion;
	public AudioClip      clipSmallExplosion;

	/// <summary>
	/// Prefabs are kept rather than instantiated here, so each caller that needs a sound channel
	/// gets its own copy.
	/// </summary>
	private GameObject prefabCannonSoundSrc;
	private GameObject prefabEngineSoundSrc;
	private GameObject prefabMissileSoundSrc;

	//========================================================================
	public FlightSounds()
	{
		clipEngine = (AudioClip)Resources.Load("JetEngine");
		clipAfterburner = (AudioClip)Resources.Load("JetBurner");
		clipPropEngine = (AudioClip)Resources.Load("merlin");
		clipCannon = (AudioClip)Resources.Load("Cannon");
		clipVulcan = (AudioClip)Resources.Load("Vulcan");
		clipBigExplosion = (AudioClip)Resources.Load("BigExplosion");
		clipSmallExplosion = (AudioClip)Resources.Load("SmallExplosion");

		// Create the audio sources prefabs that will be instantiated at run-time
		prefabEngineSoundSrc = (GameObject)Resources.Load("AudioSource_Engine");
		prefabCannonSoundSrc = (GameObject)Resources.Load("AudioSource_Cannon");
		prefabMissileSoundSrc = (GameObject)Resources.Load("AudioSource_Missile");
	}

	//========================================================================
	private AudioSource _GetAudioSource(GameObject pPrefab)
	{
		AudioSource result = null;

		if (pPrefab != null)
		{
			// Each call adds a new object to the scene at the origin, and nothing here keeps a
			// reference to it.
			GameObject newGameObject = (GameObject)UnityEngine.Object.Instantiate(pPrefab, Vector3.zero, Quaternion.identity);

			if (newGameObject != null)
			{
				result = (AudioSource)newGameObject.GetComponent("AudioSource");

				if (result != null)
				{
					// The source never starts by itself, and its velocity, used for Doppler, is
					// updated in the fixed time step.
					result.playOnAwake = false;
					result.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
				}
			}
		}

		return result;
	}

	//========================================================================
	public AudioSource InstantiateNewEngineSrc()
	{
		// Returns null when the prefab failed to load or has no AudioSource.
		return _GetAudioSource(prefabEngineSoundSrc);
	}

	//========================================================================
	public AudioSource InstantiateNewCannonSrc()
	{
		return _GetAudioSource(prefabCannonSoundSrc);
	}

	//========================================================================
	public AudioSource InstantiateNewMissileSrc()
	{
		return _GetAudioSource(prefabMissileSoundSrc);
	}

	//========================================================================
	public void UnloadSounds()
	{
		// Clips are unloaded one by one and nulled, so a second call does nothing.
		if (clipEngine != null)
		{
			Resources.UnloadAsset(clipEngine);
			clipEngine = null;
		}

		if (clipAfterburner != null)
		{
			Resources.UnloadAsset(clipAfterburner);
			clipAfterburner = null;
		}
		
		if(clipPropEngine != null)
		{
			Resources.UnloadAsset(clipPropEngine);
			clipPropEngine = null;
		}
		
		if (clipCannon != null)
		{
			Resources.UnloadAsset(clipCannon);
			clipCannon = null;
		}

		if (clipVulcan != null)
		{
			Resources.UnloadAsset(clipVulcan);
			clipVulcan = null;
		}

		if (clipBigExplosion != null)
		{
			Resources.UnloadAsset(clipBigExplosion);
			clipBigExplosion = null;
		}

		if (clipSmallExplosion != null)
		{
			Resources.UnloadAsset(clipSmallExplosion);
			clipSmallExplosion = null;
		}
	}
}
