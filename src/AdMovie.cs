/*
 * Holds one video ad for this component's lifetime. It is created and loaded in Start, shown only
 * once ready, paused and resumed with the app, and released on destroy.
 */
using UnityEngine;
using ViidleUnityPlugin.AD;

public class AdMovie : MonoBehaviour
{
    ViidleAd m_Ad = null;

    void Start()
    {
        m_Ad = ViidleAd.NewInstance("YOUR_VIIDLE_AD_UNIT_ID");

        Load();
    }

    public void Load()
    {
        m_Ad.Load();
    }

    public void Show()
    {
        if (m_Ad.IsReady)
        {
            m_Ad.Show();

            // Set only when the ad was ready and Show ran.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
        }
    }

    void OnDestroy()
    {
        m_Ad.Release();
    }

    void OnApplicationPause(bool isPaused)
    {
        if (isPaused)
        {
            m_Ad.Pause();
        }
        else
        {
            m_Ad.Resume();
        }
    }
}
