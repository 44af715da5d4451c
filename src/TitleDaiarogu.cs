/*
 * Runs a confirmation dialog for returning to the title. TitleBotton snaps Title1 to the origin,
 * and PushNoBot snaps it to x 6500. PushYesBot starts loading the title scene and hides both
 * banner views.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class TitleDaiarogu : MonoBehaviour
{
    public RectTransform Title1;

    void Awake()
    {
    }

    public void TitleBotton()
    {
        Title1.gameObject.transform.DOLocalMove(new Vector3(0, 0, 0), 0f);
    }

    public void PushYesBot()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 2);

        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
    }

    public void PushNoBot()
    {
        Title1.gameObject.transform.DOLocalMove(new Vector3(6500, 0, 0), 0f);
    }
}
