/*
 * Hides the NowLoading object once Del_time seconds of accumulated frame time have passed since
 * this component began updating.
 */
using UnityEngine;
using UnityEngine.UI;


public class nowload : MonoBehaviour
{
    private GameObject loadingImg;
    public float Del_time;

    private float time;

    void Start()
    {
        loadingImg = GameObject.Find("NowLoading");
    }
    void Update()
    {
        time += Time.deltaTime;

        if (time > Del_time)
        {
            loadingImg.SetActive(false);
        }
    }

}
