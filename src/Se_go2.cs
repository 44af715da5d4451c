/*
 * Plays the AudioManager sound effect whose index is set in noSE when Sego2 is called.
 */
using UnityEngine;

public class Se_go2 : MonoBehaviour
{
    public int noSE = 0;

    public void Sego2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }
}
