/*
 * Plays one looping track on this object's AudioSource, chosen by indexing m_musicClips with the
 * MUSIC_TYPE value. A value past the end of the array throws.
 */
using UnityEngine;

public class MusicController : MonoBehaviour
{
    public static MusicController m_pIns;
    // MUSIC_TYPE 顺序
    public AudioClip[] m_musicClips;

    void Awake()
    {
        m_pIns = this;
    }

    public void PlayMusic(MUSIC_TYPE musicType)
    {
        AudioSource audioSource = GetComponent<AudioSource>();
        audioSource.clip = m_musicClips[(int)musicType];
        audioSource.loop = true;
        audioSource.Play();
    }
}
