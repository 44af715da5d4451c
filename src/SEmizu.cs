/*
 * Starts and stops its own assigned AudioSource on request, independently of BgmFlag and the main
 * music.
 */
using UnityEngine;
using UnityEngine.UI;

public class SEmizu : MonoBehaviour
{
    // BGM用のAudioSource
    public AudioSource Taki_BGM;

    void Start()
    {
    }

    // BGMの再生
    public void BgmPlay()
    {
        Taki_BGM.Play();
    }

    // BGMの停止
    public void BgmStop()
    {
        Taki_BGM.Stop();
    }
}
