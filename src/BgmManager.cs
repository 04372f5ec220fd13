/*
 * Controls background music: flag 149 records that music is turned off, so Start plays or stops
 * the track to match it, and BgmPlay and BgmStop keep the flag in step. The volume slider starts
 * at the source's current volume and writes back to it on click. The window slides in and out over
 * one second.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class BgmManager : SingletonMonoBehaviour<BgmManager>
{
    public RectTransform BgmWindow;
    public AudioSource AudioSource_BGM;
    public Slider slider3;

    void Start()
    {
        slider3.value = AudioSource_BGM.volume;
        // Flag 149 true means off, so a freshly reset set of flags plays the music.
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[149])
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
        }
        else
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
        }
    }

    public void BgmPlay()
    {
        AudioSource_BGM.Play();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = false;
    }

    public void BgmStop()
    {
        AudioSource_BGM.Stop();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = true;
    }

    public void SetVolume(float vol)
    {
        AudioSource_BGM.volume = vol;
    }

    public void click_slider()
    {
        AudioSource_BGM.volume = slider3.value;
    }

    public void OpenBgmWindow()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
        BgmWindow.DOLocalMove(new Vector3(0, 0, 0), 1f);
    }
    public void CloseBgmWindow()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
        BgmWindow.DOLocalMove(new Vector3(-4500, 0, 0), 1f);
    }
}
