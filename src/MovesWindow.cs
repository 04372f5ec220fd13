/*
 * Runs the in-room menu layer: it slides the story, how-to, menu and social panels on and off
 * screen with tweens, and mirrors network reachability into flag 0 and an offline window each
 * frame. Flag 147 marks the story as dismissed and flag 148 the how-to, so Start shows each panel
 * only until it has been closed once and the flags saved. Every button plays sound effect 40,
 * except Save, which plays 0 and reveals the seikou object after writing all flags to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MovesWindow : MonoBehaviour
{
    public RectTransform Storywindow;
    public GameObject seikou;
    public RectTransform Howto;
    public RectTransform MenuWindow;
    public GameObject NetworkWindow;
    public RectTransform SNSwindow;
    private float Timeleft;
    void Start()
    {
        NetworkWindow.SetActive(false);
        seikou.SetActive(false);
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[148])
        {
            Howto.DOLocalMove(new Vector3(0, 0, 0), 1f);
        }
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[147])
        {
            // A duration of zero snaps the story panel into place at once, while the how-to panel
            // slides in over one second.
            Storywindow.DOLocalMove(new Vector3(0, 0, 0), 0f);
        }
    }
    void Update()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }
    }
    public void HowToOP()
    {
        Howto.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
    }
    public void HowToCL()
    {
        Howto.DOLocalMove(new Vector3(-3000, 0, 0), 0.8f);
        // Only closing the how-to sets flag 148; opening it again from the menu leaves the flag as
        // it is.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[148] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
    }
    public void MenuOP()
    {
        MenuWindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
    }

    public void MenuCL()
    {
        MenuWindow.DOLocalMove(new Vector3(3000, 0, 0), 0.8f);
        // Closing the menu also hides seikou, so the confirmation shown by Save stays visible
        // until the menu is closed.
        seikou.SetActive(false);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
    }

    public void CloseStory()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[147] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
        // Zero duration moves the story panel far off screen immediately rather than animating it.
        Storywindow.DOLocalMove(new Vector3(-7500, 0, 0), 0f);
    }

    public void SNSOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
        SNSwindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
    }
    public void SNSClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(40);
        SNSwindow.DOLocalMove(new Vector3(-6000, 0, 0), 0.8f);
    }

    public void Save()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // Uses the same flagNNN key format that the title screen reads back, e.g. index 147 is
            // stored as flag147 with 1 for true and 0 for false.
            string key = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(0);
        seikou.SetActive(true);
    }
    public void OnBBSgoto()
    {
        Application.OpenURL("https://game-bbs.net/bbs/forum/2693/");
    }
    public void FollowTwitter()
    {
        Application.OpenURL("http://mobile.twitter.com/example_studio");
    }
    public void FollowGoogle()
    {
        Application.OpenURL("http://plus.google.com/+ExampleStudio");
    }
    public void GamesApp()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }
}
