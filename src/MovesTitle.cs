/*
 * Drives the title screen. Every frame it checks network reachability, showing NetworkWindow and
 * setting the NetWork flag while offline, and it removes the loading object nine seconds after
 * start. NewScene and LoadScene both hide the banners, start loading room1, reset the flags and
 * play a sound. LoadScene then reads saved flags back, using the same key format that
 * MovesWindow.Save writes.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MovesTitle : MonoBehaviour
{
    public GameObject NetworkWindow;
    public GameObject NowLoding1;

    void Start()
    {
        NetworkWindow.gameObject.SetActive(false);
        Destroy(NowLoding1.gameObject, 9f);
    }

    void Update()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.gameObject.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.NetWork] = true;
        }
        else
        {
            NetworkWindow.gameObject.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.NetWork] = false;
        }
    }


    public void NewScene()
    {
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();

        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.SE_BGM);

        Destroy(this);
    }

    public void LoadScene()
    {
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();

        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.SE_BGM);

        // This runs after ResetFlags, so the saved values replace the reset ones. Keys are "flag"
        // plus a three-digit index, so i = 7 reads "flag007", and a missing key returns 0, which
        // becomes false.
        Load();
        Destroy(this);
    }

    void Load()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            string name = string.Format("flag{0:D3}", i);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = PlayerPrefs.GetInt(name) == 0 ? false : true;
        }
    }
}
