/*
 * Drives the player's cockpit audio: the breathing and stall loops, the missile seeker tone, the
 * radar warning tone, airbrakes, and one-shot hit and decoy sounds. The constructor loads every
 * clip by resource name and creates one audio source per channel from a shared cockpit prefab.
 * SetPlayerAircraft and SetSeekerWeaponControl supply the state that Update reads each frame to
 * set the breathing, stall and seeker levels, while other code pushes radar warnings and one-shot
 * events directly. Looping channels go through _SetSoundAmount or _CheckClipAndPlay, which start a
 * silent loop on the first positive amount, apply volume on later calls, and pause on zero or
 * while the game is paused.
 */
using UnityEngine;
using System;

using ValleRa.Math;

//============================================================================
public class CockpitSounds
{
	private AudioClip clipAirbrakes;
	private AudioClip clipBreathing;
	private AudioClip clipIRgrowl;
	private AudioClip clipIRgrowlLock;
	private AudioClip clipRWRLockSound;
	private AudioClip clipRWRTrackSound;
	private AudioClip clipStallSound;

	private AudioClip clipObjectHit;
	private AudioClip clipDecoy;

	/// <summary>
	/// One audio source per channel, each a separate instance of the cockpit prefab; any of them is
	/// null if the prefab or its AudioSource is missing, and most methods that use them check for
	/// that.
	/// </summary>
	private AudioSource srcRWR;
	private AudioSource srcIR;
	private AudioSource srcStall;
	private AudioSource srcBreathing;
	private AudioSource srcAirbrakes;
	/// <summary>
	/// srcPlayOnce only serves PlayOneShot calls, so several hits or decoy releases can overlap on
	/// it.
	/// </summary>
	private AudioSource srcPlayOnce;

	/// <summary>
	/// Both are null until SetPlayerAircraft is called, and Update does nothing before that.
	/// </summary>
	private AircraftState playerAircraftState;
	private AircraftData playerAircraftData;

	/// <summary>
	/// Cleared by Update once the last missile is gone, after which the seeker is not polled again
	/// until a new control is set.
	/// </summary>
	private GameHUD_WeaponControl playerSeekerControl;

	//========================================================================
	public CockpitSounds()
	{
		clipAirbrakes = (AudioClip)Resources.Load("AirBrakes");
		clipBreathing = (AudioClip)Resources.Load("Breathing");
		clipIRgrowl = (AudioClip)Resources.Load("IRgrowl");
		clipIRgrowlLock = (AudioClip)Resources.Load("IRgrowlLock");
		clipRWRLockSound = (AudioClip)Resources.Load("RWRLockSound");
		clipRWRTrackSound = (AudioClip)Resources.Load("RWRTrackSound");
		clipStallSound = (AudioClip)Resources.Load("StallSound");

		clipObjectHit = (AudioClip)Resources.Load("ObjectHit");
		clipDecoy = (AudioClip)Resources.Load("Decoy");

		// Create the audio sources prefabs that will be instantiated at run-time
		GameObject prefabAudioSourceCockpit = (GameObject)Resources.Load("AudioSource_Cockpit");

		srcRWR = _CreateAudioSource(prefabAudioSourceCockpit, clipRWRTrackSound);
		srcIR = _CreateAudioSource(prefabAudioSourceCockpit, clipIRgrowl);
		srcStall = _CreateAudioSource(prefabAudioSourceCockpit, clipStallSound);
		srcBreathing = _CreateAudioSource(prefabAudioSourceCockpit, clipBreathing);
		srcAirbrakes = _CreateAudioSource(prefabAudioSourceCockpit, clipAirbrakes);
		// The object-hit clip here only serves the preload pass; later sounds on this source are
		// played with PlayOneShot.
		srcPlayOnce = _CreateAudioSource(prefabAudioSourceCockpit, clipObjectHit);
	}

	//========================================================================
	public void SetPlayerAircraft(AircraftObject PlayerAircraft)
	{
		playerAircraftState = PlayerAircraft.aircraftState;
		playerAircraftData = PlayerAircraft.aircraftData;
	}

	//========================================================================
	public void SetSeekerWeaponControl(GameHUD_WeaponControl pSeekerWeaponControl)
	{
		playerSeekerControl = pSeekerWeaponControl;
	}

