/// <summary>
/// Named indices into FlagManager.flags.
/// </summary>
public enum FLAG
{
    NetWork = 0,
    remotoclear101 = 107,
    barabara50 = 119,
    barabara51 = 120,
    barabara44 = 121,
    barabara45 = 122,
    TimerStart = 124,
    HowtoFlag = 125,
    StoryFlag = 126,
    BgmFlag = 149,
}
