using System;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    [Theory]
    [InlineData("Level: Easy")]
    [InlineData("Level: Learning")]
    [InlineData("Level: Beginner")]
    [InlineData("Level: Intermediate")]
    public void AGameAgainstThePhoneEndsWithTheWinnerShown(string level)
    {
        using (var phone = new Device())
        {
            phone.Do("wait 3000", "tap MessageGridButtonOK", "wait 1000");
            Play.Setting(phone, "DifficultySetting", level);
            Play.NewGame(phone);
            string result = Play.ToTheEnd(phone);
            var screen = phone.Screen();
            bool blackwon = screen["BlackPlayerPip"] == "0";
            Assert.True(blackwon || screen["WhitePlayerPip"] == "0");
            Assert.StartsWith(blackwon ? "You win" : "You lost", result);
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
    }
}
