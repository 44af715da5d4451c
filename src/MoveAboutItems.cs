/*
 * Shows one page of an item-detail strip by sliding a single panel sideways. Each OpenItem method
 * reads flags from the shared FlagManager singleton. When its item's flags are set, it calls one
 * ITEM method, which writes a fixed local x offset to PanelItems so that a different page sits at
 * the origin. Pages are spaced 2500 units apart along x, from ITEM1_1 at 0 to ITEM10_12 at 100000.
 * When an OpenItem method's conditions all fail, nothing is written and the panel keeps its
 * previous position.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoveAboutItems : MonoBehaviour
{
    /// <summary>
    /// Every ITEM method dereferences this panel, so it must be assigned before any of them or any
    /// OpenItem method is called.
    /// </summary>
    public GameObject PanelItems;

    public void OpenItem1()
    {
        // flags[11] and flags[78] must both be true, and flags[79] then picks the page. When it is
        // false, ITEM1_1 puts the panel at x 0; when it is true, ITEM1_2 puts it at x 2500. If
        // either of the first two flags is false, neither branch runs and the panel stays put.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == false)
        {
            ITEM1_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            ITEM1_2();
        }
    }

    public void OpenItem2()
    {
        // Item 2 has only one reachable outcome. It needs both flags[12] and flags[80], and then
        // moves to x 7500. The OpenItem methods for items 3, 4, 5, 7 and 8 follow the same
        // two-flag pattern with their own indices.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true)
        {
            ITEM2_1();
        }
    }

    public void OpenItem3()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true)
        {
            ITEM3_1();
        }
    }

    public void OpenItem4()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true)
        {
            ITEM4_1();
        }
    }

    public void OpenItem5()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true)
        {
            ITEM5_1();
        }
    }

    public void OpenItem6()
    {
        // This follows the item 1 pattern with flags[16] and flags[84] as the gate. flags[85] then
        // selects ITEM6_1 at x 37500 when false, or ITEM6_2 at x 40000 when true.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == false)
        {
            ITEM6_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true)
        {
            ITEM6_2();
        }
    }

    public void OpenItem7()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true)
        {
            ITEM7_1();
        }
    }

    public void OpenItem8()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
        {
            ITEM8_1();
        }
    }

    public void OpenItem9()
    {
        // This follows the same pattern gated on flags[19] and flags[88]. flags[89] false gives
        // ITEM9_1 at x 62500, and true gives ITEM9_2 at x 65000.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == false)
        {
            ITEM9_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true)
        {
            ITEM9_2();
        }
    }

    public void OpenItem10()
    {
        // Once flags[20] and flags[90] are true, flags[91] and flags[92] choose among three pages.
        // Both false gives ITEM10_1 at x 72500. 91 true with 92 false gives ITEM10_9 at x 92500.
        // Both true gives ITEM10_10 at x 95000. The combination of 91 false with 92 true matches
        // no branch and leaves the panel where it was.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == false)
        {
            ITEM10_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == false)
        {
            ITEM10_9();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == true)
        {
            ITEM10_10();
        }
    }

    //1
    public void ITEM1_1()
    {
        // The whole vector is replaced, so y and z are reset to 0 along with x. Each method
        // further down adds 2500 to the offset. For example, ITEM2_1 is the fourth page in the
        // sequence, so its offset is 3 × 2500 = 7500.
        PanelItems.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500f, 0f, 0f);
    }

    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000f, 0f, 0f);
    }

    //2
    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(7500f, 0f, 0f);
    }

    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000f, 0f, 0f);
    }

    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500f, 0f, 0f);
    }

    //3
    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000f, 0f, 0f);
    }

    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500f, 0f, 0f);
    }

    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000f, 0f, 0f);
    }

    //4
    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500f, 0f, 0f);
    }

    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(25000f, 0f, 0f);
    }

    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500f, 0f, 0f);
    }

    //5
    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(30000f, 0f, 0f);
    }

    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500f, 0f, 0f);
    }

    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000f, 0f, 0f);
    }

    //6
    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500f, 0f, 0f);
    }

    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000f, 0f, 0f);
    }

    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500f, 0f, 0f);
    }

    //7
    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000f, 0f, 0f);
    }

    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(47500f, 0f, 0f);
    }

    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(50000f, 0f, 0f);
    }

    //8
    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(52500f, 0f, 0f);
    }

    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000f, 0f, 0f);
    }

    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(57500f, 0f, 0f);
    }

    /// <summary>
    /// Item 8 has a fourth page, which pushes every later offset one step further. As a result,
    /// ITEM9_1 is the twenty-sixth page, at 25 × 2500 = 62500.
    /// </summary>
    public void ITEM8_4()
    {
        PanelItems.transform.localPosition = new Vector3(60000f, 0f, 0f);
    }

    //9
    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(62500f, 0f, 0f);
    }

    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(65000f, 0f, 0f);
    }

    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500f, 0f, 0f);
    }

    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(70000f, 0f, 0f);
    }

    //10
    public void ITEM10_1()
    {
        // Item 10 has twelve pages, running from 72500 up to ITEM10_12 at 40 × 2500 = 100000,
        // which is the largest offset any method sets.
        PanelItems.transform.localPosition = new Vector3(72500f, 0f, 0f);
    }

    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(75000f, 0f, 0f);
    }

    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(77500f, 0f, 0f);
    }

    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(80000f, 0f, 0f);
    }

    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(82500f, 0f, 0f);
    }

    public void ITEM10_6()
    {
        PanelItems.transform.localPosition = new Vector3(85000f, 0f, 0f);
    }

    public void ITEM10_7()
    {
        PanelItems.transform.localPosition = new Vector3(87500f, 0f, 0f);
    }

    public void ITEM10_8()
    {
        PanelItems.transform.localPosition = new Vector3(90000f, 0f, 0f);
    }

    public void ITEM10_9()
    {
        PanelItems.transform.localPosition = new Vector3(92500f, 0f, 0f);
    }

    public void ITEM10_10()
    {
        PanelItems.transform.localPosition = new Vector3(95000f, 0f, 0f);
    }

    public void ITEM10_11()
    {
        PanelItems.transform.localPosition = new Vector3(97500f, 0f, 0f);
    }

    public void ITEM10_12()
    {
        PanelItems.transform.localPosition = new Vector3(100000f, 0f, 0f);
    }
}
