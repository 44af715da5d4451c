/*
 * Tracks which one of ten item slots is highlighted. The choice is kept in FlagManager flags 11 to
 * 20 and mirrored on the frame objects Waku1 to Waku10. A public handler per slot acts only when a
 * gate flag (1 to 10) is set and a block flag (21 to 30) is clear, then calls a private ON method
 * that makes its slot the only selection, or an OFF method that clears it. Start and ITEM_CLOSE
 * both wipe every selection and hide every frame, so no highlight survives this object starting
 * again or the panel being closed.
 */
using UnityEngine;
using UnityEngine.UI;


public class ItemWaku : MonoBehaviour
{
    /// <summary>
    /// Frame n is visible exactly when selection flag 10+n is set; every method here writes the
    /// flag and the frame together to keep them in step.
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
    /// <summary>
    /// Panel that ITEM_CLOSE pushes off-screen by setting its local position; nothing in this class
    /// moves it back in.
    /// </summary>
    public GameObject PanelItems;

    // Start is called before the first frame update
    void Start()
    {
        //OFFにしておくゲームオブジェクト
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
        //中身を空にしておく
        FlagManager.Instance.flags[11] = false;
        // Flag 10+n marks slot n as selected; clearing all ten here drops any selection that was
        // left in FlagManager before this object started.
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
    }

    // Update is called once per frame
    void Update()
    {
      
    }

