/*
 * On start, plays or stops the AudioSource on this same GameObject according to BgmFlag, where
 * true means the music was switched off.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class EndSystem : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.BgmFlag] == true)
        {
            GetComponent<AudioSource>().Stop();
        }
        else
        {
            GetComponent<AudioSource>().Play();
        }
    }
}
