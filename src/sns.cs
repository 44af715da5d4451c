/*
 * Share takes a screenshot named image.png, then waits for the end of the frame and one more
 * second. It then passes text, a URL and the file path built by imagePath under persistentDataPath
 * to SocialConnector.Share. Android sets a fixed message and store address, iPhone sets empty
 * strings, and other platforms keep whatever the fields already hold, which is null at first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;


public class sns : MonoBehaviour
{
    private string text;
    private string URL;
    private string imagePath { get { return Application.persistentDataPath + "/image.png"; } }

    // Shareボタンを押した時の挙動
    public void _share()
    {
        StartCoroutine(Share());
    }

    // スクリーンショットを撮ってシェアする処理
    public IEnumerator Share()
    {
        // ファイル名:image.png
        ScreenCapture.CaptureScreenshot("image.png");
        yield return new WaitForEndOfFrame();
        if (Application.platform == RuntimePlatform.Android)
        {
            text = "脱出ゲーム　工事現場からの脱出";
            URL = "https://play.google.com/store/apps/details?id=com.samplestudio.no56koujigenba";
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            text = string.Empty;
            URL = string.Empty;
        }
        yield return new WaitForSeconds(1f);
        SocialConnector.Share(text, URL, imagePath);
    }


}
