/*
 * Checks the first screen of a new phone, then restarts on the same storage to show that the
 * welcome message appears only on the first start.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void TheTitlePageComesUpWithTheWelcomeOnlyOnTheFirstStart()
    {
        string storage;
        using (var phone = new Device())
        {
            storage = phone.Storage;
            // The wait lets the title page come up before the screen is read.
            phone.Do("wait 3000");
            var screen = phone.Screen();
            // The app name must end with the version text " 1.0fT".
            Assert.EndsWith(" 1.0fT", screen["AppName"]);
            Assert.Equal("New Game", screen["NewScoredGameButton"]);
            foreach (var button in new[] { "Buttonsettings", "Buttontopscores", "Buttonmyscores", "Buttonabout", "ILikeItButton" })
                Assert.True(screen.ContainsKey(button), button);
            Assert.StartsWith("Welcome to the first release", screen["MessageGridText1"]);
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
        // Reusing the storage makes this a second start on the same phone.
        using (var phone = new Device(storage))
        {
            phone.Do("wait 3000");
            var screen = phone.Screen();
            Assert.True(screen.ContainsKey("AppName"));
            Assert.False(screen.ContainsKey("MessageGridText1"));
        }
    }
}
