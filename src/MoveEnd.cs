/*
 * Drives an end screen. It removes a cover object six seconds after start and checks network
 * reachability every frame. It opens external pages, and it returns to the title scene or restarts
 * in room1 with flags reloaded from PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class MoveEnd : MonoBehaviour
{

    public GameObject Cover1;
    public GameObject NetworkWindow;

    // Use this for initialization
    void Start()
    {
        Destroy(Cover1, 6.0f);
    }

    // Update is called once per frame
    void Update()
    {
        if(Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);
            // Flag 0 mirrors the offline state on every frame, so any value written to it
            // elsewhere, including by Load, is replaced on the next Update.
            FlagManager.Instance.flags[0] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);
            FlagManager.Instance.flags[0] = false;
        }
    }
    
    public void OnFollow()
    {
        Application.OpenURL("http://mobile.twitter.com/sample_studio");
    }

    public void OnReview()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
    }

    public void OnTitle()
    {
        FadeManager.Instance.LoadLevel("title", 3.0f);
        // Both banner views are hidden when leaving for the title; Restart leaves them as they
        // are.
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
    }

    public void Restart()
    {
        // Flags are restored from PlayerPrefs before the room1 load starts, so the new scene
        // begins with the saved state.
        Load();
        FadeManager.Instance.LoadLevel("room1", 1.0f);
    }

    /// <summary>
    /// Each key is "flag" plus the index zero-padded to three digits, so index 7 reads flag007. Any
    /// nonzero stored int becomes true.
    /// </summary>
    private void Load()
    {
        // 扱うフラグの数だけ反復
        for (int i = 0; i < FlagManager.Instance.flags.Length; i++)
        {
            // フラグを保存したキー名
            string KeyFlag = string.Format("flag{0:D3}", i);
            // フラグの値を読み込んで、フラグに代入（最初は0を返します）
            FlagManager.Instance.flags[i] = PlayerPrefs.GetInt(KeyFlag) != 0;
        }
    }

    public void AppGame()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }
}
