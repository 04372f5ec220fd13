/*
 * Moves one item panel sideways to show a page chosen from flags in the shared FlagManager, and
 * hides it again. Each ItemNOpen method requires flag 10+N (flag 11 for item 1 up to flag 20 for
 * item 10), and further flags then pick which ITEMN_k method runs. Each ITEMN_k only sets the
 * panel's x position. ITEM_CLOSE parks the panel at x = -1500, clears flags 11 to 20 and turns off
 * all ten Waku objects. The Open methods never clear flags, so closing is what resets the
 * selection for the next open.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour
{

    /// <summary>
    /// Panel whose local x position picks the visible page; every method in this class writes only
    /// its localPosition.
    /// </summary>
    public GameObject PanelItems;
    /// <summary>
    /// Waku1 to Waku10 are only switched off here, by ITEM_CLOSE; nothing in this class turns them
    /// on.
    /// </summary>
    public GameObject Waku1;
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;

    public void Item1Open()
    {
        // Flags 11 and 78 are both required, and 79 and 80 then pick the page. For example, with
        // 79 set and 80 clear, ITEM1_2 runs and the panel moves to x = 1500.
        if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] && 
            !FlagManager.Instance.flags[79] && !FlagManager.Instance.flags[80])
        {
            ITEM1_1();
        }
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78]  && FlagManager.Instance.flags[79] && 
            !FlagManager.Instance.flags[80])
        {
            ITEM1_2();
        }
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] && FlagManager.Instance.flags[79] &&
            FlagManager.Instance.flags[80])
        {
            ITEM1_3();
        }
    }

    public void Item2Open()
    {
        // Item 2 has one page here, shown only when flags 12 and 81 are both set; otherwise the
        // panel does not move.
        if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[81])
        {
            ITEM2_1();
        }
    }

    public void Item3Open()
    {
        // Flag 83 switches between the two pages of item 3: clear gives x = 9000, set gives x =
        // 10500.
        if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[82] && !FlagManager.Instance.flags[83])
        {
            ITEM3_1();
        }
        else if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[82] && FlagManager.Instance.flags[83])
        {
            ITEM3_2();
        }
    }

    public void Item4Open()
    {
        // Like item 2, item 4 has a single page at x = 13500, which needs flags 14 and 84.
        if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[84])
        {
            ITEM4_1();
        }
    }

    public void Item5Open()
    {
        // Flag 86 picks the second page of item 5 (x = 19500) over the first (x = 18000).
        if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[85] && !FlagManager.Instance.flags[86])
        {
            ITEM5_1();
        }
        else if(FlagManager.Instance.flags[15] && FlagManager.Instance.flags[85] && FlagManager.Instance.flags[86])
        {
            ITEM5_2();
        }
    }

    public void Item6Open()
    {
        // Flag 104 selects the second page of item 6 (x = 24000) instead of the first (x = 22500).
        if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[87] && !FlagManager.Instance.flags[104])
        {
            ITEM6_1();
        }
        else if(FlagManager.Instance.flags[16] && FlagManager.Instance.flags[87] && FlagManager.Instance.flags[104])
        {
            ITEM6_2();
        }
    }

    public void Item7Open()
    {
        if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[88])
        {
            ITEM7_1();
        }
    }

    public void Item8Open()
    {
        if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[89])
        {
            ITEM8_1();
        }
    }

    public void Item9Open()
    {
        // Flags 105 and 106 choose among pages 1, 3 and 5 of item 9. Because 105 is tested first,
        // having both set shows ITEM9_3, not ITEM9_5.
        if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[90] &&
            !FlagManager.Instance.flags[105] && !FlagManager.Instance.flags[106])
        {
            ITEM9_1();
        }
        else if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[90] &&FlagManager.Instance.flags[105])
        {
            ITEM9_3();
        }
        else if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[90] && FlagManager.Instance.flags[106])
        {
            ITEM9_5();
        }
    }

    public void Item10Open()
    {
        // Flag 107 moves item 10 from its first page to its second, and 92 together with 107 gives
        // the sixth page at x = 52500.
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[91] && 
            !FlagManager.Instance.flags[107] && !FlagManager.Instance.flags[92])
        {
            ITEM10_1();
        }
        else if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[91] &&
            FlagManager.Instance.flags[107] && !FlagManager.Instance.flags[92])
        {
            ITEM10_2();
        }
        else if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[91] && 
            FlagManager.Instance.flags[107] && FlagManager.Instance.flags[92])
        {
            ITEM10_6();
        }
    }

    public void ITEM_CLOSE()
    {
        // Parking at -1500 is one step before the first page position, x = 0, which ITEM1_1 uses.
        PanelItems.transform.localPosition = new Vector3(-1500, 0, 0);
        // Clearing flags 11 to 20 means no ItemNOpen can move the panel again until its gate flag
        // is set anew.
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        // All ten frames are turned off together, whichever item was open.
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Page positions step by 1500 along x. For items 1 to 8, with three slots each, item N page k
    /// sits at 1500 × (3 × (N − 1) + k − 1). So ITEM1_1 is at 0 and ITEM8_3 is at 23 × 1500 =
    /// 34500.
    /// </summary>
    public void ITEM1_1()
    {
        PanelItems.transform.localPosition = new Vector3(0, 0, 0);
    }

    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(1500, 0, 0);
    }

    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(3000, 0, 0);
    }

    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(4500, 0, 0);
    }

    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(6000, 0, 0);
    }

    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
    }

    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(9000, 0, 0);
    }

    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(10500, 0, 0);
    }

    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(12000, 0, 0);
    }

    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(13500, 0, 0);
    }

    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
    }

    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(16500, 0, 0);
    }

    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(18000, 0, 0);
    }

    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(19500, 0, 0);
    }

    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(21000, 0, 0);
    }

    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
    }

    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(24000, 0, 0);
    }

    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(25500, 0, 0);
    }

    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(27000, 0, 0);
    }

    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(28500, 0, 0);
    }

    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
    }

    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(31500, 0, 0);
    }

    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(33000, 0, 0);
    }

    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(34500, 0, 0);
    }

    /// <summary>
    /// Item 9 has six slots, from index 24 (x = 36000) to index 29 (x = 43500). ITEM9_5 is index
    /// 28, and 28 × 1500 = 42000.
    /// </summary>
    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(36000, 0, 0);
    }

    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
    }

    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(39000, 0, 0);
    }

    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(40500, 0, 0);
    }

    public void ITEM9_5()
    {
        PanelItems.transform.localPosition = new Vector3(42000, 0, 0);
    }

    public void ITEM9_6()
    {
        PanelItems.transform.localPosition = new Vector3(43500, 0, 0);
    }

    /// <summary>
    /// Item 10 follows at index 30 (x = 45000), with six slots up to ITEM10_6 at 52500.
    /// </summary>
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000, 0, 0);
    }

    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(46500, 0, 0);
    }

    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(48000, 0, 0);
    }

    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(49500, 0, 0);
    }

    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(51000, 0, 0);
    }

    public void ITEM10_6()
    {
        PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
    }

}
