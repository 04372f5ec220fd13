/*
 * Holds the game's progress flags, addressed by number (0-149; the saves write flag000-flag149),
 * and keeps them across scene loads. ResetFlags clears every one, music-off flag 149 included.
 */
using UnityEngine;

public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[150];

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void ResetFlags()
    {
        for (int i = 0; i < flags.Length; i++)
        {
            flags[i] = false;
        }
    }
}
