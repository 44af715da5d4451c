using UnityEngine;

/// <summary>
/// The game's progress as a list of flags; FLAG names some of the indices.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    // 151 is the highest index the scripts use.
    public bool[] flags = new bool[152];

    void Awake()
    {
        // The first copy keeps itself across scene loads; a copy that a later scene brings removes
        // itself.
        if (this != Instance)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
    }

    public void ResetFlags()
    {
        for (int i = 0; i < flags.Length; i++)
        {
            flags[i] = false;
        }
    }
}
