using UnityEngine;  //AudioClip, AudioSource, GameObject, Object, Resources, Quaternion, Vector3
// Controls background music
public class MenuMusic
{
    // Used for determining correct volume
    public const float MinVolume = 0.01f;
    
    public const string InFlightName = "InFlightMusic";
    public const string MenuMusicName = "MenuMusic";
    public const string DebriefFailName = "DebriefFail";
    public const string DebriefSuccessName = "DebriefSuccess";
    public const string DebriefKilledName = "DebriefKilled";

    public const string BackgroundMusicObject = "AudioSource_BGM";
    
    // Creates the background music object, making it persist between levels.
    public static void InitMusicObject()
    {
        // Nothing is created when music volume is at or below 0.01.
        if (GameOptions.MusicVolume > MinVolume)
        {
            GameObject go = GameObject.Find(BackgroundMusicObject);

            if (go == null)
            {
                GameObject prefab = (GameObject)Resources.Load(BackgroundMusicObject);
                // Assumes the prefab exists in Resources; Instantiate of a missing prefab is not
                // guarded.
                go = (GameObject)UnityEngine.Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);

                if (go != null)
                {
                    go.name = BackgroundMusicObject;
                    // The object survives level loads so music continues across scenes.
                    UnityEngine.Object.DontDestroyOnLoad(go);

                    AudioSource asrc = go.audio;
                    if (asrc != null)
                    {
                        asrc.loop = true;
                        asrc.playOnAwake = false;
                        // Starts silent; Play or SetVolume sets the audible level.
                        asrc.volume = 0f;
                    }
                }
            }
        }
    }

    // Finds and destroys the background music object.
    public static void DestroyMusicObject()
    {
        GameObject go = GameObject.Find(BackgroundMusicObject);
        if (go != null)
            Object.Destroy(go);
    }

    // If the music object doesn't already have a sound assigned, the sound with resource
    // name ResourceName will play at the user-assigned music player volume.
    public static void Play(string ResourceName)
    {
        if (GameOptions.MusicVolume > MinVolume)
        {
            GameObject go = GameObject.Find(BackgroundMusicObject);
            if (go != null)
            {
                AudioSource src = go.audio;
                if (src != null)
                {
                    AudioClip clip = (AudioClip)Resources.Load(ResourceName);
                    // Replaying the clip already assigned does nothing, so a track does not
                    // restart between screens.
                    if (clip != null && src.clip != clip)
                    {
                        src.clip = clip;
                        src.loop = true;
                        src.volume = GameOptions.MusicVolume;
                        src.Play();
                    }
                }
            }
        }
    }

    // The background music is stopped.
    public static void Stop()
    {
        if (GameOptions.MusicVolume > MinVolume)
        {
            GameObject go = GameObject.Find(BackgroundMusicObject);
            if (go != null)
            {
                AudioSource src = go.audio;
                if (src != null)
                {
                    if (src.isPlaying)
                        src.Stop();
                    src.volume = 0f;
                    // Clearing the clip lets a later Play of the same name start again.
                    src.clip = null;
                }
            }
        }
    }

    // Sets the background music object's clip volume.
    public static void SetVolume(float Volume)
    {
        GameObject go = GameObject.Find(BackgroundMusicObject);
        // Recreates the music object when raising the volume while none exists.
        if (go == null && Volume > MinVolume && GameOptions.MusicVolume > MinVolume)
        {
            InitMusicObject();
            go = GameObject.Find(BackgroundMusicObject);
        }

        if (go != null)
        {
            AudioSource src = go.audio;
            if (src != null)
            {
                if (Volume > MinVolume && GameOptions.MusicVolume > MinVolume)
                {
                    // The final volume is the requested level times the user music setting, e.g.
                    // 0.5 and 0.8 give 0.4.
                    src.volume = Volume * GameOptions.MusicVolume;
                    //If playback is stopped for any reason, start it again.
                    if (src.clip != null && !src.isPlaying)
                        src.Play();
                }
                else
                {
                    src.volume = 0f;
                    if (src.isPlaying)
                        src.Stop();
                }
            }
        }
    }
}
