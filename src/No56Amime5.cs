/*
 * Plays a one-off cutscene when flags 19 and 89 are set and barabara50 is not. PanelRooms jumps to
 * stage 73, sound 27 plays and barabara50 is set, so repeat calls do nothing. Dora1 to Dora6 then
 * vanish at 1, 2.5, 4, 5.5, 7 and 8.5 seconds, and stage 74 shows at 9.5 seconds.
 */
using UnityEngine;

public class No56Amime5 : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject Dora1;
    public GameObject Dora2;
    public GameObject Dora3;
    public GameObject Dora4;
    public GameObject Dora5;
    public GameObject Dora6;

    void Start()
    {

    }

    public void Amime1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19]
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[89]
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara50]
            )
        {
            STAGE073();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara50] = true;

            // The seventh step comes only one second after the sixth. Renaming any do method
            // breaks its Invoke, which looks the method up by name.
            Invoke("do1", 1f);
            Invoke("do2", 2.5f);
            Invoke("do3", 4f);
            Invoke("do4", 5.5f);
            Invoke("do5", 7f);
            Invoke("do6", 8.5f);
            Invoke("do7", 9.5f);
        }
    }

    void do1() { Dora1.SetActive(false); }
    void do2() { Dora2.SetActive(false); }
    void do3() { Dora3.SetActive(false); }
    void do4() { Dora4.SetActive(false); }
    void do5() { Dora5.SetActive(false); }
    void do6() { Dora6.SetActive(false); }
    void do7() { STAGE074(); }

    public void STAGE073()
    {
        PanelRooms.transform.localPosition = new Vector3(-180000, 0, 0);
    }
    public void STAGE074()
    {
        PanelRooms.transform.localPosition = new Vector3(-182500, 0, 0);
    }
}
