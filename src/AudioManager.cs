using UnityEngine;

/// <summary>
/// Plays the sound effects set in the scene on the AudioSource of its own GameObject.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    // 効果音の一覧
    public AudioClip[] seClips;

    void Awake()
    {
        // Kept across scene loads like FlagManager.
        if (this != Instance)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
    }

    public void PlaySE(int n)
    {
        GetComponent<AudioSource>().PlayOneShot(seClips[n]);
    }

    public void PlaySE(Sound sound)
    {
        PlaySE((int)sound);
    }
}
