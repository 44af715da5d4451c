using UnityEngine;
using Xunit;

public class TitleTests : GameTest
{
    [Fact]
    public void NewGameClearsTheFlagsAndOpensRoomOneWithTheWindows()
    {
        Start();
        Set(5, 118);
        string tapped = Run("MovesTitle.NewScene");
        Assert.Contains("banner Top hidden", tapped);
        Assert.Contains("banner Bottom hidden", tapped);
        Assert.Contains("sound se06", tapped);
        Assert.Contains("scene room1", Run("wait 5"));
        Assert.False(Flags[5] || Flags[118]);
        Assert.Equal(1, Room);
        Assert.Equal(0, X("Howto"));
        Assert.Equal(0, X("storywindow"));
    }
}
