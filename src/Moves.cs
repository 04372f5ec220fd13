/*
 * Runs a flag-driven game flow over the shared bool array flags on the FlagManager singleton. The
 * public handlers (LRboxno45, the Idou methods and the Item get and use methods) read and write
 * entries of that array, play numbered sounds through AudioManager and then call a STAGE or ITEM
 * method. Those methods change what is shown by sliding PanelRooms to negative x and PanelItems to
 * positive x, in steps of 1500. Several use handlers also deactivate Waku objects. Because nearly
 * every handler tests flags set by others, the order in which they are called decides which branch
 * each takes. Three terminal paths load another scene through FadeManager, hide both banner views
 * and destroy this component.
 */
using UnityEngine;

public class Moves : MonoBehaviour
{
    /// <summary>
    /// Moved only by the STAGE methods, which always set its local x to zero or a negative multiple
    /// of 1500.
    /// </summary>
    public GameObject PanelRooms;
    /// <summary>
    /// Moved only by the ITEM methods, which always set its local x to zero or a positive multiple
    /// of 1500.
    /// </summary>
    public GameObject PanelItems;
    /// <summary>
    /// Deactivated by Item1use1no46, by the first-time branch of Item1use2no46 and by the
    /// first-time branch of Item1use4no46. Each of these also clears flag 11. Nothing in this class
    /// reactivates it.
    /// </summary>
    public GameObject Waku1;
    /// <summary>
    /// Deactivated only by Item2use2no43.
    /// </summary>
    public GameObject Waku2;
    /// <summary>
    /// Deactivated only by Item3use2no46, together with clearing flag 13.
    /// </summary>
    public GameObject Waku3;
    /// <summary>
    /// Deactivated only by the flag 105 branch of Item4use2no45. The other branch clears flag 14
    /// but leaves this object active.
    /// </summary>
    public GameObject Waku4;
    /// <summary>
    /// Deactivated by Item5use1no46 and by either branch of Item6use2no46.
    /// </summary>
    public GameObject Waku5;
    /// <summary>
    /// Deactivated by Item6use1no46 and by either branch of Item6use2no46.
    /// </summary>
    public GameObject Waku6;
    /// <summary>
    /// Deactivated only by the first branch of Item7use1no46.
    /// </summary>
    public GameObject Waku7;
    /// <summary>
    /// Deactivated by the second branch of Item7use1no46 and by Item8use1no45.
    /// </summary>
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;

    /// <summary>
    /// Copies every entry of flags into PlayerPrefs as an int, 1 for true and 0 for false, keyed by
    /// its index. Within this class only the bad-ending branch of Idou05no46 calls it, so
    /// GameEnding1 and GameEnding2 leave PlayerPrefs as they were. It only calls SetInt. Unity
    /// writes the values to storage on a normal quit or on an explicit PlayerPrefs.Save.
    /// </summary>
    public void Save()
    {
        // The bound is the array's own Length, so one key is written per entry. An empty array
        // writes nothing.
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {

            // D3 pads the index to at least three digits: index 7 gives flag007 and index 115
            // gives flag115. Index 1000 or more would give four digits, such as flag1000, and the
            // keys would still be distinct.
            var flagName = string.Format("flag{0:D3}", i);
            var flagValue = SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0;

            PlayerPrefs.SetInt(flagName, flagValue);
        }
    }

