/// <summary>
/// Named sound effects, each an index into AudioManager's clips.
/// </summary>
public enum Sound
{
    SE_0 = 0,
    clickSE = 2,
    SE_BGM = 6,
}