	//========================================================================
	public void Update()
	{
		if (playerAircraftState != null)
		{
			// Update breathing based on gLoading
            float breathingAmount = (float)ValleRa.Math.Misc.RampStep(4, 7, playerAircraftState.gLoading);
			// The g-load is passed through RampStep with bounds 4 and 7, and the result becomes
			// the breathing level.
			SetBreathingAmount(breathingAmount);

			// Update stall based on alpha
            double alphaStart = 0.9 * playerAircraftData.MaxAlpha;
            // The stall bounds scale with the aircraft's MaxAlpha: with MaxAlpha 20 they are 10
            // and 18, and RampStep receives the lower one first.
            double alphaEnd = 0.5 * playerAircraftData.MaxAlpha;
            float stallAmount = (float)ValleRa.Math.Misc.RampStep(alphaEnd, alphaStart, playerAircraftState.alpha);
			SetStallAmount(stallAmount);

			if (playerSeekerControl != null)
			{
				// Update seeker sound based on the seeker
				if (!playerSeekerControl.HasMissileLeft())
				{
					// Fired off the last missile
					srcIR.volume = 0;
					// With no missile left, the growl is silenced and stopped rather than paused,
					// and the control reference is dropped so later frames skip this block.
					srcIR.Stop();
					playerSeekerControl = null;
				}
				else // Update the volume
				{
					SetIRMSeekerAmount(playerSeekerControl.GetSeekerVolume());
				}
			}
		}
	}

	//========================================================================
	public void SetStallAmount(float StallAmount)
	{
		_SetSoundAmount(srcStall, StallAmount);
	}

	//========================================================================
	public void SetBreathingAmount(float BreathingAmount)
	{
		_SetSoundAmount(srcBreathing, BreathingAmount);
	}

	//========================================================================
	public void SetIRMSeekerAmount(float SeekerAmount)
	{
		if (srcIR != null)
		{
			// Check for a lock tone
			AudioClip clip = clipIRgrowl;
			// An amount of 0.99 or more selects the lock tone, and anything below that plays the
			// normal growl; _CheckClipAndPlay restarts the source whenever the clip changes.
			if (SeekerAmount >= 0.99f)
			{
				clip = clipIRgrowlLock;
			}

			_CheckClipAndPlay(srcIR, clip, SeekerAmount);
		}
	}

	//========================================================================
	public void SetRWRSound(float RWRAmount, bool Missile)
	{
		// Nothing plays for aircraft without RWR; playerAircraftData has to be set by
		// SetPlayerAircraft beforehand.
		if (srcRWR != null && playerAircraftData.HasRWR)
		{
			AudioClip clip = clipRWRTrackSound;
			if (Missile)
			{
				clip = clipRWRLockSound;
			}

			_CheckClipAndPlay(srcRWR, clip, RWRAmount);
		}
	}

	//========================================================================
	public void PlayAirbrakeSound()
	{
		if(srcAirbrakes != null)
		{
			// A new press plays the clip once at half the option volume; pressing again while it
			// still plays rewinds it to the start instead of starting a second copy.
			if (!srcAirbrakes.isPlaying)
			{
				srcAirbrakes.loop = false;
				srcAirbrakes.volume = 0.5f * GameOptions.SoundVolume;
				srcAirbrakes.Play();
			}
			else
			{
				srcAirbrakes.time = 0;
			}
		}
	}

	//========================================================================
	public void StopAirbrakeSound()
	{
		if(srcAirbrakes != null)
		{
			if (srcAirbrakes.isPlaying)
			{
				srcAirbrakes.volume = 0;
				srcAirbrakes.Stop();
			}
		}
	}

	//========================================================================
	public void PlayObjectHitSound()
	{
		if (srcPlayOnce != null)
		{
			if (clipObjectHit != null)
			{
				// The source volume is reset to full because PlayOneShot's volume argument scales
				// it; the hit plays at the option volume and the decoy at 0.6 times it.
				srcPlayOnce.volume = 1.0f;
				srcPlayOnce.PlayOneShot(clipObjectHit, GameOptions.SoundVolume);
			}
		}
	}

	//========================================================================
	public void PlayDecoyReleaseSound()
	{
		if (srcPlayOnce != null)
		{
			if (clipDecoy != null)
			{
				srcPlayOnce.volume = 1.0f;
				srcPlayOnce.PlayOneShot(clipDecoy, 0.6f * GameOptions.SoundVolume);
			}
		}
	}

