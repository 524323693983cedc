/*
 * Plays its clip on the AudioSource of the same object, whose state IsPlaying reports.
 */
using UnityEngine;

public class AudioContainer : MonoBehaviour
{
    public AudioClip m_clip;

    public bool IsPlaying()
    {
        return GetComponent<AudioSource>().isPlaying;
    }

    public void Play()
    {
        AudioSource source = GetComponent<AudioSource>();
        source.clip = m_clip;
        source.Play();
    }
}
