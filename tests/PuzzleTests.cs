/*
 * Exercises the room1 puzzle logic. Each test starts from a freshly loaded room1 with its Moves
 * script in hand and sets progress flags directly. It then calls the scripts' button methods as a
 * tap would, and checks the flags, item-bar objects, panel positions, printed sounds and banner
 * lines, saved prefs and scene changes that result. The endings are also checked by waiting game
 * time until the fade swaps the scene.
 */
using System;
using Xunit;

public class PuzzleTests : World
{
    readonly Moves moves;

    public PuzzleTests()
    {
        Load("room1");
        moves = Get<Moves>();
        Said();
    }

    /// <summary>
    /// Stage n sits at x = -1500 × (n - 1): stage 1 at 0, stage 2 at -1500, stage 55 at -81000.
    /// </summary>
    static float Stage(int n) => -1500 * (n - 1);
    static float Room => X("PanelRooms");

    [Fact]
    public void WalkingPicksTheStageByTheFlags()
    {
        moves.Idou03no46();
        Assert.Equal(Stage(2), Room);
        Flags[84] = true;
        moves.Idou03no46();
        Assert.Equal(Stage(3), Room);
        moves.LRboxno45();
        Assert.Equal(Stage(3), Room);
        Assert.Contains("[sound] se5", Said());
        Flags[115] = Flags[116] = true;
        moves.LRboxno45();
        Assert.Equal(Stage(55), Room);
        Assert.Contains("[sound] se4", Said());
    }

    [Fact]
    public void WalksWithSeveralBranchesFollowEveryFlagCombination()
    {
        // (flag a, flag b, walk, stage for a&b, a&!b, !a&b, !a&!b); 0 stays where it was.
        var walks = new (int a, int b, Action walk, int[] stages)[]
        {
            (115, 116, moves.Idou12no46, new[] { 31, 29, 0, 27 }),
            (119, 85, moves.Idou15no46, new[] { 46, 45, 47, 47 }),
            (85, 119, moves.Idou16no46, new[] { 42, 43, 42, 41 }),
            (121, 122, moves.Idou19no46, new[] { 53, 52, 0, 51 }),
        };
        // The case index i runs a&b, a&!b, !a&b, !a&!b in the order of the table's stages.
        foreach (var (a, b, walk, stages) in walks)
            for (int i = 0; i < 4; i++)
            {
                Flags[a] = i < 2;
                Flags[b] = i % 2 == 0;
                // Each case starts again from STAGE01. A stage of 0 is also Stage(1), so a walk
                // that does not move reads 0.
                moves.STAGE01();
                walk();
                Assert.Equal(stages[i] == 0 ? 0 : Stage(stages[i]), Room);
            }
        // One of the walks above has to leave flag 120 set.
        Assert.True(Flags[120]);
    }

    [Fact]
    public void PickingUpAnItemSetsItsFlagsShowsItAndMoves()
    {
        moves.Item1get2no46();
        Assert.True(Flags[78] && Flags[1]);
        Assert.Contains("[sound] se1", Said());
        Assert.Equal(0, X("PanelItems"));
        Assert.Equal(Stage(63), Room);
    }

    [Fact]
    public void ItemBarShowsFoundItemsAndSelectsOneAtATime()
    {
        var box = Get<ItemBox>();
        Flags[3] = Flags[5] = true;
        Wait(0.1f);
        Assert.True(Shown("Slot3") && Shown("Slot5"));
        Assert.False(Shown("Slot4"));
        box.SelectItem(3);
        Assert.True(Flags[13] && Shown("Waku3"));
        box.SelectItem(5);
        Assert.True(Flags[15] && Shown("Waku5"));
        Assert.False(Flags[13] || Shown("Waku3"));
        Flags[23] = true;
        Wait(0.1f);
        Assert.False(Shown("Slot3"));
    }

    [Fact]
    public void UsingTheSelectedItemMarksItUsedAndMoves()
    {
        Flags[1] = Flags[79] = true;
        Get<ItemBox>().SelectItem(1);
        moves.Item1use1no46();
        Assert.True(Flags[110] && Flags[111] && Flags[21]);
        Assert.False(Flags[11] || Shown("Waku1"));
        Assert.Contains("[sound] se14", Said());
        Assert.Equal(Stage(9), Room);
        Wait(0.1f);
        Assert.False(Shown("Slot1"));
    }