	//========================================================================
	private void _SetSoundAmount(AudioSource pSrc, float Amount)
	{
		if (pSrc != null)
		{
			// While the game is paused the amount is forced to 0, so the channel pauses and
			// resumes from the same place on the next positive amount.
			if (GameEngine.Paused)
			{
				Amount = 0;
			}

			if (Amount > 0)
			{
				// A stopped or paused source is started looping at volume 0, and only the next
				// call sets Amount times the option volume, so the first frame of a new sound is
				// silent.
				if (!pSrc.isPlaying)
				{
					pSrc.loop = true;
					pSrc.volume = 0;
					pSrc.Play();
				}
				else
				{
					pSrc.volume = Amount * GameOptions.SoundVolume;
				}
			}
			else if (pSrc.isPlaying)
			{
				pSrc.volume = 0;
				pSrc.Pause();
			}
		}
	}

	//========================================================================
	private void _CheckClipAndPlay(AudioSource pSrc, AudioClip pClip, float Amount)
	{
		if (pSrc != null)
		{
			if (GameEngine.Paused)
			{
				Amount = 0;
			}

			if (Amount > 0)
			{
				bool isPlaying = pSrc.isPlaying;
				// A different clip means the source is stopped, given the new clip and treated as
				// not playing, so the block below restarts it from the beginning at volume 0.
				if (pSrc.clip != pClip)
				{
					pSrc.volume = 0;
					pSrc.Stop();
					isPlaying = false;
					pSrc.clip = pClip;
				}

				if (!isPlaying)
				{
					pSrc.loop = true;
					pSrc.volume = 0;
					pSrc.Play();
				}
				else
				{
					pSrc.volume = Amount * GameOptions.SoundVolume;
				}
			}
			else if (pSrc.isPlaying)
			{
				pSrc.volume = 0;
				pSrc.Pause();
			}
		}
	}

	//========================================================================
	private AudioSource _CreateAudioSource(GameObject pPrefab, AudioClip pClip)
	{
		AudioSource result = null;

		if (pPrefab != null)
		{
			GameObject newGameObject = (GameObject)UnityEngine.Object.Instantiate(pPrefab, Vector3.zero, UnityEngine.Quaternion.identity);

			if (newGameObject != null)
			{
				// The component is looked up by type name; result stays null if the prefab is
				// missing or has no AudioSource.
				result = (AudioSource)newGameObject.GetComponent("AudioSource");

				if (result != null)
				{
					result.volume = 0;
					result.clip = pClip;

					_PreloadClip(result);
				}
			}
		}

		return result;
	}

	//========================================================================
	private void _PreloadClip(AudioSource pSrc)
	{
		// We have to preload the clip because for some reason starting
		// the sound with a volume of 0 doesn't actually start the
		// sound until the volume is higher (on the XBOX).
		// We will start the AudioSource just to force it to
		// initialize.
		if (pSrc != null)
		{
			// Non-looping, so this silent warm-up pass ends on its own; the looping methods set
			// loop back to true when they start a sound.
			pSrc.loop = false;
			pSrc.volume = 0;
			pSrc.Play();
		}
	}

	//========================================================================
	public void UnloadSounds()
	{
		// Each clip is unloaded and its field set to null, after which the hit and decoy methods
		// skip playback because they test their clip for null.
		if (clipAirbrakes != null)
		{
			Resources.UnloadAsset(clipAirbrakes);
			clipAirbrakes = null;
		}

		if (clipBreathing != null)
		{
			Resources.UnloadAsset(clipBreathing);
			clipBreathing = null;
		}

		if (clipIRgrowl != null)
		{
			Resources.UnloadAsset(clipIRgrowl);
			clipIRgrowl = null;
		}

		if (clipIRgrowlLock != null)
		{
			Resources.UnloadAsset(clipIRgrowlLock);
			clipIRgrowlLock = null;
		}

		if (clipRWRLockSound != null)
		{
			Resources.UnloadAsset(clipRWRLockSound);
			clipRWRLockSound = null;
		}

		if (clipRWRTrackSound != null)
		{
			Resources.UnloadAsset(clipRWRTrackSound);
			clipRWRTrackSound = null;
		}

		if (clipStallSound != null)
		{
			Resources.UnloadAsset(clipStallSound);
			clipStallSound = null;
		}

		if (clipObjectHit != null)
		{
			Resources.UnloadAsset(clipObjectHit);
			clipObjectHit = null;
		}

		if (clipDecoy != null)
		{
			Resources.UnloadAsset(clipDecoy);
			clipDecoy = null;
		}
	}
}
