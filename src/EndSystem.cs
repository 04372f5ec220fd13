/*
 * Plays or stops this object's audio source once at start, following music-off flag 149.
 */
using UnityEngine;

public class EndSystem : MonoBehaviour
{

    void Start()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149])
            GetComponent<AudioSource>().Stop();
        else
            GetComponent<AudioSource>().Play();
    }
}
