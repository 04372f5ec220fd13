/*
 * Holds timed scene sequences, each armed by its own flag. When a sequence's method is called
 * while its flag is set, Invoke schedules steps that hide one or more objects in turn. The last
 * step then either jumps PanelRooms to a new horizontal offset or fades to the badending1 scene,
 * and clears the arming flag. A second call after that does nothing, but a call before the last
 * step schedules a second set of steps. The ending sequences also save every flag and hide both
 * banner ads before leaving.
 */
using UnityEngine;

public class No46Amime1 : MonoBehaviour
{

    public GameObject PanelRooms;
    public GameObject mo1;

    void Start()
    {
    }

    public void Amime1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111])
        {
            // Invoke finds the steps by their name strings, so renaming m1 or m2 breaks the
            // sequence without any compile error.
            Invoke("m1", 4f);
            Invoke("m2", 6f);
        }
    }

    void m1()
    {
        mo1.SetActive(false);
    }

    void m2()
    {
        // Setting localPosition jumps PanelRooms in one frame; no tween is used here, unlike the
        // menu windows.
        PanelRooms.transform.localPosition = new Vector3(-9000, 0, 0);
        SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = false;
    }
}

public class No46Amime2 : MonoBehaviour
{

    public GameObject PanelRooms;
    public GameObject mo1;
    public GameObject mo2;
    public GameObject mo3;
    public GameObject mo4;
    void Start()
    {
    }

    public void Anime2No46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
        {
            // Steps run one second apart: mo1 to mo4 vanish at two to five seconds, and the panel
            // moves at six.
            Invoke("m1", 2f);
            Invoke("m2", 3f);
            Invoke("m3", 4f);
            Invoke("m4", 5f);
            Invoke("m5", 6f);
        }
    }

    void m1()
    {

        mo1.SetActive(false);
    }
    void m2()
    {
        mo2.SetActive(false);
    }
    void m3()
    {
        mo3.SetActive(false);
    }
    void m4()
    {
        mo4.SetActive(false);
    }
    void m5()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = false;
        // The flag is cleared before the move, the reverse of No46Amime1; both happen in the same
        // call, so the order has no visible effect.
        PanelRooms.transform.localPosition = new Vector3(-25500, 0, 0);
    }
}

public class No46Amime3 : MonoBehaviour
{

    public GameObject PanelRooms;
    public GameObject mo1;

    void Start()
    {
    }

    public void Anime3No46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[117])
        {
            Invoke("m1", 2f);
            Invoke("m2", 3f);
        }
    }

    void m1()
    {

        mo1.SetActive(false);
    }

    void m2()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = false;
        PanelRooms.transform.localPosition = new Vector3(-45000, 0, 0);
    }
}

public class No46Amime4 : MonoBehaviour
{
    public GameObject mo1;

    void Start()
    {
    }

    public void Amime4()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[120])
        {
            Invoke("m1", 1f);
            Invoke("m2", 2f);
        }
    }

    void m1()
    {
        mo1.SetActive(false);
    }

    void m2()
    {
        // The fade starts first, and flag 120 is cleared before Save, so the stored copy already
        // has it off and loading this save does not re-arm the ending.
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("badending1", 1.5f);
        SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = false;
        Save();
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        Destroy(this);
    }

    public void Save()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            string key = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }
    }
}

public class No46Amime5 : MonoBehaviour
{
    public GameObject mo1;

    void Start()
    {
    }

    /// <summary>
    /// Shares its method name with No46Amime4 but tests flag 124 instead of 120.
    /// </summary>
    public void Amime4()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[124])
        {
            Invoke("m1", 1f);
            Invoke("m2", 2f);
        }
    }

    void m1()
    {
        mo1.SetActive(false);
    }

    void m2()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("badending1", 1.5f);
        // Clearing flag 124 before Save stores it as 0, so a later load does not restart this
        // ending sequence.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[124] = false;
        Save();
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        Destroy(this);
    }

    public void Save()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            string key = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }
    }
}

public class No46Amime6 : MonoBehaviour
{

    public GameObject PanelRooms;
    public GameObject mo1;

    void Start()
    {
    }

    public void Amime6()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[129])
        {
            Invoke("m1", 2f);
            Invoke("m2", 3f);
        }
    }

    void m1()
    {

        mo1.SetActive(false);
    }

    void m2()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[129] = false;
        PanelRooms.transform.localPosition = new Vector3(-124500, 0, 0);
    }
}
