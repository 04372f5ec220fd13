/*
 * Blinks the on1 image while flag 0 marks the device as offline, toggling its visibility once per
 * interval seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class NowNetwork : MonoBehaviour
{
   
    public GameObject den1;
    private float nextTime;

    public float interval = 1f;

    void Start()
    {
        nextTime = Time.time;
        if (den1 == null) den1 = gameObject;
    }

    void Update()
    {
        if (Time.time > nextTime)
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[0])
            {
                
                GameObject.Find("on1").GetComponent<Image>().enabled = !GameObject.Find("on1").GetComponent<Image>().enabled;
                // The next toggle comes interval seconds after this one.
                nextTime = Time.time + interval;
            }
    }
}
