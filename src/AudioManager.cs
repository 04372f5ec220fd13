/*
 * Plays sound effects by number (0-40) once each through this object's AudioSource, and lives
 * across scene loads.
 */
using UnityEngine;

public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioClip[] se;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void PlaySE(int index)
    {
        GetComponent<AudioSource>().PlayOneShot(se[index]);
    }
}
