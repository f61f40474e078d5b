using UnityEngine;

/// <summary>
/// Plays every clip through one AudioSource, made the first time a sound is played.
/// </summary>
public static class SoundManager
{
    private static AudioSource source;

    public static void Play(AudioClip clip, float volume)
    {
        if (source == null)
            source = new GameObject("SoundManager").AddComponent<AudioSource>();
        source.PlayOneShot(clip, volume);
    }
}
