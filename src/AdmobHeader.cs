using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Top-anchored banner. bannerView is static, so every instance shares one banner, and the last
/// instance to start destroys the one before and replaces it.
/// </summary>
public class AdmobHeader : MonoBehaviour
{
    // Android広告ユニットID
    public string Android_Banner;

    // iOS広告ユニットID
    public string ios_Banner;

    // バナー宣言
    public static BannerView bannerView;

    // AdMobリクエスト
    private AdRequest request;

    // 初めに実行される処理
    void Start()
    {
        // Show, Hide and Destroy all use bannerView, which stays null until a Start has run.
        RequestBanner1();
    }

    // Banner広告を表示する
    private void RequestBanner1()
    {
        string adUnitId = Android_Banner;

        // The banner of an earlier start goes before its place is taken.
        bannerView?.Destroy();

        // バナー広告を設置
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);

        // 広告内容を読み込む
        AdRequest request = new AdRequest.Builder().Build();

        // 表示する
        bannerView.LoadAd(request);
    }

    // Banner広告を表示する(パブリック実行用)
    public void HeaderShow()
    {
        bannerView.Show();
    }

    // Banner広告を無効化する(パブリック実行用)
    public void HeaderHide()
    {
        bannerView.Hide();
    }

    // Banner広告を破棄する(パブリック実行用)
    public void HeaderDestroy()
    {
        bannerView.Destroy();
    }
}
