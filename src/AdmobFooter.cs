using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Bottom-anchored banner. bannerView is static, so every instance shares one banner, and the last
/// instance to start destroys the one before and replaces it.
/// </summary>
public class AdmobFooter : MonoBehaviour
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
        RequestBanner2();
    }

    // Banner広告を表示する
    private void RequestBanner2()
    {
        string adUnitId = Android_Banner;

        // The banner of an earlier start goes before its place is taken.
        bannerView?.Destroy();

        // バナー広告を設置
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);

        // 広告内容を読み込む
        AdRequest request = new AdRequest.Builder().Build();

        // 表示する
        bannerView.LoadAd(request);
    }

    // Banner広告を表示する(パブリック実行用)
    public void FooterShow()
    {
        bannerView.Show();
    }

    // Banner広告を無効化する(パブリック実行用)
    public void FooterHide()
    {
        bannerView.Hide();
    }

    // Banner広告を破棄する(パブリック実行用)
    public void FooterDestroy()
    {
        bannerView.Destroy();
    }
}
