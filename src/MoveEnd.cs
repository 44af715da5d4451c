using UnityEngine;

public class MoveEnd : MonoBehaviour
{
    public GameObject Cover1;
    public GameObject NetworkWindow;

    public AudioSource EndBGM;

    // Start is called before the first frame update
    void Start()
    {
        // BgmFlag decides whether the ending music plays; when set, the music is stopped
        // instead.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.BgmFlag] == true)
        {
            EndBGM.Stop();
        }
        else
        {
            EndBGM.Play();
        }
        // Cover1 is destroyed six seconds after the scene starts, however the music branch went.
        Destroy(Cover1, 6f);

    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so the offline window and the NetWork flag follow connectivity live and
        // clear again once the network returns.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.NetWork] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.NetWork] = false;
        }
    }

    public void OnFollow()
    {
        Application.OpenURL("https://mobile.twitter.com/example_studio");
    }

    public void OnReview()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.roomgame");
    }

    public void GamesApp()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }

    public void OnTitle()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 3.0f);
        // Both banners are hidden as the fade toward the title scene begins.
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
    }
}
