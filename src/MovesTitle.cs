/*
 * Drives the title screen: while the device has no network it shows an offline warning and records
 * that state in flag 0 every frame. Each start button fades to room1, either fresh, unchanged, or
 * after restoring saved flags from PlayerPrefs. It then destroys this component, which also stops
 * the per-frame network check.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovesTitle : MonoBehaviour
{
    public GameObject NetworkWindow;
    public GameObject NowLoding1;

    void Start()
    {
        NetworkWindow.SetActive(false);
        // The loading image is destroyed nine seconds after the scene starts, whatever the loading
        // progress.
        Destroy(NowLoding1, 9f);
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

    public void NewScene()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
        Destroy(this);
    }

    public void StartScene()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 1.5f);
        Destroy(this);
    }

    public void LoadScene()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
        // Load runs after ResetFlags, so the saved values overwrite the cleared ones; run in the
        // other order, the reset would discard what was loaded.
        Load();
        Destroy(this);
    }

    void Load()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            string key = string.Format("flag{0:D3}", i);
            // Keys are zero-padded to three digits, e.g. index 7 reads flag007; a key that was
            // never saved reads 0 and so becomes false.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = PlayerPrefs.GetInt(key) != 0;
        }
    }

    public void PrivacyPolicyPUSH()
    {
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            Application.OpenURL("https://studio.example/privacypolicy-jp");
        }
        else
        {
            Application.OpenURL("https://studio.example/privacypolicy-en");
        }
    }
}
