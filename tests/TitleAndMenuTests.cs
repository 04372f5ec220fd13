/*
 * Covers the title screen, the room's menu windows and the ending screen: the offline warning, new
 * game, continue, load, the privacy page, loading covers, the first-visit windows, menu slides,
 * saving and outside links. Flag 0 mirrors being offline, and flags 147 and 148, once both are
 * set, keep the story and how-to windows shut on a later visit. Saves are stored in PlayerPrefs
 * under "flag" plus the index padded to three digits. Scene switches are checked by waiting just
 * short of and just past each fade.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TitleAndMenuTests : World
{
    [Fact]
    public void OfflineWarningFollowsTheNetworkInTitleRoomAndEnding()
    {
        // Each scene has its own warning window, named by its controlling component.
        foreach (var (scene, window) in new[] { ("title", "MovesTitle.NetworkWindow"), ("room1", "MovesWindow.NetworkWindow"), ("ending1", "MoveEnd.NetworkWindow") })
        {
            Load(scene);
            Application.internetReachability = NetworkReachability.NotReachable;
            Wait(0.1f);
            // The scene name is passed as the message, so a failure shows which case failed.
            Assert.True(Shown(window) && Flags[0], scene);
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            Wait(0.1f);
            Assert.False(Shown(window) || Flags[0], scene);
        }
    }

    [Fact]
    public void NewGameClearsEveryFlagAndFadesToTheRoomOverTwoSeconds()
    {
        // Flag 149 is included to show that the music-off setting is cleared too.
        Flags[5] = Flags[149] = true;
        Get<MovesTitle>().NewScene();
        Assert.DoesNotContain(true, Flags);
        // Right after NewScene, Get<MovesTitle> finds nothing.
        Assert.Null(Get<MovesTitle>());
        Assert.Contains("[sound] se2", Said());
        // The new-game fade takes 2 s; continue takes 1.5 s.
        Wait(1.9f);
        Assert.Equal("title", Scene);
        Wait(0.2f);
        Assert.Equal("room1", Scene);
    }

    [Fact]
    public void ContinueKeepsTheFlagsAndFadesOverOneAndAHalfSeconds()
    {
        Flags[5] = true;
        Get<MovesTitle>().StartScene();
        Wait(1.4f);
        Assert.Equal("title", Scene);
        Wait(0.2f);
        Assert.Equal("room1", Scene);
        Assert.True(Flags[5]);
    }

    [Fact]
    public void LoadReadsBackWhatTheRoomSavedAfterARestart()
    {
        Load("room1");
        Flags[5] = true;
        Get<MovesWindow>().Save();
        // PlayerPrefs.Save makes the values survive Start, which resets the engine and keeps only
        // what was saved.
        PlayerPrefs.Save();
        Start();
        // Flag 7 is set after the restart and never saved, so loading must overwrite it with
        // false.
        Flags[7] = true;
        Get<MovesTitle>().LoadScene();
        Assert.True(Flags[5]);
        Assert.False(Flags[7]);
        Assert.Contains("[sound] se2", Said());
        Wait(2.1f);
        Assert.Equal("room1", Scene);
    }

    [Fact]
    public void PrivacyPolicyOpensTheJapanesePageOnlyForJapanese()
    {
        Application.systemLanguage = SystemLanguage.Japanese;
        Get<MovesTitle>().PrivacyPolicyPUSH();
        Assert.Contains("[open] https://studio.example/privacypolicy-jp", Said());
        // Korean gets the en page, so only Japanese changes the address.
        Application.systemLanguage = SystemLanguage.Korean;
        Get<MovesTitle>().PrivacyPolicyPUSH();
        Assert.Contains("[open] https://studio.example/privacypolicy-en", Said());
    }

    [Fact]
    public void LoadingCoversGoAwayOnTime()
    {
        // The title cover is gone between 8.9 and 9.1 s; the room's NowLoading only hides, so it
        // is checked with Shown instead of Obj.
        Wait(8.9f);
        Assert.NotNull(Obj("MovesTitle.NowLoding1"));
        Wait(0.2f);
        Assert.Null(Obj("MovesTitle.NowLoding1"));
        Load("room1");
        Wait(2.8f);
        Assert.True(Shown("NowLoading"));
        Wait(0.2f);
        Assert.False(Shown("NowLoading"));
        Load("ending1");
        Wait(5.8f);
        Assert.NotNull(Obj("MoveEnd.Cover1"));
        Wait(0.2f);
        Assert.Null(Obj("MoveEnd.Cover1"));
    }

    [Fact]
    public void FirstVisitShowsStoryAtOnceAndSlidesInHowToUntilTheirFlagsAreSet()
    {
        Load("room1");
        Assert.Equal(0, X("MovesWindow.Storywindow"));
        // After the 0.1 s that Load waits, Howto is partway between -3000 and 0, so it is sliding
        // in, while the story window is already in place.
        Assert.InRange(X("MovesWindow.Howto"), -2999, -1);
        Wait(1);
        Assert.Equal(0, X("MovesWindow.Howto"));
        Assert.False(Shown("MovesWindow.NetworkWindow") || Shown("MovesWindow.seikou"));
        Flags[147] = Flags[148] = true;
        Load("room1");
        Wait(1);
        Assert.Equal(-3000, X("MovesWindow.Howto"));
        Assert.Equal(-7500, X("MovesWindow.Storywindow"));
    }

    [Fact]
    public void MenuButtonsSlideTheirPanelsWithSoundForty()
    {
        Load("room1");
        var window = Get<MovesWindow>();
        // Each tap is paired with the panel it moves and that panel's x after the slide.
        var taps = new (System.Action tap, string panel, float x)[]
        {
            (window.HowToOP, "Howto", 0), (window.HowToCL, "Howto", -3000), (window.MenuOP, "MenuWindow", 0),
            (window.MenuCL, "MenuWindow", 3000), (window.CloseStory, "Storywindow", -7500),
            (window.SNSOpen, "SNSwindow", 0), (window.SNSClose, "SNSwindow", -6000),
        };
        foreach (var (tap, panel, x) in taps)
        {
            Said();
            tap();
            // One second is enough for each slide to finish.
            Wait(1);
            Assert.Equal(x, X("MovesWindow." + panel));
            Assert.Contains("[sound] se40", Said());
        }
        // Closing the how-to and story windows sets both first-visit flags.
        Assert.True(Flags[147] && Flags[148]);
    }

    [Fact]
    public void SaveWritesEveryFlagUnderItsThreeDigitKeyAndShowsSeikouUntilTheMenuCloses()
    {
        Load("room1");
        // Flag 4 is left false to show that unset flags are also written, as 0.
        Flags[0] = Flags[3] = Flags[149] = true;
        Get<MovesWindow>().Save();
        Assert.Equal(new[] { 1, 1, 0, 1 }, new[] { "flag000", "flag003", "flag004", "flag149" }.Select(PlayerPrefs.GetInt));
        Assert.Contains("[sound] se0", Said());
        Assert.True(Shown("MovesWindow.seikou"));
        // Closing the menu hides seikou.
        Get<MovesWindow>().MenuCL();
        Assert.False(Shown("MovesWindow.seikou"));
    }

    [Fact]
    public void LinksOpenTheirAddresses()
    {
        Load("room1");
        var window = Get<MovesWindow>();
        window.OnBBSgoto();
        window.FollowTwitter();
        window.FollowGoogle();
        window.GamesApp();
        Load("ending1");
        var end = Get<MoveEnd>();
        end.OnFollow();
        end.OnReview();
        end.AppGame();
        string said = Said();
        foreach (var url in new[]
        {
            "https://game-bbs.net/bbs/forum/2693/", "http://mobile.twitter.com/example_studio",
            "http://plus.google.com/+ExampleStudio", "https://play.google.com/store/apps/dev?id=0000000000000000000",
            "http://mobile.twitter.com/sample_studio", "https://play.google.com/store/apps/details?id=com.example.game",
            "https://play.google.com/store/apps/dev?id=DEVELOPER_ID",
        })
            Assert.Contains("[open] " + url + "\n", said);
    }
}