    /// <summary>
    /// Succeeds only when flags 115 and 116 are both set. Flag 115 comes from Item7use2no44,
    /// Item8use1no45 or Item9use1no46, and flag 116 from Item5use1no46. On success it plays sound 4
    /// and shows STAGE55 (x = -81000). Otherwise it plays sound 5 and no panel moves.
    /// </summary>
    public void LRboxno45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE55();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    /// <summary>
    /// Both branches play sound 8. Flag 81, set by Item2get1no46, only picks the item slot:
    /// ITEM10_4 (x = 49500) when set, ITEM10_3 (x = 48000) when clear. PanelRooms is not moved.
    /// </summary>
    public void Idou01no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM10_4();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM10_3();
        }
    }

    /// <summary>
    /// One-shot. The first call sets flag 109 and plays sounds 6 and 11; every later call plays
    /// only sound 6. Flag 109 is what sends Idou05no46 to STAGE07 instead of the bad ending. The
    /// flag 105 branch of Item4use2no45 can also set it.
    /// </summary>
    public void Idou02no46()
    {
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
        }
    }

    /// <summary>
    /// Flag 84 is set by Item4get1no46, which itself ends on STAGE03. After that pickup this
    /// handler shows STAGE03 (x = -3000) instead of STAGE02 (x = -1500).
    /// </summary>
    public void Idou03no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            STAGE03();
        }
        else
        {
            STAGE02();
        }
    }

    /// <summary>
    /// Flag 108 is set by Item4use1no46, so after that use this shows STAGE05 (x = -6000) rather
    /// than STAGE04 (x = -4500).
    /// </summary>
    public void Idou04no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
        {
            STAGE05();
        }
        else
        {
            STAGE04();
        }
    }

    /// <summary>
    /// With flag 109 set this is a plain move to STAGE07 (x = -9000). With it clear, play in this
    /// scene ends on the badending1 path. That is the only path here that saves flags first.
    /// </summary>
    public void Idou05no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            STAGE07();
        }
        else
        {
            // The scene load is requested before the other steps, with a float argument of 4.5.
            // The rest of this branch still runs in the same call, so Save records flags as they
            // are at this moment, with flag 109 still clear.
            SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("badending1", 4.5f);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
			Save();
			AdmobHeader.bannerView.Hide();
			AdmobFooter.bannerView.Hide();
			// Destroy(this) removes only this Moves component, not its GameObject. Unity carries
			// it out after the current frame's update, so every line above has already run.
			Destroy(this);
        }
    }

    /// <summary>
    /// Flag 82 is set by either Item2get2no43 or Item3get1no46. Either pickup switches this from
    /// STAGE11 (x = -15000) to STAGE12 (x = -16500).
    /// </summary>
    public void Idou06no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            STAGE12();
        }
        else
        {
            STAGE11();
        }
    }

    /// <summary>
    /// Unconditional: each call sets flag 114, plays sound 17 and shows STAGE17 (x = -24000).
    /// Repeated calls change nothing further.
    /// </summary>
    public void Idou07no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
        STAGE17();
    }

    /// <summary>
    /// Needs flag 79, which Item1get1no46 sets. Then flag 110 picks STAGE10 (x = -13500) over
    /// STAGE08 (x = -10500). With flag 79 clear neither branch matches, so the call does nothing.
    /// Flag 110 is set by Item1use1no46, Item4use2no45 and Item6use3no42, and cleared by
    /// Item4get2no45.
    /// </summary>
    public void Idou08no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            STAGE10();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            STAGE08();
        }
    }

    /// <summary>
    /// Moves to STAGE13 (x = -18000) only while flag 110 is set. Otherwise the call has no effect
    /// at all.
    /// </summary>
    public void Idou09no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            STAGE13();
        }
    }

    /// <summary>
    /// Flag 88 comes from Item7get1no46, which already ends on STAGE26. Either branch plays sound
    /// 22 after the panel moves.
    /// </summary>
    public void Idou10no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            STAGE26();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
        }
        else
        {
            STAGE25();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
        }
    }

    /// <summary>
    /// Sound 25 plays either way. Flag 79, set by Item1get1no46, picks STAGE33 (x = -48000) over
    /// STAGE32 (x = -46500).
    /// </summary>
    public void Idou11no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
            STAGE33();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
            STAGE32();
        }
    }

    /// <summary>
    /// This is a table on flags 115 and 116. Both set gives STAGE31, only 115 gives STAGE29, and
    /// neither gives STAGE27. The fourth combination, 116 set with 115 clear, matches no branch, so
    /// the panel stays. That happens when Item5use1no46 has run but none of the handlers that set
    /// 115 has.
    /// </summary>
    public void Idou12no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {
            STAGE31();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {
            STAGE29();
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[115] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
        {
            STAGE27();
        }
    }

    /// <summary>
    /// Flag 118 set plays sound 26 and shows STAGE39 (x = -57000). Clear, it moves silently to
    /// STAGE38 (x = -55500).
    /// </summary>
    public void Idou13no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            STAGE39();
        }
        else
        {
            STAGE38();
        }
    }

    /// <summary>
    /// Flag 87 comes from Item6get1no46, which ends on STAGE36. This picks STAGE36 (x = -52500)
    /// when it is set and STAGE35 (x = -51000) when it is not.
    /// </summary>
    public void Idou14no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            STAGE36();
        }
        else
        {
            STAGE35();
        }
    }

    /// <summary>
    /// Flag 119 clear comes first: it sets flag 120, plays sound 30 and shows STAGE47 (x = -69000),
    /// whatever flag 85 holds. With 119 set, flag 85 picks STAGE46 or STAGE45. The three tests
    /// together cover every combination, so some branch always runs.
    /// </summary>
    public void Idou15no46()
    {
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(30);
            STAGE47();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[119] && SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            STAGE46();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[119] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            STAGE45();
        }
    }

    /// <summary>
    /// The four branches cover every combination of flags 85 and 119, and two of them both lead to
    /// STAGE42. In effect, 119 set always means STAGE42. With 119 clear, flag 85 gives STAGE43 when
    /// set and STAGE41 when clear. Example: 85 false and 119 true takes the third branch to x =
    /// -61500.
    /// </summary>
    public void Idou16no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            STAGE43();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            STAGE42();
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            STAGE42();
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            STAGE41();
        }
    }

    /// <summary>
    /// Flag 90 comes from Item9get1no46, which ends on STAGE55. This picks STAGE55 (x = -81000)
    /// when it is set, else STAGE54 (x = -79500).
    /// </summary>
    public void Idou17no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
        {
            STAGE55();
        }
        else
        {
            STAGE54();
        }
    }

    /// <summary>
    /// Flag 78 is set by Item1get2no46, which ends on STAGE63. This picks STAGE63 (x = -93000) when
    /// it is set, else STAGE56 (x = -82500).
    /// </summary>
    public void Idou18no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {
            STAGE63();
        }
        else
        {
            STAGE56();
        }
    }

    /// <summary>
    /// Same table shape as Idou12no46, on flag 121 (set by Item6use2no46) and flag 122 (set by
    /// Item10use3no46). Both set gives STAGE53, only 121 gives STAGE52, and neither gives STAGE51.
    /// Flag 122 set without 121 matches no branch and leaves the panel where it is.
    /// </summary>
    public void Idou19no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121] && SingletonMonoBehaviour<FlagManager>.Instance.flags[122])
        {
            STAGE53();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[121] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[122])
        {
            STAGE52();
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[121] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[122])
        {
            STAGE51();
        }
    }

    /// <summary>
    /// Flag 89 is set by Item8get2no46. Sound 34 plays after the move in either branch.
    /// </summary>
    public void Idou20no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
        {
            STAGE69();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(34);
        }
        else
        {
            STAGE68();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(34);
        }
    }

    /// <summary>
    /// Unconditional: sets flag 124, moves to STAGE71 (x = -105000), then plays sound 35.
    /// </summary>
    public void Idou21no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[124] = true;
        STAGE71();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(35);
    }

    /// <summary>
    /// Unconditional: sets flag 125, moves to STAGE81 (x = -120000), then plays sound 36.
    /// </summary>
    public void Idou22no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[125] = true;
        STAGE81();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(36);
    }

    /// <summary>
    /// Flag 86 comes from Item5get2no46. Only the STAGE76 branch plays sound 37; the move to
    /// STAGE74 is silent.
    /// </summary>
    public void Idou23no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            STAGE76();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(37);
        }
        else
        {
            STAGE74();
        }
    }

    /// <summary>
    /// Flag 126 is set by Item9use2no46, which also jumps straight to STAGE79 (x = -117000). Before
    /// that, this shows STAGE77 (x = -114000).
    /// </summary>
    public void Idou24no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[126])
        {
            STAGE79();
        }
        else
        {
            STAGE77();
        }
    }

    /// <summary>
    /// Flag 127 is set by the first call of Idou27no46. From then on this shows STAGE72 (x =
    /// -106500) instead of STAGE70 (x = -103500).
    /// </summary>
    public void Idou25no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[127])
        {
            STAGE72();
        }
        else
        {
            STAGE70();
        }
    }

    /// <summary>
    /// Flag 128 is set by Item3use2no46. With it, this shows STAGE86 and plays sound 39; without
    /// it, this moves silently to STAGE83.
    /// </summary>
    public void Idou26no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[128])
        {
            STAGE86();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(39);
        }
        else
        {
            STAGE83();
        }
    }

    /// <summary>
    /// One-shot. The first call sets flags 127 and 129, shows STAGE85 (x = -126000) and plays sound
    /// 38. Every later call only plays sound 5 and leaves the panel. Setting 127 also switches
    /// Idou25no46 to STAGE72.
    /// </summary>
    public void Idou27no46()
    {
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[127])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[127] = true;
            // 129 is the highest index this class touches. The flags array must hold at least 130
            // entries, or these accesses throw IndexOutOfRangeException.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[129] = true;
            STAGE85();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(38);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    /// <summary>
    /// Flag 83 is set by Item3get2no46, which ends on STAGE90. Only the STAGE90 branch plays sound
    /// 37.
    /// </summary>
    public void Idou28no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            STAGE90();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(37);
        }
        else
        {
            STAGE88();
        }
    }

    /// <summary>
    /// Flag 80 is set by Item1get3no46, which ends on STAGE94. Only the STAGE94 branch plays sound
    /// 8.
    /// </summary>
    public void Idou29no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            STAGE94();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        }
        else
        {
            STAGE92();
        }
    }


    /// <summary>
    /// Needs flags 11 and 79. On success it sets 110, 111 and 21, clears 11, plays sound 14, shows
    /// STAGE09 (x = -12000) and hides Waku1. With flag 11 cleared, a second call fails the test and
    /// does nothing. Flag 110 opens the STAGE10 branch of Idou08no46 and enables Idou09no46.
    /// </summary>
    public void Item1use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true; 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            // Clearing flag 11 here also blocks every branch of Item1use2no46, Item1use3no46 and
            // Item1use4no46 that tests flag 11.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            STAGE09();
            Waku1.SetActive(false);
        }
    }

    /// <summary>
    /// Two stages keyed on flag 113. The first success needs flags 11 and 80 with 113 clear: it
    /// clears 11, sets 113 and 21, plays sound 4 and hides Waku1 without moving any panel. Every
    /// later call sees 113 and plays sound 16, then shows STAGE16 (x = -22500). With 113 clear and
    /// either 11 or 80 missing, nothing happens.
    /// </summary>
    public void Item1use2no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[113])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
            STAGE16();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[113])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            Waku1.SetActive(false);
        }
    }

    /// <summary>
    /// Succeeds when flags 11 and 79 are set and 80 is clear: sound 4, then STAGE23 (x = -33000).
    /// No flag changes, so this can repeat. Any other combination plays sound 20 and moves nothing.
    /// Example: once Item1get3no46 has set 80, this always takes the else branch.
    /// </summary>
    public void Item1use3no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[79]
       && !SingletonMonoBehaviour<FlagManager>.Instance.flags[80]
            )
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE23();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
    }

    /// <summary>
    /// Same two-stage shape as Item1use2no46, keyed on flag 123 and requiring 78 instead of 80. The
    /// first success clears 11, sets 21 and 123, plays sound 4 and hides Waku1. Afterwards every
    /// call shows STAGE65 (x = -96000) and plays sound 33. Before that, a failed attempt plays
    /// sound 32.
    /// </summary>
    public void Item1use4no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[123])
        {
            STAGE65();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[78]
       && !SingletonMonoBehaviour<FlagManager>.Instance.flags[123]
            )
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[123] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            Waku1.SetActive(false);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
        }
    }

    /// <summary>
    /// Sets flag 79 and clears 21, reversing the 21 that the Item1 use handlers set. Then it shows
    /// item slot ITEM1_2 (x = 1500) and STAGE33. Flag 11 is left as it is.
    /// </summary>
    public void Item1get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_2();
        STAGE33();
    }

    /// <summary>
    /// Sets flags 78 and 1, shows item slot ITEM1_1 (x = 0) and STAGE63. Flag 78 then steers
    /// Idou18no46 and enables Item1use4no46.
    /// </summary>
    public void Item1get2no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_1();
        STAGE63();
    }

    /// <summary>
    /// Sets flag 80 and clears 21, shows ITEM1_3 (x = 3000) and STAGE94. Flag 80 enables the
    /// first-time branch of Item1use2no46 and turns Item1use3no46 into its failure branch.
    /// </summary>
    public void Item1get3no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_3();
        STAGE94();
    }

    /// <summary>
    /// Needs flags 12 and 81. It sets 104, plays sound 1 and shows ITEM6_2 (x = 24000), without
    /// moving PanelRooms. Flag 12 stays set, so this can repeat. Flag 104 is required by
    /// Item6use1no46 and Item8use2no43.
    /// </summary>
    public void Item2use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM6_2();
        }
    }

    /// <summary>
    /// Needs 12 and 81 with 82 clear. It sets 120 and 22, plays sound 5, shows STAGE87 (x =
    /// -129000) and hides Waku2. After Item2get2no43 or Item3get1no46 sets 82, this no longer
    /// matches.
    /// </summary>
    public void Item2use2no43()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
            STAGE87();
            Waku2.SetActive(false);
        }
    }

    /// <summary>
    /// Sets flags 81 and 2 and shows item slot ITEM2_1 (x = 4500). PanelRooms stays put.
    /// </summary>
    public void Item2get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_1();
    }

    /// <summary>
    /// Sets 82 and clears 22, reversing the 22 from Item2use2no43. Then it shows ITEM2_2 (x = 6000)
    /// and STAGE93. Flag 82 also turns on Idou06no46's STAGE12 branch, Item3use2no46 and
    /// Item5use2no45.
    /// </summary>
    public void Item2get2no43()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_2();
        STAGE93();
    }


    /// <summary>
    /// Two stages keyed on flag 112. Once 112 is set, each call moves silently to STAGE95 (x =
    /// -141000). Before that, flags 13 and 83 together set 112 and play sound 15 without moving any
    /// panel. Flag 13 is not cleared.
    /// </summary>
    public void Item3use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112])
        {
            STAGE95();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[112])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
        }
    }

    /// <summary>
    /// Needs flags 13 and 82. It sets 128 and 23, clears 13, plays sound 36, hides Waku3 and shows
    /// STAGE82 (x = -121500). Clearing 13 also stops Item3use1no46's first-time branch from
    /// matching later.
    /// </summary>
    public void Item3use2no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[128] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(36);
            Waku3.SetActive(false);
            STAGE82();
        }
    }

    /// <summary>
    /// Sets 82 and 3, shows ITEM3_1 (x = 9000) and STAGE12. This is the same flag 82 that
    /// Item2get2no43 sets, so either pickup satisfies every test on 82.
    /// </summary>
    public void Item3get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM3_1();
        STAGE12();
    }

    /// <summary>
    /// Sets 83 and clears 23, reversing the 23 from Item3use2no46. Then it shows ITEM3_2 (x =
    /// 10500) and STAGE90. Flag 83 steers Idou28no46 and enables Item3use1no46.
    /// </summary>
    public void Item3get2no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM3_2();
        STAGE90();
    }


    /// <summary>
    /// Needs flags 14 and 84. It sets 108, plays sound 12 and shows STAGE05 (x = -6000). Flag 14
    /// stays set, and 108 makes Idou04no46 pick STAGE05 from then on.
    /// </summary>
    public void Item4use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            STAGE05();
        }
    }

    /// <summary>
    /// Both branches need flags 14 and 81, and both clear 14 and set 24; flag 105 decides the rest.
    /// With 105 set it sets 109, hides Waku4 and shows STAGE46. With 105 clear it sets 110, keeps
    /// Waku4 active and shows STAGE45. Example: 14 and 81 true with 105 false leaves 110 true, 14
    /// false and x = -66000.
    /// </summary>
    public void Item4use2no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[81]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[105]
            )
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            Waku4.SetActive(false);
            STAGE46();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14]
           && SingletonMonoBehaviour<FlagManager>.Instance.flags[81]
           && !SingletonMonoBehaviour<FlagManager>.Instance.flags[105]
            )
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            STAGE45();
        }
    }

    /// <summary>
    /// Sets flags 84 and 4, shows ITEM4_1 (x = 13500) and STAGE03.
    /// </summary>
    public void Item4get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM4_1();
        STAGE03();
    }

    /// <summary>
    /// Clears flags 24 and 110, which reverses what the flag 105-clear branch of Item4use2no45 set.
    /// That returns Idou08no46 to STAGE08 and disables Idou09no46. It then shows ITEM4_1 (x =
    /// 13500) and STAGE44.
    /// </summary>
    public void Item4get2no45()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM4_1();
        STAGE44();
    }


    /// <summary>
    /// Needs 15 and 86. It sets 116, 117 and 25, clears 15, plays sound 24, hides Waku5 and shows
    /// STAGE30 (x = -43500). Flag 116 is one half of the tests in LRboxno45 and Idou12no46.
    /// </summary>
    public void Item5use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
            Waku5.SetActive(false);
            STAGE30();
        }
    }

    /// <summary>
    /// Needs 15 and 82. It sets 120, plays sound 31 and shows STAGE81 (x = -120000). Flag 15 stays
    /// set, so this can repeat.
    /// </summary>
    public void Item5use2no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(31);
            STAGE81();
        }
    }

    /// <summary>
    /// Sets 85 and 5, shows ITEM5_1 (x = 18000) and STAGE46. Flag 85 feeds Idou15no46, Idou16no46,
    /// Item6use2no46, Item6get2no46 and Item8use1no45.
    /// </summary>
    public void Item5get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM5_1();
        STAGE46();
    }

    /// <summary>
    /// Clears 25 and sets 86, then shows ITEM5_2 (x = 19500) and STAGE76. Flag 86 steers Idou23no46
    /// and enables Item5use1no46 and Item7use2no44.
    /// </summary>
    public void Item5get2no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM5_2();
        STAGE76();
    }


    /// <summary>
    /// Needs all of 16, 87 and 104. It sets 26 and 119, clears 16, plays sound 29, hides Waku6 and
    /// shows STAGE42 (x = -61500). If any flag is missing it moves silently to STAGE44 instead.
    /// Flag 119 then sends Idou16no46 to STAGE42 and Idou15no46 to its 85-based branches.
    /// </summary>
    public void Item6use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
            Waku6.SetActive(false);
            STAGE42();
        }
        else
        {
            STAGE44();
        }
    }


    /// <summary>
    /// Two branches with the same outcome, differing only in which flag they need and clear: 16 in
    /// the first, and 15 in the second, which is tried only if the first fails. Both also need 87
    /// and 85 with 119 clear. Both set 26, 25 and 121, show STAGE52, hide Waku5 and Waku6 and play
    /// sound 29. Example: 16 false and 15 true takes the second branch and clears 15. Once
    /// Item6use1no46 has set 119, neither branch runs.
    /// </summary>
    public void Item6use2no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[87]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[85]
       && !SingletonMonoBehaviour<FlagManager>.Instance.flags[119]
            )
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;
            STAGE52();
            Waku5.SetActive(false);
            Waku6.SetActive(false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[87]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[85]
       && !SingletonMonoBehaviour<FlagManager>.Instance.flags[119]
            )
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;
            STAGE52();
            Waku5.SetActive(false);
            Waku6.SetActive(false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);
        }
    }

    /// <summary>
    /// Needs 16 and 89 with 90 clear. It sets 110, plays sound 8 and shows STAGE46 (x = -67500).
    /// Flag 16 stays set. After Item9get1no46 sets 90, this does nothing.
    /// </summary>
    public void Item6use3no42()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[89]
       && !SingletonMonoBehaviour<FlagManager>.Instance.flags[90]
            )
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            STAGE46();
        }
    }

    /// <summary>
    /// Sets 87 and 6, shows ITEM6_1 (x = 22500) and STAGE36.
    /// </summary>
    public void Item6get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM6_1();
        STAGE36();
    }

    /// <summary>
    /// Runs only while flag 85 is set. It clears 26 and 119, which reverses those two effects of
    /// Item6use1no46. With 119 clear again, Idou15no46 takes its first branch and Idou16no46 goes
    /// to STAGE43, the same place this method shows.
    /// </summary>
    public void Item6get2no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM6_2();
            STAGE43();
        }
    }


    /// <summary>
    /// Takes the first pair that holds. Flags 17 and 88 set 106 and 27, clear 17, hide Waku7 and
    /// show ITEM9_6 (x = 43500). Otherwise flags 18 and 89 set 105 and 28, clear 18, hide Waku8 and
    /// show ITEM9_4 (x = 40500). If both pairs hold, only the first runs; because 17 is then clear,
    /// the next call takes the second.
    /// </summary>
    public void Item7use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM9_6();
            Waku7.SetActive(false);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM9_4();
            Waku8.SetActive(false);
        }
    }

    /// <summary>
    /// Needs 17 and 86. It sets 115, plays sounds 17 and 21 in that order and shows STAGE43 (x =
    /// -63000). Flag 17 is not cleared here.
    /// </summary>
    public void Item7use2no44()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] && SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            STAGE43();
        }
    }

    /// <summary>
    /// Sets 88 and 7, shows ITEM7_1 (x = 27000) and STAGE26. Flag 88 routes Idou10no46 and enables
    /// the first branch of Item7use1no46.
    /// </summary>
    public void Item7get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[88] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM7_1();
        STAGE26();

    }

    /// <summary>
    /// Clears 106 and 27, reversing the first branch of Item7use1no46, and shows ITEM9_2 (x =
    /// 37500). Clearing 106 stops Item9use1no46 from matching.
    /// </summary>
    public void Item7get2no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM9_2();
    }


    /// <summary>
    /// Needs 18 and 85 with 115 clear. It sets 115 and 28, clears 18, plays sound 14 and hides
    /// Waku8, with no panel move. If Item7use2no44 or Item9use1no46 has already set 115, this does
    /// nothing.
    /// </summary>
    public void Item8use1no45()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18]
       && SingletonMonoBehaviour<FlagManager>.Instance.flags[85]
       && !SingletonMonoBehaviour<FlagManager>.Instance.flags[115]
            )
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
            Waku8.SetActive(false);
        }
    }

    /// <summary>
    /// Needs 18, 88 and 104; flag 82 only picks STAGE93 (x = -138000) or STAGE92 (x = -136500).
    /// Sound 3 plays either way, and no flags change.
    /// </summary>
    public void Item8use2no43()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
            STAGE93();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] && SingletonMonoBehaviour<FlagManager>.Instance.flags[104] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            STAGE92();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        }


    }

    /// <summary>
    /// Clears 105 and 28, reversing the second branch of Item7use1no46. It shows the same ITEM9_2
    /// slot as Item7get2no46. Clearing 105 stops Item9use2no46 from matching and sends
    /// Item4use2no45 to its other branch.
    /// </summary>
    public void Item8get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM9_2();
    }

    /// <summary>
    /// Sets 8 and 89, shows ITEM8_1 (x = 31500) and STAGE69. Flag 89 steers Idou20no46 and enables
    /// Item6use3no42 and the second branch of Item7use1no46.
    /// </summary>
    public void Item8get2no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM8_1();
        STAGE69();
    }


    /// <summary>
    /// Needs 19, 90 and 106; 106 comes only from the first branch of Item7use1no46. It sets 115,
    /// plays sound 23 and shows STAGE29 (x = -42000). Nothing is cleared, so it can repeat.
    /// </summary>
    public void Item9use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] && SingletonMonoBehaviour<FlagManager>.Instance.flags[106])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            STAGE29();
        }
    }

    /// <summary>
    /// Same shape as Item9use1no46, but needs 105, which comes from the second branch of
    /// Item7use1no46. It sets 126, which makes Idou24no46 choose STAGE79, and shows STAGE79
    /// directly.
    /// </summary>
    public void Item9use2no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] && SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[126] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            STAGE79();
        }
    }

    /// <summary>
    /// Sets 9 and 90, shows ITEM9_1 (x = 36000) and STAGE55. Flag 90 enables both Item9 use
    /// handlers and disables Item6use3no42.
    /// </summary>
    public void Item9get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[90] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM9_1();
        STAGE55();
    }


    /// <summary>
    /// The success test needs 20 and 91 with 107 clear. It sets 107, so it works at most once: with
    /// 20 and 91 set, the first call shows ITEM10_2 (x = 46500) and the second falls to the else
    /// branch. The else branch plays sound 27 and shows STAGE40 (x = -58500).
    /// </summary>
    public void Item10use1no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM10_2();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);
            STAGE40();
        }

    }


    /// <summary>
    /// Same guard and success path as Item10use1no46, sharing flag 107, so success in either one
    /// makes both fail from then on. Only the failure branch differs: sound 28 and STAGE39 (x =
    /// -57000).
    /// </summary>
    public void Item10use2no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM10_2();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
            STAGE39();
        }

    }

    /// <summary>
    /// Needs 20 and 92. It sets 122, plays sound 31 and shows STAGE53 (x = -78000). Together with
    /// 121, flag 122 sends Idou19no46 to STAGE53.
    /// </summary>
    public void Item10use3no46()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && SingletonMonoBehaviour<FlagManager>.Instance.flags[92])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(31);
            STAGE53();
        }
    }

    /// <summary>
    /// Sets only flag 92 and shows ITEM10_6 (x = 52500). It has no guard, so repeat calls are
    /// harmless.
    /// </summary>
    public void Item10get1no46()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[92] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM10_6();
    }

    /// <summary>
    /// One-shot on flag 91. The first call sets 91 and 10 and shows ITEM10_1 (x = 45000); every
    /// later call does nothing, not even play a sound.
    /// </summary>
    public void Item10get2no46()
    {
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[91])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[91] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM10_1();
        }
    }

    /// <summary>
    /// Terminal path: requests scene ending1 with float argument 3, plays sound 18, hides both
    /// banner views and destroys this component. Unlike the bad-ending branch of Idou05no46, it
    /// does not call Save first.
    /// </summary>
    public void GameEnding1()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1", 3f);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
		AdmobHeader.bannerView.Hide();
		AdmobFooter.bannerView.Hide();
		Destroy(this);
    }

    /// <summary>
    /// Same sequence as GameEnding1, with scene ending2 and sound 21, and it also skips Save.
    /// </summary>
    public void GameEnding2()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2", 3f);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		AdmobHeader.bannerView.Hide();
		AdmobFooter.bannerView.Hide();
		Destroy(this);
    }


    /// <summary>
    /// Each ITEM method sets PanelItems to x = slot × 1500, with y and z 0. For ITEMa_b up to
    /// ITEM9_3, the slot is (a - 1) × 3 + (b - 1); for example, ITEM6_2 gives 5 × 3 + 1 = 16, so x
    /// = 24000. ITEM9 continues to 9_6 (slot 29), which moves ITEM10_1 to slot 30, x = 45000.
    /// </summary>
    public void ITEM1_1()
    {
        PanelItems.transform.localPosition = new Vector3(0, 0, 0);
    }
    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 1500, 0, 0);
    }
    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 3000, 0, 0);
    }
    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 4500, 0, 0);
    }
    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 6000, 0, 0);
    }
    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 7500, 0, 0);
    }
    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 9000, 0, 0);
    }
    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 10500, 0, 0);
    }
    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 12000, 0, 0);
    }
    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 13500, 0, 0);
    }
    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 15000, 0, 0);
    }
    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 16500, 0, 0);
    }
    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 18000, 0, 0);
    }
    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 19500, 0, 0);
    }
    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 21000, 0, 0);
    }
    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 22500, 0, 0);
    }
    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 24000, 0, 0);
    }
    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 25500, 0, 0);
    }
    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 27000, 0, 0);
    }
    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 28500, 0, 0);
    }
    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 30000, 0, 0);
    }
    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 31500, 0, 0);
    }
    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 33000, 0, 0);
    }
    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 34500, 0, 0);
    }
    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 36000, 0, 0);
    }
    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 37500, 0, 0);
    }
    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 39000, 0, 0);
    }
    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 40500, 0, 0);
    }
    public void ITEM9_5()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 42000, 0, 0);
    }
    public void ITEM9_6()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 43500, 0, 0);
    }
    /// <summary>
    /// ITEM10_1 through ITEM10_6 are slots 30 to 35, so ITEM10_6 sets x = 35 × 1500 = 52500, the
    /// largest value any ITEM method sets.
    /// </summary>
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 45000, 0, 0);
    }
    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 46500, 0, 0);
    }
    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 48000, 0, 0);
    }
    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 49500, 0, 0);
    }
    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 51000, 0, 0);
    }
    public void ITEM10_6()
    {
        PanelItems.transform.localPosition = new Vector3(0 + 52500, 0, 0);
    }

    /// <summary>
    /// Each STAGEn sets PanelRooms to x = -(n - 1) × 1500 and y = 0. For example, STAGE46 gives -45
    /// × 1500 = -67500. The two-argument Vector3 constructor also sets z to 0.
    /// </summary>
    public void STAGE01()
    {
        PanelRooms.transform.localPosition = new Vector3(0, 0);      //１
    }
    public void STAGE02()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 1500, 0);       //２
    }
    public void STAGE03()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 3000, 0);       //３
    }
    public void STAGE04()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 4500, 0);       //４
    }
    public void STAGE05()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 6000, 0);       //５
    }
    public void STAGE06()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 7500, 0);       //６
    }
    public void STAGE07()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 9000, 0);       //7
    }
    public void STAGE08()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 10500, 0);       //8
    }
    public void STAGE09()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 12000, 0);       //9
    }
    public void STAGE10()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 13500, 0);       //10
    }
    public void STAGE11()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 15000, 0);       //11
    }
    public void STAGE12()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 16500, 0);       //12
    }
    public void STAGE13()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 18000, 0);       //13
    }
    public void STAGE14()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 19500, 0);       //14
    }
    public void STAGE15()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 21000, 0);       //15
    }
    public void STAGE16()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 22500, 0);       //16
    }
    public void STAGE17()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 24000, 0);       //17
    }
    public void STAGE18()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 25500, 0);       //18
    }
    public void STAGE19()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 27000, 0);       //19
    }
    public void STAGE20()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 28500, 0);       //20
    }
    public void STAGE21()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 30000, 0);       //21
    }
    public void STAGE22()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 31500, 0);       //22
    }
    public void STAGE23()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 33000, 0);       //23
    }
    public void STAGE24()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 34500, 0);       //24
    }
    public void STAGE25()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 36000, 0);       //25
    }
    public void STAGE26()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 37500, 0);       //26
    }
    public void STAGE27()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 39000, 0);       //27
    }
    public void STAGE28()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 40500, 0);       //28
    }
    public void STAGE29()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 42000, 0);       //29
    }
    public void STAGE30()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 43500, 0);       //30
    }
    public void STAGE31()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 45000, 0);       //31
    }
    public void STAGE32()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 46500, 0);       //32
    }
    public void STAGE33()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 48000, 0);       //33
    }
    public void STAGE34()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 49500, 0);       //34
    }
    public void STAGE35()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 51000, 0);       //35
    }
    public void STAGE36()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 52500, 0);       //36
    }
    public void STAGE37()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 54000, 0);       //37
    }
    public void STAGE38()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 55500, 0);       //38
    }
    public void STAGE39()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 57000, 0);       //39
    }
    public void STAGE40()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 58500, 0);      //40
    }
    public void STAGE41()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 60000, 0);      //41
    }
    public void STAGE42()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 61500, 0);      //42
    }
    public void STAGE43()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 63000, 0);      //43
    }
    public void STAGE44()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 64500, 0);      //44
    }
    public void STAGE45()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 66000, 0);      //45
    }
    public void STAGE46()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 67500, 0);      //46
    }
    public void STAGE47()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 69000, 0);      //47
    }
    public void STAGE48()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 70500, 0);      //48
    }
    public void STAGE49()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 72000, 0);      //49
    }
    public void STAGE50()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 73500, 0);      //50
    }
    public void STAGE51()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 75000, 0);      //51
    }
    public void STAGE52()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 76500, 0);      //52
    }
    public void STAGE53()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 78000, 0);      //53
    }
    public void STAGE54()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 79500, 0);      //54
    }
    public void STAGE55()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 81000, 0);      //55
    }
    public void STAGE56()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 82500, 0);      //56
    }
    public void STAGE57()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 84000, 0);      //57
    }
    public void STAGE58()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 85500, 0);      //58
    }
    public void STAGE59()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 87000, 0);      //59
    }
    public void STAGE60()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 88500, 0);      //60
    }
    public void STAGE61()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 90000, 0);      //61
    }
    public void STAGE62()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 91500, 0);      //62
    }
    public void STAGE63()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 93000, 0);      //63
    }
    public void STAGE64()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 94500, 0);      //64
    }
    public void STAGE65()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 96000, 0);      //65
    }
    public void STAGE66()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 97500, 0);      //66
    }
    public void STAGE67()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 99000, 0);      //67
    }
    public void STAGE68()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 100500, 0);      //68
    }
    public void STAGE69()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 102000, 0);      //69
    }
    public void STAGE70()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 103500, 0);      //70
    }
    public void STAGE71()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 105000, 0);      //71
    }
    public void STAGE72()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 106500, 0);      //72

    }
    public void STAGE73()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 108000, 0);      //73
    }
    public void STAGE74()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 109500, 0);      //74
    }
    public void STAGE75()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 111000, 0);      //75
    }
    public void STAGE76()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 112500, 0);      //76
    }
    public void STAGE77()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 114000, 0);      //77
    }
    public void STAGE78()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 115500, 0);      //78
    }
    public void STAGE79()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 117000, 0);      //79
    }
    public void STAGE80()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 118500, 0);      //80
    }
    public void STAGE81()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 120000, 0);      //81
    }
    public void STAGE82()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 121500, 0);      //82
    }
    public void STAGE83()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 123000, 0);      //83
    }
    public void STAGE84()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 124500, 0);      //84
    }
    public void STAGE85()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 126000, 0);      //85
    }
    public void STAGE86()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 127500, 0);      //86
    }
    public void STAGE87()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 129000, 0);      //87
    }
    public void STAGE88()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 130500, 0);      //88
    }
    public void STAGE89()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 132000, 0);      //89
    }
    public void STAGE90()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 133500, 0);      //90
    }
    public void STAGE91()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 135000, 0);      //91
    }
    public void STAGE92()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 136500, 0);      //92
    }
    public void STAGE93()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 138000, 0);      //93
    }
    public void STAGE94()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 139500, 0);      //94
    }
    public void STAGE95()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 141000, 0);      //95
    }
    public void STAGE96()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 142500, 0);      //96
    }
    public void STAGE97()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 144000, 0);      //97
    }
    public void STAGE98()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 145500, 0);      //98
    }
    public void STAGE99()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 147000, 0);      //99
    }
    /// <summary>
    /// The same step carries past 99: STAGE100 gives -99 × 1500 = -148500.
    /// </summary>
    public void STAGE100()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 148500, 0);     //100
    }
    public void STAGE101()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 150000, 0);     //101
    }
    public void STAGE102()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 151500, 0);     //102
    }
    public void STAGE103()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 153000, 0);     //103
    }
    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 154500, 0);     //104
    }
    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 156000, 0);     //105
    }
    public void STAGE106()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 157500, 0);     //106
    }
    public void STAGE107()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 159000, 0);     //107
    }
    public void STAGE108()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 160500, 0);     //108
    }
    public void STAGE109()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 162000, 0);     //109
    }
    public void STAGE110()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 163500, 0);     //110
    }
    public void STAGE111()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 165000, 0);     //111
    }
    public void STAGE112()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 166500, 0);     //112
    }
    public void STAGE113()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 168000, 0);     //113
    }
    public void STAGE114()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 169500, 0);     //114
    }
    public void STAGE115()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 171000, 0);     //115
    }
    public void STAGE116()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 172500, 0);     //116
    }
    public void STAGE117()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 174000, 0);     //117
    }
    public void STAGE118()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 175500, 0);     //118
    }
    public void STAGE119()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 177000, 0);     //119
    }
    /// <summary>
    /// STAGE120 gives -119 × 1500 = -178500, the lowest x any STAGE method sets.
    /// </summary>
    public void STAGE120()
    {
        PanelRooms.transform.localPosition = new Vector3(0 - 178500, 0);     //120
    }
}
