/*
 * Drives the room's timed sequences and the ending screens through the World harness, which
 * advances the engine in frames of a thirtieth of a second. The tests check flags, panel
 * positions, scene names and the printed log. A sequence acts only when its arming flag is set.
 * Each timed step is checked by waiting to just before and just after the expected moment. Cases
 * that share one loaded scene reset what they changed before the next case runs.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SequenceAndEndingTests : World
{
    [Fact]
    public void ArmedRoomSequencesHideTheirObjectsInTurnThenJumpAndDisarm()
    {
        Load("room1");
        // (script, start, arming flag, its mo objects, seconds of the last hide, of the jump, the jump's x)
        var sequences = new (string name, Action start, int flag, int mos, float hide, float jump, float x)[]
        {
            ("No46Amime1", Get<No46Amime1>().Amime1, 111, 1, 4, 6, -9000),
            ("No46Amime2", Get<No46Amime2>().Anime2No46, 114, 4, 5, 6, -25500),
            ("No46Amime3", Get<No46Amime3>().Anime3No46, 117, 1, 2, 3, -45000),
            ("No46Amime6", Get<No46Amime6>().Amime6, 129, 1, 2, 3, -124500),
        };
        // Each tuple names the script, the method that starts it, its arming flag, the number of
        // its last mo object, and the seconds of that object's hide, of the jump and of the jump's
        // PanelRooms x.
        foreach (var (name, start, flag, mos, hide, jump, x) in sequences)
        {
            // The flag must be set before start, since an unarmed sequence does nothing.
            Flags[flag] = true;
            start();
            // For No46Amime1 the hide is at 4 s, so this waits 3.9 s (117 frames) and the object
            // must still be shown; the next 0.2 s crosses the hide.
            Wait(hide - 0.1f);
            Assert.True(Shown(name + ".mo" + mos));
            Wait(0.2f);
            Assert.False(Shown(name + ".mo" + mos));
            // The hide comes before the jump, so the panel must not have moved yet.
            Assert.Equal(0, X("PanelRooms"));
            // This lands 0.1 s past the jump, for example 6 - 4 = 2 s more for No46Amime1.
            Wait(jump - hide);
            Assert.Equal(x, X("PanelRooms"));
            Assert.False(Flags[flag]);
            // This returns PanelRooms to 0, which the next case asserts after its hide.
            Get<Moves>().STAGE01();
        }
    }

    [Fact]
    public void AnUnarmedSequenceDoesNothing()
    {
        Load("room1");
        Get<No46Amime1>().Amime1();
        Get<No46Amime4>().Amime4();
        // Seven seconds is past every hide and jump time in the armed test, so nothing has merely
        // been delayed.
        Wait(7);
        Assert.True(Shown("No46Amime1.mo1") && Shown("No46Amime4.mo1"));
        Assert.Equal(0, X("PanelRooms"));
        Assert.Equal("room1", Scene);
    }

    [Fact]
    public void TimedBadEndingsSaveDisarmedAndFadeToTheBadEnding()
    {
        foreach (var (flag, name) in new[] { (120, "No46Amime4"), (124, "No46Amime5") })
        {
            Load("room1");
            // Flag 50 is set as well, so the save can be shown to store it as 1 while the disarmed
            // flag is stored as 0.
            Flags[flag] = Flags[50] = true;
            if (flag == 120)
                Get<No46Amime4>().Amime4();
            else
                Get<No46Amime5>().Amime4();
            Wait(1.1f);
            Assert.False(Shown(name + ".mo1"));
            // This clears the log so that the next Said holds only what followed the hide.
            Said();
            Wait(1);
            Assert.False(Flags[flag]);
            Assert.Equal((0, 1), (PlayerPrefs.GetInt($"flag{flag}"), PlayerPrefs.GetInt("flag050")));
            string said = Said();
            Assert.Contains("[banner] Top hidden", said);
            Assert.Contains("[banner] Bottom hidden", said);
            // The switch to badending1 is due by 3.6 s after the start (1.1 + 1 + 1.5).
            Wait(1.5f);
            Assert.Equal("badending1", Scene);
        }
    }

    [Fact]
    public void EndingScreenGoesToTheTitleOrRestartsFromTheSave()
    {
        Load("room1");
        Load("ending1");
        Get<MoveEnd>().OnTitle();
        string said = Said();
        Assert.Contains("[banner] Top hidden", said);
        Assert.Contains("[banner] Bottom hidden", said);
        Wait(3.1f);
        Assert.Equal("title", Scene);
        // The save is written before ending2 loads; Flags[9] is true right after Restart, so
        // Restart reads the save at once.
        PlayerPrefs.SetInt("flag009", 1);
        Load("ending2");
        Get<MoveEnd>().Restart();
        Assert.True(Flags[9]);
        Wait(1.1f);
        Assert.Equal("room1", Scene);
    }

    [Fact]
    public void EndingMusicPlaysUnlessMusicIsOff()
    {
        Load("ending1");
        Assert.Contains("[music] play ending", Said());
        // Flag 149 is the music-off switch, so the next ending stops its music.
        Flags[149] = true;
        Load("ending2");
        Assert.Contains("[music] stop ending", Said());
    }

    [Fact]
    public void SceneButtonFadesToItsNextSceneOrResetsTheFlags()
    {
        Load("badending1");
        Flags[5] = true;
        Get<Seane_move>().FlagReset();
        Assert.DoesNotContain(true, Flags);
        Get<Seane_move>().SceneNext();
        // The fade crosses between 1.4 and 1.6 s.
        Wait(1.4f);
        Assert.Equal("badending1", Scene);
        Wait(0.2f);
        Assert.Equal("title", Scene);
    }
}
