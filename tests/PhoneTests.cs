/*
 * Checks what the host writes for the phone's own services. A link tap prints the task it would
 * open, and the trial suffix and warning depend on whether the bought host was started. A move
 * prints a sound line unless sound is set off, and the back key closes a message, leaves a page
 * and then ends the app.
 */
using System.Linq;
using Xunit;

/// <summary>The phone's own services: links, the trial mark, ads, sound and the back key.</summary>
public class PhoneTests
{
    [Fact]
    public void EachLinkWritesWhatThePhoneWouldOpen()
    {
        using (var phone = Play.Started())
        {
            Assert.Contains("MarketplaceReviewTask", phone.Do("tap ILikeItButton"));
            // Get More Games and the house ad that shows (one of three) search the marketplace's applications.
            Assert.Contains("MarketplaceSearchTask: Applications \"", phone.Do("tap GetMoreGamesButton"));
            // Single requires exactly one of the three ads on screen.
            string ad = new[] { "Ad1", "Ad2", "Ad3" }.Single(a => phone.Screen().ContainsKey(a));
            Assert.Contains("MarketplaceSearchTask: Applications \"", phone.Do("tap " + ad));
            phone.Do("tap Buttonabout", "wait 100");
            Assert.Contains("WebBrowserTask: http://en.wikipedia.org/wiki/Backgammon", phone.Do("tap Buttonhowtoplay"));
            Assert.Contains("WebBrowserTask: http://gamesupport.example/backgammon", phone.Do("tap Buttonsupport"));
            phone.Do("tap BackButtonMaster", "tap Buttonmyscores", "wait 100");
            Assert.Contains("WebBrowserTask: http://gamesupport.example/2011/07/10/backgammonrating/", phone.Do("tap RatingsCalculationT"));
        }
    }

    [Fact]
    public void TheTrialMarkShowsUnlessTheAppIsBought()
    {
        using (var phone = Play.Started())
        {
            Assert.EndsWith(" 1.0fT", phone.Shown("AppName"));
            Assert.Equal("Trial version", phone.Shown("WarningText"));
        }
        // Bought: the version has no trailing T, and no warning shows.
        using (var phone = Play.Started(bought: true))
        {
            Assert.EndsWith(" 1.0f", phone.Shown("AppName"));
            Assert.Null(phone.Shown("WarningText"));
        }
    }

    [Fact]
    public void AMovePlaysItsSoundOnlyWithSoundOn()
    {
        using (var phone = Play.Resumed(GameTests.Opening, GameTests.Opening, new[] { 3, 1, 0, 0 }, 1, 14))
            Assert.Contains("Sound: piecemove.wav", phone.Do("tap point08", "tap point05", "wait 1000"));
        // Same move with SoundOnOrOff stored as 2: the checker still lands on 5, but no sound line
        // is written.
        using (var phone = Play.Resumed(GameTests.Opening, GameTests.Opening, new[] { 3, 1, 0, 0 }, 1, 14, "SoundOnOrOff", 2))
        {
            string said = phone.Do("tap point08", "tap point05", "wait 1000");
            Assert.Equal(1, phone.Board()[0][5]);
            Assert.DoesNotContain("Sound:", said);
        }
    }

    [Fact]
    public void BackClosesAMessageThenReturnsToTheTitleAndLeavesTheAppFromThere()
    {
        // A bare Device rather than Play.Started, so the welcome message is still up for back to
        // close.
        using (var phone = new Device())
        {
            phone.Do("wait 3000", "back", "wait 1000");
            Assert.False(phone.Screen().ContainsKey("MessageGridText1"));
            phone.Do("tap Buttonsettings", "wait 100", "back", "wait 100");
            var screen = phone.Screen();
            Assert.True(screen.ContainsKey("AppName"));
            Assert.False(screen.ContainsKey("SettingsWarningText"));
            Assert.False(phone.Closed);
            // Back on the title page ends the host, and its output then runs out, which sets
            // Closed.
            Assert.Contains("the app closes", phone.Do("back"));
            Assert.True(phone.Closed);
        }
    }
}