    [Fact]
    public void AUseThatDoesNotFitPlaysItsFailureSoundOrChangesNothing()
    {
        Flags[11] = Flags[79] = Flags[80] = true;
        moves.Item1use3no46();
        Assert.Contains("[sound] se20", Said());
        Assert.Equal(0, Room);
        Flags[12] = true;
        // The clone is a snapshot, so the equality check that follows compares against the flags
        // before the call and not against the same array.
        var before = (bool[])Flags.Clone();
        moves.Item2use2no43();
        Assert.Equal(before, Flags);
        Assert.Equal("", Said());
    }

    [Fact]
    public void ZoomShowsTheSelectedItemAndCloseClearsTheSelection()
    {
        Flags[3] = Flags[82] = true;
        Get<ItemBox>().SelectItem(3);
        var items = Get<MoveAboutItems>();
        items.Item3Open();
        Assert.Equal(9000, X("PanelItems"));
        items.ITEM_CLOSE();
        Assert.Equal(-1500, X("PanelItems"));
        Assert.False(Flags[13] || Shown("Waku3"));
    }

    [Fact]
    public void ZoomPicksTheViewOfItemsOneAndNineByTheirState()
    {
        var items = Get<MoveAboutItems>();
        // (state flags set, view x) for item 1 (selected by flag 11) and item 9 (flag 19).
        var views = new (int[] flags, Action open, float x)[]
        {
            (new[] { 11, 78 }, items.Item1Open, 0), (new[] { 11, 78, 79 }, items.Item1Open, 1500),
            (new[] { 11, 78, 79, 80 }, items.Item1Open, 3000), (new[] { 19, 90 }, items.Item9Open, 36000),
            (new[] { 19, 90, 105 }, items.Item9Open, 39000), (new[] { 19, 90, 106 }, items.Item9Open, 42000),
        };
        foreach (var (flags, open, x) in views)
        {
            items.ITEM_CLOSE();
            // Clears every flag between cases, so one view's state flags cannot pick another's
            // view.
            Array.Clear(Flags);
            Array.ForEach(flags, n => Flags[n] = true);
            open();
            Assert.Equal(x, X("PanelItems"));
        }
    }

    [Fact]
    public void TheDoorWithoutFlag109IsTheBadEnding()
    {
        Flags[109] = true;
        moves.Idou05no46();
        Assert.Equal(Stage(7), Room);
        Flags[109] = false;
        Flags[50] = true;
        moves.Idou05no46();
        Assert.Equal(1, UnityEngine.PlayerPrefs.GetInt("flag050"));
        Assert.Null(Get<Moves>());
        string said = Said();
        Assert.Contains("[sound] se10", said);
        Assert.Contains("[banner] Top hidden", said);
        Assert.Contains("[banner] Bottom hidden", said);
        // The bad ending's scene must change between 4.4 s and 4.6 s of game time.
        Wait(4.4f);
        Assert.Equal("room1", Scene);
        Wait(0.2f);
        Assert.Equal("badending1", Scene);
    }

    [Fact]
    public void GoodEndingsFadeToTheirSceneWithTheirSoundAndHideTheBanners()
    {
        foreach (var (ending, sound) in new[] { ("ending1", "se18"), ("ending2", "se21") })
        {
            // Each ending leaves room1, so the room is loaded fresh for the next one.
            Load("room1");
            if (ending == "ending1")
                Get<Moves>().GameEnding1();
            else
                Get<Moves>().GameEnding2();
            string said = Said();
            Assert.Contains("[sound] " + sound, said);
            Assert.Contains("[banner] Top hidden", said);
            Assert.Contains("[banner] Bottom hidden", said);
            // A good ending's scene must change between 2.9 s and 3.1 s of game time.
            Wait(2.9f);
            Assert.Equal("room1", Scene);
            Wait(0.2f);
            Assert.Equal(ending, Scene);
        }
    }
}
