/*
 * Runs the follow-up cutscene once barabara44 is set and barabara45 is not. PanelRooms jumps to
 * stage 66, sound 25 plays and barabara45 is set. Dora1 to Dora3 vanish at 1, 2.5 and 4 seconds,
 * and stage 60 shows at 6 seconds. Any other call, whether before barabara44 is set or after the
 * scene has played, jumps straight to stage 60 with sound 22.
 */
using UnityEngine;

public class No56Amime4 : MonoBehaviour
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
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara44]
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara45]
            )
        {
            STAGE066();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara45] = true;

            Invoke("do1", 1f);
            Invoke("do2", 2.5f);
            Invoke("do3", 4f);
            Invoke("do4", 6f);
        }
        else
        {
            STAGE060();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(22);
        }
    }

    void do1() { Dora1.SetActive(false); }
    void do2() { Dora2.SetActive(false); }
    void do3() { Dora3.SetActive(false); }
    void do4() { STAGE060(); }

    public void STAGE060()
    {
        PanelRooms.transform.localPosition = new Vector3(-147500, 0, 0);
    }
    public void STAGE066()
    {
        PanelRooms.transform.localPosition = new Vector3(-162500, 0, 0);
    }
}
