/*
 * Plays a clip by name on this object's AudioSource, looping if asked. A false bPlay or an unknown
 * name does nothing.
 */
using UnityEngine;

public class SoundController : MonoBehaviour
{
    public static SoundController m_pIns;
    public AudioClip[] m_soundClips;

    void Awake()
    {
        m_pIns = this;
    }

    public void PlaySoundByName(string soundName, bool bPlay, bool bLoop)
    {
        AudioSource audioSource = GetComponent<AudioSource>();
        foreach (AudioClip clip in m_soundClips)
        {
            // If several clips share a name, each is assigned and played in turn, so the last one
            // ends up playing.
            if (clip.name == soundName && bPlay)
            {
                audioSource.clip = clip;
                audioSource.loop = bLoop;
                audioSource.Play();
            }
        }
    }
}
