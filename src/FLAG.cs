/// <summary>
/// Named flag indices. Where a numbered flag means the same thing, the name has its number:
/// NetWork is flags[0] in MoveEnd, BgmFlag flags[149] in MoveEnd, remotoclear101 flags[107] in
/// No56box2Answer and Item5use2no14, barabara50 and barabara51 flags[119] and flags[120] in
/// Idou21no56, Idou22no56 and ImageDel.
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
