/*
 * Lets a button fade to the scene named in nextScene over 1.5 seconds, or reset every flag on its
 * own.
 */
using UnityEngine;

public class Seane_move : MonoBehaviour
{
    public string nextScene; 
    public void SceneNext()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel(nextScene, 1.5f);
        Destroy(this);
    }

    public void FlagReset()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
    }
}
