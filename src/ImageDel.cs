/*
 * Every frame, twelve checks read shared flags from FlagManager and switch scene objects on or
 * off. Each check only sets one direction, hiding or showing, and never reverses it, so once a
 * flag has been seen true its objects stay in that state even if the flag later clears.
 */
using UnityEngine;

public class ImageDel : MonoBehaviour
{
    public GameObject Kesi1;
    public GameObject Kesi2;
    public GameObject Kesi3;
    public GameObject Kesi4;
    public GameObject Kesi5;
    public GameObject Kesi6;

    public GameObject Kesi7;
    public GameObject Kesi8;
    public GameObject Kesi9;
    public GameObject Kesi10;
    public GameObject Kesi11;

    public GameObject Kesi12;
    public GameObject Kesi13;
    public GameObject Kesi14;
    public GameObject Kesi15;
    public GameObject Kesi16;


    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Call order does not matter here, because no Kesi object is touched by more than one of
        // these methods.
        Del1No56();
        Del2No56();
        Del3No56();
        Del4No56();
        Del5No56();
        Del6No56();
        Del7No56();
        Del8No56();
        Del9No56();
        Del10No56();
        Del11No56();
        Del12No56();

    }

    public void Del1No56()
    {
        // Kesi1 hides when either flag 104 or 105 is set, while Kesi2 and Kesi3 each follow only
        // one of them; with just flag 104 set, Kesi1 and Kesi2 hide but Kesi3 stays.
        if (FlagManager.Instance.flags[104] || FlagManager.Instance.flags[105])
        {
            Kesi1.SetActive(false);
        }
    }
    public void Del2No56()
    {
        if (FlagManager.Instance.flags[104])
        {
            Kesi2.SetActive(false);
        }
    }
    public void Del3No56()
    {
        if (FlagManager.Instance.flags[105])
        {
            Kesi3.SetActive(false);
        }
    }
    public void Del4No56()
    {
        // From here to Del8No56, flags 110 to 114 turn objects on rather than off, and Del5No56 to
        // Del7No56 each show a pair.
        if (FlagManager.Instance.flags[110])
        {
            Kesi4.SetActive(true);
        }
    }
    public void Del5No56()
    {
        if (FlagManager.Instance.flags[111])
        {
            Kesi5.SetActive(true);
            Kesi10.SetActive(true);
        }
    }
    public void Del6No56()
    {
        if (FlagManager.Instance.flags[112])
        {
            Kesi6.SetActive(true);
            Kesi11.SetActive(true);
        }
    }
    public void Del7No56()
    {
        if (FlagManager.Instance.flags[113])
        {
            Kesi7.SetActive(true);
            Kesi12.SetActive(true);
        }
    }
    public void Del8No56()
    {
        if (FlagManager.Instance.flags[114])
        {
            Kesi8.SetActive(true);
        }
    }
    public void Del9No56()
    {
        if (FlagManager.Instance.flags[87])//前の画面
        {
            Kesi9.SetActive(false);
        }
    }
    public void Del10No56()
    {
        // Kesi13 follows flag 117; the last two checks take their index from the FLAG enum cast to
        // int, and Del11No56 hides a pair.
        if (FlagManager.Instance.flags[117])//前の画面
        {
            Kesi13.SetActive(false);
        }
    }
    public void Del11No56()
    {
        if (FlagManager.Instance.flags[(int)FLAG.barabara51])//前の画面
        {
            Kesi14.SetActive(false);
            Kesi16.SetActive(false);
        }
    }
    public void Del12No56()
    {
        if (FlagManager.Instance.flags[(int)FLAG.barabara50])//前の画面
        {
            Kesi15.SetActive(false);
        }
    }


}
