/*
 * When barabara50 is set and barabara51 is not, a call jumps PanelRooms to stage 82, plays sounds
 * 7 and 28 together and sets barabara51. It then hides Dora1 to Dora3 at 1.5, 3 and 4.5 seconds
 * and moves to stage 70 at 6 seconds. Otherwise each call just goes to stage 76 with sound 7.
 */
using UnityEngine;

public class No56Amime6 : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject Dora1;
    public GameObject Dora2;
    public GameObject Dora3;

    void Start()
    {

    }

    public void Amime1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara50]
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara51]
            )
        {
            STAGE082();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara51] = true;

            Invoke("do1", 1.5f);
            Invoke("do2", 3f);
            Invoke("do3", 4.5f);
            Invoke("do4", 6f);
        }
        else
        {
            STAGE076();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
        }
    }

    void do1() { Dora1.SetActive(false); }
    void do2() { Dora2.SetActive(false); }
    void do3() { Dora3.SetActive(false); }
    void do4() { STAGE070(); }

    public void STAGE070()
    {
        // Stage n lies at x = -(n - 1) × 2500, so stage 70 is at -172500, 76 at -187500 and 82 at
        // -202500.
        PanelRooms.transform.localPosition = new Vector3(-172500, 0, 0);
    }
    public void STAGE076()
    {
        PanelRooms.transform.localPosition = new Vector3(-187500, 0, 0);
    }
    public void STAGE082()
    {
        PanelRooms.transform.localPosition = new Vector3(-202500, 0, 0);
    }
}
