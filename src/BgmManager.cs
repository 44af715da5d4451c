/*
 * Keeps the background music AudioSource, its volume slider and the shared BgmFlag in step, and
 * slides the music settings window in and out with DOTween. BgmFlag is true while music is
 * stopped, so BgmPlay and BgmStop both change playback and record the state, and Start restores
 * whatever the flag holds.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class BgmManager : SingletonMonoBehaviour<BgmManager>
{
    public RectTransform BgmWindow;
    public AudioSource AudioSource_BGM;
    public Slider slider3;

    void Start()
    {
        // Copying the AudioSource volume into the slider first makes the handle match the current
        // level before the player touches it.
        slider3.value = AudioSource_BGM.volume;

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.BgmFlag] == false)
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
        }
        else
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
        }
    }

    public void BgmPlay()
    {
        AudioSource_BGM.Play();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.BgmFlag] = false;
    }

    public void BgmStop()
    {
        AudioSource_BGM.Stop();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.BgmFlag] = true;
    }

    public void SetVolume(float vol)
    {
        AudioSource_BGM.volume = vol;
    }

    public void click_slider()
    {
        AudioSource_BGM.volume = slider3.value;
    }

    public void OpenBgmWindow()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        BgmWindow.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
    }
    public void CloseBgmWindow()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(Sound.clickSE);
        BgmWindow.DOLocalMove(new Vector3(-4500, 0, 0), 0.8f);
    }
}
