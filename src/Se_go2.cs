/*
 * Same as Se_go but through Sego2: plays sound effect noSE.
 */
using UnityEngine;
public class Se_go2 : MonoBehaviour {

    public int noSE;

    public void Sego2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }
   
}
