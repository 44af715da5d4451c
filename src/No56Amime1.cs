/*
 * Plays a one-off cutscene when flags 16 and 85 are set and flag 104 is not. PanelRooms jumps to
 * stage 13 and sound 13 plays. Box1 to Box4 are then hidden one per second from five seconds on,
 * and stage 14 shows at nine seconds. Setting flag 104 keeps later calls from replaying it.
 */
using UnityEngine;

public class No56Amime1 : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject Box1;
    public GameObject Box2;
    public GameObject Box3;
    public GameObject Box4;

    void Start()
    {

    }

    public void Amime1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16]
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[85]
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[104]
            )
        {
            STAGE013();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = true;

            // Invoke looks methods up by name, so renaming mo1 to mo5 silently stops these steps.
            Invoke("mo1", 5f);
            Invoke("mo2", 6f);
            Invoke("mo3", 7f);
            Invoke("mo4", 8f);
            Invoke("mo5", 9f);
        }
    }

    void mo1() { Box1.SetActive(false); }
    void mo2() { Box2.SetActive(false); }
    void mo3() { Box3.SetActive(false); }
    void mo4() { Box4.SetActive(false); }
    void mo5() { STAGE014(); }

    public void STAGE013()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000, 0, 0);
    }
    public void STAGE014()
    {
        PanelRooms.transform.localPosition = new Vector3(-32500, 0, 0);
    }
}
