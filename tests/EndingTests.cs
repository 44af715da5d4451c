/*
 * Checks the first ending scene's timed steps and link buttons, then checks that an ending reached
 * with the music stopped leaves the ending music silent. Each test reads what one Start or Run
 * call printed.
 */
using Xunit;

public class EndingTests : GameTest
{
    [Fact]
    public void TheEndingPlaysItsMusicDropsTheCoverAndLinksBack()
    {
        Assert.Contains("EndBGM plays ending", Start("ending1"));
        // The two waits place the cover's removal between 5.9 and 6.1 seconds after the scene
        // starts.
        Assert.DoesNotContain("MoveEnd.Cover1 removed", Run("wait 5.9"));
        Assert.Contains("MoveEnd.Cover1 removed", Run("wait 0.2"));
        Assert.Contains("open https://mobile.twitter.com/example_studio", Run("MoveEnd.OnFollow"));
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.example.roomgame", Run("MoveEnd.OnReview"));
        Assert.Contains("open https://play.google.com/store/apps/dev?id=0000000000000000000", Run("MoveEnd.GamesApp"));
        Assert.Contains("banner Bottom hidden", Run("MoveEnd.OnTitle"));
        // The title scene follows the title button by between 2.9 and 3.1 seconds.
        Assert.DoesNotContain("scene title", Run("wait 2.9"));
        Assert.Contains("scene title", Run("wait 0.2"));
    }

    [Fact]
    public void AnEndingReachedWithTheMusicOffStaysSilent()
    {
        Start("room1");
        Run("BgmManager.BgmStop", "Moves.GameEnding2");
        // A 3.1-second wait passes the ending's fade, so this output includes the ending scene's
        // start with the music already off.
        string ended = Run("wait 3.1");
        Assert.Contains("EndBGM stops", ended);
        Assert.DoesNotContain("EndBGM plays", ended);
    }
}
