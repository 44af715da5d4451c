/*
 * Loads an interstitial ad on Awake and tries once, eight seconds later, to show it; if it has not
 * loaded by then, it is not shown. Closing the ad sets flag 151, hides nowload and marks the ad so
 * the next RequestInterstitial destroys it before making a new one. Returning from a pause also
 * hides nowload once flag 151 is set.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class AdmobOP : MonoBehaviour
{
    public GameObject nowload;

    // Android広告ユニットID
    public string Android_Interstitial;

    // iOS広告ユニットID
    public string ios_Interstitial;

    // インタースティシャルの宣言
    private InterstitialAd interstitial;

    // AdMobリクエスト
    private AdRequest request;

    private bool is_close_interstitial;

    void Awake()
    {
        RequestInterstitial();
        // Invoke finds the method by its name string, so renaming admobads means changing this
        // string too.
        Invoke("admobads", 8f);
    }

    void admobads()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

    public void OnApplicationPause(bool pauseStatus)
    {
        if (!pauseStatus)
        {
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[151])
            {
                nowload.SetActive(false);
            }
        }
    }

    // インタースティシャル広告の読み込み
    public void RequestInterstitial()
    {
        string adUnitId = Android_Interstitial;

        if (is_close_interstitial)
        {
            interstitial.Destroy();
        }

        // インタースティシャル広告を読み込む
        interstitial = new InterstitialAd(adUnitId);
        request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);

        // 非表示イベントハンドラ
        interstitial.OnAdClosed += HandleAdClosed;

        is_close_interstitial = false;
    }
    // 広告が非表示になった際のイベント
    private void HandleAdClosed(object sender, EventArgs e)
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[151] = true;

        nowload.SetActive(false);

        is_close_interstitial = true;
    }

    void OnDestroy()
    {
        interstitial.Destroy();
    }
}
