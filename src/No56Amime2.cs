/*
 * Plays a one-off cutscene when flags 15 and 83 are set and flag 110 is not. PanelRooms jumps to
 * stage 34, sound 20 plays, and flag 110 is set so later calls do nothing. Dora1 to Dora4 then
 * vanish one per second from five seconds on, and stage 35 shows at nine seconds.
 */
using UnityEngine;

public class No56Amime2 : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject Dora1;
    public GameObject Dora2;
    public GameObject Dora3;
    public GameObject Dora4;

    void Start()
    {

    }

    public void Amime1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15]
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[83]
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[110]
            )
        {
            STAGE034();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;

            Invoke("do1", 5f);
            Invoke("do2", 6f);
            Invoke("do3", 7f);
            Invoke("do4", 8f);
            Invoke("do5", 9f);
        }
    }

    void do1() { Dora1.SetActive(false); }
    void do2() { Dora2.SetActive(false); }
    void do3() { Dora3.SetActive(false); }
    void do4() { Dora4.SetActive(false); }
    void do5() { STAGE035(); }

    /// <summary>
    /// Each STAGE method sets the PanelRooms x position to -(n - 1) × 2500, so STAGE034 gives
    /// -82500 and STAGE035 gives -85000.
    /// </summary>
    public void STAGE034()
    {
        PanelRooms.transform.localPosition = new Vector3(-82500, 0, 0);
    }
    public void STAGE035()
    {
        PanelRooms.transform.localPosition = new Vector3(-85000, 0, 0);
    }
}