    /// <summary>
    /// Tapping slot 1 toggles it: with flags[1] set and flags[21] clear, an unselected slot becomes
    /// the sole selection and a selected one is cleared; otherwise nothing changes.
    /// </summary>
    public void ITEM01waku()
    {
        if (!FlagManager.Instance.flags[11] && FlagManager.Instance.flags[1] && !FlagManager.Instance.flags[21])
        {
            ITEM01wakuON();
        }
        else
        {
            // Reaching this test with flags[1] set and flags[21] clear already implies flags[11]
            // is true, so it only filters out the ineligible cases, and those leave a highlighted
            // slot 1 highlighted.
            if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[1] && !FlagManager.Instance.flags[21])
            {
                ITEM01wakuOFF();
            }
        }
    }
    /// <summary>
    /// Same toggle for slot 2, gated by flags[2] and a clear flags[22], and sound effect 8 is
    /// played on both branches before the state changes.
    /// </summary>
    public void ITEM02waku()
    {
        if (!FlagManager.Instance.flags[12] && FlagManager.Instance.flags[2] && !FlagManager.Instance.flags[22])
        {

            // The sound plays only when a change actually happens; a tap on an ineligible slot
            // stays silent.
            AudioManager.Instance.PlaySE(8);
            ITEM02wakuON();
        }
        else
        {
            // Example: with flags[12] true, flags[2] true and flags[22] false, this path clears
            // flags[12] and hides Waku2, leaving no slot selected.
            if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[2] && !FlagManager.Instance.flags[22])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM02wakuOFF();
            }
        }
    }
    /// <summary>
    /// Slot 3 version: gate flags[3], block flags[23], selection flag 13 and frame Waku3.
    /// </summary>
    public void ITEM03waku()
    {
        if (!FlagManager.Instance.flags[13] && FlagManager.Instance.flags[3] && !FlagManager.Instance.flags[23])
        {
            AudioManager.Instance.PlaySE(8);
            // Example: if slot 5 was selected (flags[15] true), this clears flags[15], hides Waku5
            // and makes slot 3 the only selection.
            ITEM03wakuON();
        }
        else
        {
            if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[3] && !FlagManager.Instance.flags[23])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM03wakuOFF();
            }
        }
    }
    /// <summary>
    /// Slot 4 version, using gate flags[4], block flags[24] and selection flag 14.
    /// </summary>
    public void ITEM04waku()
    {
        if (!FlagManager.Instance.flags[14] && FlagManager.Instance.flags[4] && !FlagManager.Instance.flags[24])
        {
            AudioManager.Instance.PlaySE(8);
            ITEM04wakuON();
        }
        else
        {
            if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[4] && !FlagManager.Instance.flags[24])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM04wakuOFF();
            }
        }
    }
    /// <summary>
    /// Slot 5 version, using gate flags[5], block flags[25] and selection flag 15.
    /// </summary>
    public void ITEM05waku()
    {
        if (!FlagManager.Instance.flags[15] && FlagManager.Instance.flags[5] && !FlagManager.Instance.flags[25])
        {
            AudioManager.Instance.PlaySE(8);
            ITEM05wakuON();
        }
        else
        {
            if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[5] && !FlagManager.Instance.flags[25])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM05wakuOFF();
            }
        }
    }
    /// <summary>
    /// Slot 6 version, using gate flags[6], block flags[26] and selection flag 16.
    /// </summary>
    public void ITEM06waku()
    {
        if (!FlagManager.Instance.flags[16] && FlagManager.Instance.flags[6] && !FlagManager.Instance.flags[26])
        {
            AudioManager.Instance.PlaySE(8);
            ITEM06wakuON();
        }
        else
        {
            if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[6] && !FlagManager.Instance.flags[26])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM06wakuOFF();
            }
        }
    }
    /// <summary>
    /// Slot 7 version, using gate flags[7], block flags[27] and selection flag 17.
    /// </summary>
    public void ITEM07waku()
    {
        if (!FlagManager.Instance.flags[17] && FlagManager.Instance.flags[7] && !FlagManager.Instance.flags[27])
        {
            AudioManager.Instance.PlaySE(8);
            ITEM07wakuON();
        }
        else
        {
            if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[7] && !FlagManager.Instance.flags[27])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM07wakuOFF();
            }
        }
    }
    /// <summary>
    /// Slot 8 version, using gate flags[8], block flags[28] and selection flag 18.
    /// </summary>
    public void ITEM08waku()
    {
        if (!FlagManager.Instance.flags[18] && FlagManager.Instance.flags[8] && !FlagManager.Instance.flags[28])
        {
            AudioManager.Instance.PlaySE(8);
            ITEM08wakuON();
        }
        else
        {
            if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[8] && !FlagManager.Instance.flags[28])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM08wakuOFF();
            }
        }
    }
    /// <summary>
    /// Slot 9 version, using gate flags[9], block flags[29] and selection flag 19.
    /// </summary>
    public void ITEM09waku()
    {
        if (!FlagManager.Instance.flags[19] && FlagManager.Instance.flags[9] && !FlagManager.Instance.flags[29])
        {
            AudioManager.Instance.PlaySE(8);
            ITEM09wakuON();
        }
        else
        {
            if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[9] && !FlagManager.Instance.flags[29])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM09wakuOFF();
            }
        }
    }
    /// <summary>
    /// Slot 10 version; its block flag 30 and selection flag 20 are the last of their ranges.
    /// </summary>
    public void ITEM10waku()
    {
        if (!FlagManager.Instance.flags[20] && FlagManager.Instance.flags[10] && !FlagManager.Instance.flags[30])
        {
            AudioManager.Instance.PlaySE(8);
            ITEM10wakuON();
        }
        else
        {
            if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[10] && !FlagManager.Instance.flags[30])
            {
                AudioManager.Instance.PlaySE(8);
                ITEM10wakuOFF();
            }
        }
    }

    /// <summary>
    /// Closes the item panel whatever the flags hold, playing sound 8, then clears every selection
    /// flag and frame just as Start does.
    /// </summary>
    public void ITEM_CLOSE()
    {
        AudioManager.Instance.PlaySE(8);
        // The panel is hidden by an instant jump to x -2500 in local space rather than by
        // deactivation, so its objects and scripts stay active.
        PanelItems.transform.localPosition = new Vector3(-2500, 0, 0);
        // Clearing the selection here means reopening the panel starts with no slot highlighted.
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
    /// Makes slot 1 the sole selection by writing all ten selection flags and all ten frames, so
    /// whichever slot was selected before is cleared without having to find it.
    /// </summary>
    private void ITEM01wakuON()
    {
        FlagManager.Instance.flags[11] = true;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        // Frames follow the flags just written, so only Waku1 ends up visible.
        Waku1.SetActive(true);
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
    /// Clears only slot 1; the other slots need no change, since the ON methods keep at most one
    /// selected.
    /// </summary>
    private void ITEM01wakuOFF()
    {
        FlagManager.Instance.flags[11] = false;
        Waku1.SetActive(false);
    }

    /// <summary>
    /// Slot 2 counterpart of ITEM01wakuON: flags[12] and Waku2 are set, and the other nine of each
    /// are cleared.
    /// </summary>
    private void ITEM02wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = true;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        Waku1.SetActive(false);
        Waku2.SetActive(true);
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
    /// Reached only while slot 2 is selected, so resetting flags[12] and Waku2 leaves nothing
    /// selected.
    /// </summary>
    private void ITEM02wakuOFF()
    {
        FlagManager.Instance.flags[12] = false;
        Waku2.SetActive(false);
    }

    /// <summary>
    /// Writes flags[13] true and the other nine selection flags false, then shows Waku3 alone.
    /// </summary>
    private void ITEM03wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = true;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(true);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Undoes only slot 3, which was the single selection when this runs.
    /// </summary>
    private void ITEM03wakuOFF()
    {
        FlagManager.Instance.flags[13] = false;
        Waku3.SetActive(false);
    }

    /// <summary>
    /// Sole selection for slot 4: flags[14] and Waku4 on, everything else in both ranges off.
    /// </summary>
    private void ITEM04wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = true;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(true);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears flags[14] and hides Waku4; no other slot was selected, so none is touched.
    /// </summary>
    private void ITEM04wakuOFF()
    {
        FlagManager.Instance.flags[14] = false;
        Waku4.SetActive(false);
    }

    /// <summary>
    /// Sole selection for slot 5, with flags[15] and Waku5 the only ones left on.
    /// </summary>
    private void ITEM05wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = true;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(true);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 5 alone; after this no slot is selected.
    /// </summary>
    private void ITEM05wakuOFF()
    {
        FlagManager.Instance.flags[15] = false;
        Waku5.SetActive(false);
    }

    /// <summary>
    /// Sole selection for slot 6, with flags[16] and Waku6 the only ones left on.
    /// </summary>
    private void ITEM06wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = true;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(true);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 6 alone; after this no slot is selected.
    /// </summary>
    private void ITEM06wakuOFF()
    {
        FlagManager.Instance.flags[16] = false;
        Waku6.SetActive(false);
    }

    /// <summary>
    /// Sole selection for slot 7, with flags[17] and Waku7 the only ones left on.
    /// </summary>
    private void ITEM07wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = true;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(true);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 7 alone; after this no slot is selected.
    /// </summary>
    private void ITEM07wakuOFF()
    {
        FlagManager.Instance.flags[17] = false;
        Waku7.SetActive(false);
    }

    /// <summary>
    /// Sole selection for slot 8, with flags[18] and Waku8 the only ones left on.
    /// </summary>
    private void ITEM08wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = true;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = false;
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(true);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 8 alone; after this no slot is selected.
    /// </summary>
    private void ITEM08wakuOFF()
    {
        FlagManager.Instance.flags[18] = false;
        Waku8.SetActive(false);
    }

    /// <summary>
    /// Sole selection for slot 9, with flags[19] and Waku9 the only ones left on.
    /// </summary>
    private void ITEM09wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = true;
        FlagManager.Instance.flags[20] = false;
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(true);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 9 alone; after this no slot is selected.
    /// </summary>
    private void ITEM09wakuOFF()
    {
        FlagManager.Instance.flags[19] = false;
        Waku9.SetActive(false);
    }

    /// <summary>
    /// Sole selection for slot 10, with flags[20] and Waku10 the only ones left on.
    /// </summary>
    private void ITEM10wakuON()
    {
        FlagManager.Instance.flags[11] = false;
        FlagManager.Instance.flags[12] = false;
        FlagManager.Instance.flags[13] = false;
        FlagManager.Instance.flags[14] = false;
        FlagManager.Instance.flags[15] = false;
        FlagManager.Instance.flags[16] = false;
        FlagManager.Instance.flags[17] = false;
        FlagManager.Instance.flags[18] = false;
        FlagManager.Instance.flags[19] = false;
        FlagManager.Instance.flags[20] = true;
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(true);
    }

    /// <summary>
    /// Clears slot 10 alone; after this no slot is selected.
    /// </summary>
    private void ITEM10wakuOFF()
    {
        FlagManager.Instance.flags[20] = false;
        Waku10.SetActive(false);
    }
}
