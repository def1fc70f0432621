// Stand-in for the Unity engine (UnityEngine): audio, timed by Time.time and silent.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// A sound asset; only its length is known.
	/// </summary>
	public class AudioClip : Object
	{
		/// <summary>
		/// Seconds, from the WAV header (data size / byte rate); 0 for anything else.
		/// </summary>
		public float length { get; internal set; }

		internal static AudioClip FromFile(string pFile, string pName)
		{
			AudioClip clip = new AudioClip();
			clip.name = pName;
			byte[] b = File.ReadAllBytes(pFile);
			if(b.Length < 12 || Encoding.ASCII.GetString(b, 0, 4) != "RIFF" || Encoding.ASCII.GetString(b, 8, 4) != "WAVE")
				return clip;
			int byteRate = 0;
			for(int i = 12; i + 8 <= b.Length; )
			{
				string id = Encoding.ASCII.GetString(b, i, 4);
				int size = BitConverter.ToInt32(b, i + 4);
				if(id == "fmt " && i + 20 <= b.Length)
					byteRate = BitConverter.ToInt32(b, i + 16);
				else if(id == "data" && byteRate > 0)
				{
					clip.length = (float)((uint)size / (double)byteRate);
					break;
				}
				if(size < 0)
					break;
				i += 8 + size + (size & 1);
			}
			return clip;
		}
	}

	/// <summary>
	/// Plays nothing, but keeps the state the game reads back.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float volume { get; set; } = 1f;
		public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

		private bool playing;
		private float startTime;

		/// <summary>
		/// Playback position; setting it restarts the timing from there.
		/// </summary>
		public float time
		{
			set { startTime = Time.time - value; }
		}

		/// <summary>
		/// True from Play until clip.length seconds of Time.time have passed (always while looping).
		/// </summary>
		public bool isPlaying
		{
			get { return playing && clip != null && (loop || Time.time - startTime < clip.length); }
		}

		public void Play()
		{
			playing = true;
			startTime = Time.time;
		}

		public void Stop()
		{
			playing = false;
		}

		public void Pause()
		{
			playing = false;
		}

		public void PlayOneShot(AudioClip pClip, float pVolumeScale)
		{
		}

		/// <summary>
		/// Plays the clip from a new object at the point; the object stays until the scene unloads.
		/// </summary>
		public static void PlayClipAtPoint(AudioClip pClip, Vector3 pPosition, float pVolume)
		{
			GameObject go = new GameObject("One shot audio", typeof(AudioSource));
			go.transform.position = pPosition;
			go.audio.clip = pClip;
			go.audio.volume = pVolume;
			go.audio.Play();
		}
	}

	/// <summary>
	/// The global listener.
	/// </summary>
	public static class AudioListener
	{
		public static float volume { get; set; } = 1f;
	}

	public enum AudioVelocityUpdateMode
	{
		Fixed
	}
}
