/*
 * While neither barabara flag is set, a call jumps PanelRooms to stage 58, plays sound 24 and
 * hides Dora1 to Dora7 in turn, ending on stage 59. Once either flag is set, each call instead
 * jumps to stage 52 with sound 22.
 */
using UnityEngine;

public class No56Amime3 : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject Dora1;
    public GameObject Dora2;
    public GameObject Dora3;
    public GameObject Dora4;
    public GameObject Dora5;
    public GameObject Dora6;
    public GameObject Dora7;

    void Start()
    {

    }

    public void Amime1()
    {
        // barabara44 is set inside, so this plays only once and No56Amime4 opens after it.
        if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara44]
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara45]
            )
        {
            STAGE058();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara44] = true;

            // The steps are 1.5 seconds apart: at 2, 3.5, 5 and so on up to 11 for the seven
            // objects, then the stage change at 12.5. Invoke finds do1 to do8 by name, so those
            // names must stay.
            Invoke("do1", 2f);
            Invoke("do2", 3.5f);
            Invoke("do3", 5f);
            Invoke("do4", 6.5f);
            Invoke("do5", 8f);
            Invoke("do6", 9.5f);
            Invoke("do7", 11f);
            Invoke("do8", 12.5f);
        }
        else
        {
            STAGE052();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
        }
    }

    void do1() { Dora1.SetActive(false); }
    void do2() { Dora2.SetActive(false); }
    void do3() { Dora3.SetActive(false); }
    void do4() { Dora4.SetActive(false); }
    void do5() { Dora5.SetActive(false); }
    void do6() { Dora6.SetActive(false); }
    void do7() { Dora7.SetActive(false); }
    void do8() { STAGE059(); }

    public void STAGE052()
    {
        // Stage n sits at x = -(n - 1) × 2500, so STAGE052 is at -127500.
        PanelRooms.transform.localPosition = new Vector3(-127500, 0, 0);
    }
    public void STAGE058()
    {
        PanelRooms.transform.localPosition = new Vector3(-142500, 0, 0);
    }
    public void STAGE059()
    {
        PanelRooms.transform.localPosition = new Vector3(-145000, 0, 0);
    }

}
