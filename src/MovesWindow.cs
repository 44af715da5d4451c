/*
 * Runs the in-game menu layer. Each panel is shown by tweening its local position to the origin
 * and hidden by tweening it aside, with a click sound. HowtoFlag and StoryFlag record that the
 * how-to and story panels were closed, so Start opens them automatically only on a first visit.
 * Save writes every flag to PlayerPrefs and shows the seikou marker, which closing the menu or SNS
 * panel hides again. Update mirrors network reachability into NetworkWindow and the NetWork flag.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MovesWindow : MonoBehaviour
{
    public RectTransform storywindow;
    public GameObject seikou;
    public RectTransform Howto;
    public RectTransform Menuwindow;
    public GameObject NetworkWindow;
    public RectTransform SNSwindow;

    void Start()
    {
        NetworkWindow.gameObject.SetActive(false);
        seikou.gameObject.SetActive(false);
        // A zero-duration tween places the panel at once, so a first-time player sees it as soon
        // as the scene opens.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.HowtoFlag] == false)
        {
            Howto.DOLocalMove(new Vector3(0, 0, 0), 0f);
        }
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.StoryFlag] == false)
        {
            storywindow.DOLocalMove(new Vector3(0, 0, 0), 0f);
        }
    }

    void Update()
    {
        // This check runs every frame, and the NetWork flag written here is what NowNetwork checks
        // before blinking its indicator.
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


    public void OpenHowtoplay()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        Howto.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
    }
    public void CloseHowtoplay()
    {
        // Recording the close in HowtoFlag stops Start from opening the panel automatically again;
        // reopening it through OpenHowtoplay does not clear the flag.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.HowtoFlag] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        Howto.DOLocalMove(new Vector3(-3000, 0, 0), 0.8f);
    }

    public void CloseStory()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.StoryFlag] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        // Unlike the other panels, the story panel jumps away with zero duration instead of
        // sliding.
        storywindow.DOLocalMove(new Vector3(-7500, 0, 0), 0f);
    }


    public void MenuOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        Menuwindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
    }
    public void MenuClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        seikou.gameObject.SetActive(false);
        Menuwindow.DOLocalMove(new Vector3(3000, 0, 0), 0.8f);
    }


    public void SNSOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        SNSwindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
    }
    public void SNSClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        seikou.gameObject.SetActive(false);
        SNSwindow.DOLocalMove(new Vector3(-6500, 0, 0), 0.8f);
    }


    public void Save()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // The key format matches MovesTitle.Load, so index 0 becomes "flag000" and 42 becomes
            // "flag042"; true is stored as 1 and false as 0.
            string name = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(name, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.SE_0);
        seikou.gameObject.SetActive(true);
    }


    // BBSへ遷移させるアクション
    public void OnBBSgoto()
    {
        Application.OpenURL("https://game-bbs.net/bbs/forum/6106/");
    }

    // twitterへ遷移させるアクション
    public void FollowTwitter()
    {
        Application.OpenURL("https://mobile.twitter.com/SampleStudio");
    }

    // googleplusへ遷移させるアクション
    public void FollowGoogle()
    {
        Application.OpenURL("https://plus.google.com/+SampleStudio");
    }

    //googleのアプリ一覧へ遷移させるアクション
    public void GamesApp()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }
}
