/*
 * Exercises music, the offline light, localised text, sharing, banners and the manager lookup
 * through the components' public members and what they print. Flag 149 works as a music-off
 * switch: playing clears it, stopping sets it, and a room load starts music only while it is
 * false.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SoundAndDeviceTests : World
{
    [Fact]
    public void MusicFollowsFlag149AndTheSliderAndItsWindowSlides()
    {
        // The flag is set before the load, so the room starts silent.
        Flags[149] = true;
        Load("room1");
        var bgm = Get<BgmManager>();
        Assert.False(bgm.AudioSource_BGM.isPlaying);
        bgm.BgmPlay();
        Assert.True(bgm.AudioSource_BGM.isPlaying);
        Assert.False(Flags[149]);
        bgm.BgmStop();
        Assert.False(bgm.AudioSource_BGM.isPlaying);
        Assert.True(Flags[149]);
        bgm.SetVolume(0.3f);
        Assert.Equal(0.3f, bgm.AudioSource_BGM.volume);
        // SetVolume leaves the slider at 1; only click_slider copies the slider's value into the
        // volume.
        Assert.Equal(1f, bgm.slider3.value);
        bgm.slider3.value = 0.6f;
        bgm.click_slider();
        Assert.Equal(0.6f, bgm.AudioSource_BGM.volume);
        // This clears the log so that the se40 count covers only the opening and closing of the
        // window.
        Said();
        bgm.OpenBgmWindow();
        Wait(1);
        Assert.Equal(0, X("BgmManager.BgmWindow"));
        bgm.CloseBgmWindow();
        Wait(1);
        Assert.Equal(-4500, X("BgmManager.BgmWindow"));
        // Splitting on the marker gives one more piece than there are matches, so two pieces less
        // one means one sound each for open and close.
        Assert.Equal(2, Said().Split("[sound] se40").Length - 1);
        Flags[149] = false;
        Load("room1");
        Assert.True(Get<BgmManager>().AudioSource_BGM.isPlaying);
    }

    [Fact]
    public void SoundButtonsPlayTheirEffect()
    {
        // This runs in the starting scene, before any Load.
        Get<Se_go>().Sego();
        Assert.Contains("[sound] se3", Said());
        Load("room1");
        Get<Se_go2>().Sego2();
        Assert.Contains("[sound] se40", Said());
    }

    [Fact]
    public void OfflineLightBlinksOncePerIntervalWhileFlag0IsSet()
    {
        var light = GameObject.Find("on1").GetComponent<Image>();
        Application.internetReachability = NetworkReachability.NotReachable;
        // The light starts off and stays off through 0.9 s; it turns on between 0.9 and 1.2 s of
        // being offline.
        Wait(0.1f);
        Assert.False(light.enabled);
        Wait(0.8f);
        Assert.False(light.enabled);
        Wait(0.3f);
        Assert.True(light.enabled);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        // Two seconds online leave the light as it was.
        Wait(2);
        Assert.True(light.enabled);
        // Offline again after seconds online: one toggle, not one a frame to make up the lost time.
        Application.internetReachability = NetworkReachability.NotReachable;
        int toggles = 0;
        // Fifteen frames make half a second, shorter than one interval, so at most one toggle
        // should fit in it.
        for (int frame = 0; frame < 15; frame++)
        {
            bool was = light.enabled;
            Wait(1f / 30);
            toggles += light.enabled != was ? 1 : 0;
        }
        Assert.Equal(1, toggles);
        Assert.Equal("NowNetwork.den1", Get<NowNetwork>().den1.name);
    }

    [Fact]
    public void TextIsLocalisedForJapaneseAndKoreanOnly()
    {
        var text = GameObject.Find("TextLocalizer").GetComponent<Text>();
        Wait(0.1f);
        // For a language other than Japanese or Korean, the text and size stay as authored.
        Assert.Equal(("Title", 40), (text.text, text.fontSize));
        Application.systemLanguage = SystemLanguage.Japanese;
        Load("title");
        text = GameObject.Find("TextLocalizer").GetComponent<Text>();
        Assert.Equal(("Japanese title", 48), (text.text, text.fontSize));
        // The Korean font size is set to 0, which keeps the authored size.
        Application.systemLanguage = SystemLanguage.Korean;
        Load("title");
        text = GameObject.Find("TextLocalizer").GetComponent<Text>();
        Assert.Equal(("Korean title", 40), (text.text, text.fontSize));
    }

    [Fact]
    public void ShareSendsAScreenshotWithThePlatformsCaptionAfterASecond()
    {
        Load("room1");
        // The share path is built from persistentDataPath, which World points at a fresh folder.
        string image = Application.persistentDataPath + "/image.png";
        Said();
        // The screenshot is taken at once, but the share waits.
        Get<sns>()._share();
        Assert.Contains("[screenshot] image.png", Said());
        // At 0.9 s nothing has been printed yet; by 1.2 s the share has been printed with the
        // Android store caption.
        Wait(0.9f);
        Assert.Equal("", Said());
        Wait(0.3f);
        Assert.Contains("| https://play.google.com/store/apps/details?id=com.example.no46security | " + image, Said());
        // On iPhone the caption and the link are both empty, as the two empty fields between the
        // bars show.
        Application.platform = RuntimePlatform.IPhonePlayer;
        Get<sns>()._share();
        Wait(1.2f);
        Assert.Contains("[share]  |  | " + image, Said());
    }

    [Fact]
    public void TheRoomShowsATopAndABottomBanner()
    {
        Load("room1");
        string said = Said();
        Assert.Contains("[banner] Top shown", said);
        Assert.Contains("[banner] Bottom shown", said);
    }

    [Fact]
    public void ManagerLookupFindsTheNextInstanceOnceTheFirstIsDestroyedAndLogsWhenNone()
    {
        // Repeated reads return the same cached instance.
        var first = FlagManager.Instance;
        Assert.Same(first, FlagManager.Instance);
        var second = new GameObject("FlagManager").AddComponent<FlagManager>();
        // Once the first instance is destroyed, the lookup finds the second one that was added.
        Object.Destroy(first.gameObject);
        Assert.Same(second, FlagManager.Instance);
        Object.Destroy(second.gameObject);
        // The test uses == rather than Assert.Null because Unity overloads == so that a destroyed
        // object compares equal to null.
        Assert.True(FlagManager.Instance == null);
        Assert.Contains("[error] FlagManageris nothing", Said());
    }
}
