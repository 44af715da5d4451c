/*
 * Plays the AudioManager sound effect whose index is set in noSE when Sego is called.
 */
using UnityEngine;

public class Se_go : MonoBehaviour
{
    public int noSE = 0;

    public void Sego()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }

}
