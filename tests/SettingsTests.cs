using System.Collections.Generic;
using System.Linq;
using Xunit;

/// <summary>Settings, resuming a game, the rating and the statistics.</summary>
public class SettingsTests
{
    [Fact]
    public void ASettingHoldsAfterARestart()
    {
        string storage;
        using (var phone = Play.Started())
        {
            storage = phone.Storage;
            Play.Setting(phone, "RandomSetting", "Dice: Excel");
        }
        using (var phone = Play.Started(storage))
        {
            phone.Do("tap Buttonsettings", "wait 100");
            Assert.Equal("Dice: Excel", phone.Shown("RandomSettingT"));
            Assert.Equal(3, phone.Call("ISS.dicethrowoption"));
        }
    }

    [Fact]
    public void AGameInProgressIsResumedAfterARestart()
    {
        string storage;
        int[][] board;
        int[] dice;
        using (var phone = Play.Started())
        {
            storage = phone.Storage;
            Play.NewGame(phone);
            for (int i = 0; i < 100 && !phone.Screen().Values.Any(v => v.Contains(" outline ")); i++) Play.Step(phone);
            board = phone.Probe.GetBoard();
            dice = (int[])phone.Call("ISS.dice_value");
            phone.Do("back");
        }
        using (var phone = Play.Started(storage))
        {
            Assert.Equal("Resume Game", phone.Shown("ResumeGameText"));
            phone.Do("tap Buttonresume", "wait 500");
            Assert.Equal(board, phone.Probe.GetBoard());
            Assert.Equal(dice, phone.Call("ISS.dice_value"));
            Assert.Equal(1, phone.Call("ISS.NextTurn"));
            Assert.Contains(phone.Screen().Values, v => v.Contains(" outline "));
            for (int i = 0; i < 20; i++) Play.Step(phone);
            Assert.NotEqual(board, phone.Probe.GetBoard());
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
    }

    [Fact]
    public void AScoredWinMovesTheRatingAndTheStatisticsWhichHoldAfterARestart()
    {
        string storage;
        using (var phone = Play.Started())
        {
            storage = phone.Storage;
            Play.Position(phone, "0:14 1:1", "0:2 6:13", new[] { 3, 1, 0, 0 }, 1, 14);
            phone.Do("tap point01", "tap pointbearoffblack", "wait 5000");
            Assert.StartsWith("You win !!! / Your rating has been updated by +10.", phone.Shown("MessageGridText1"));
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "tap Buttonmyscores", "wait 100");
            Assert.Equal("Your Rating: 1010", phone.Shown("HeaderRating"));
            Assert.Equal("1", phone.Shown("Won3"));
        }
        using (var phone = Play.Started(storage))
        {
            phone.Do("tap Buttonmyscores", "wait 100");
            var screen = phone.Screen();
            Assert.Equal("Your Rating: 1010", screen["HeaderRating"]);
            Assert.Equal("Games Played: 1", screen["HeaderGamesPlayed"]);
            Assert.Equal("1", screen["Won3"]);
            Assert.Equal(".", screen["Lost3"]);
        }
    }

    [Fact]
    public void ResigningAsksFirstAndCountsALossWhileEndingAnUnscoredGameDropsIt()
    {
        using (var phone = Play.Started())
        {
            Play.NewGame(phone);
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "wait 100");
            Assert.Equal("RESIGN", phone.Shown("NewScoredGameButton"));
            phone.Do("tap NewScoredGameButton", "wait 1000");
            Assert.Contains("Are you sure you want to resign?", phone.Shown("MessageGridText1"));
            phone.Do("back", "wait 1000", "tap NewScoredGameButton", "wait 1000", "tap MessageGridButtonNo", "wait 1000");
            Assert.Equal("RESIGN", phone.Shown("NewScoredGameButton"));
            Assert.Equal(1000, phone.Call("ISS.rating"));
            phone.Do("tap NewScoredGameButton", "wait 1000", "tap MessageGridButtonYes", "wait 1000");
            Assert.Equal("New Game", phone.Shown("NewScoredGameButton"));
            Assert.True((int)phone.Call("ISS.rating") < 1000);
            phone.Do("tap Buttonmyscores", "wait 100");
            Assert.Equal("1", phone.Shown("Lost3"));
        }
        using (var phone = Play.Started())
        {
            Play.Setting(phone, "ScoredGame", "Rated: No");
            Play.NewGame(phone);
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "wait 100");
            Assert.Equal("END Game", phone.Shown("NewScoredGameButton"));
            phone.Do("tap NewScoredGameButton", "wait 500");
            Assert.Equal("New Game", phone.Shown("NewScoredGameButton"));
            Assert.Equal(0, phone.Call("ISS.gamesplayed"));
        }
    }

    [Fact]
    public void EachSettingCyclesThroughItsValues()
    {
        var cycles = new Dictionary<string, string[]>
        {
            { "DifficultySetting", new[] { "Level: Beginner", "Level: Intermediate", "Level: Easy", "Level: Learning" } },
            { "PlayerNumSetting", new[] { "Players: 1", "Players: 2" } },
            { "CubeSetting", new[] { "Cube: Off", "Cube: On" } },
            { "PlayerColorSetting", new[] { "Player: Black", "Player: White" } },
            { "ScoredGame", new[] { "Rated: Yes", "Rated: No" } },
            { "SoundsSetting", new[] { "Sounds: On", "Sounds: Off" } },
            { "FastAnimationSetting", new[] { "Animation: Slow", "Animation: Fast" } },
            { "NumberingSetting", new[] { "Numbers: On", "Numbers: Off" } },
            { "ShowHelpSetting", new[] { "Show Help: On", "Show Help: Off" } },
            { "TypeGameSetting", new[] { "Game: Backgammon", "Game: Nackgammon", "Game: Hypergammon" } },
            { "RandomSetting", new[] { "Dice: Balanced", "Dice: TrueRandom", "Dice: Excel" } },
            { "MatcheSetting", new[] { "Match Length: 1", "Match Length: 3", "Match Length: 5", "Match Length: 7" } },
            { "JacobySetting", new[] { "Jacoby: Off", "Jacoby: On" } },
        };
        using (var phone = Play.Started())
        {
            phone.Do("tap Buttonsettings", "wait 100");
            foreach (var cycle in cycles)
                foreach (var value in cycle.Value.Skip(1).Concat(cycle.Value.Take(1)))
                {
                    phone.Do("tap " + cycle.Key + (value.EndsWith("1") ? "R" : "T"));
                    Assert.Equal(value, phone.Shown(cycle.Key + "T"));
                }
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
    }

    [Fact]
    public void WithNumbersAndHelpOffTheBoardShowsNeitherButMovesStillPlay()
    {
        using (var phone = Play.Started())
        {
            Play.Setting(phone, "NumberingSetting", "Numbers: Off");
            Play.Setting(phone, "ShowHelpSetting", "Show Help: Off");
            Play.Position(phone, "6:5 8:3 13:5 24:2", "6:5 8:3 13:5 24:2", new[] { 3, 1, 0, 0 }, 1, 14);
            var screen = phone.Screen();
            Assert.False(screen.ContainsKey("BoardNumbers1p1") || screen.ContainsKey("BlackPlayerPip") || screen.ContainsKey("BlackArrowImage"));
            phone.Do("tap point08");
            Assert.DoesNotContain(phone.Screen().Keys, k => k.StartsWith("triangle"));
            phone.Do("tap point05", "wait 1000");
            Assert.Equal(1, phone.Probe.GetBoard()[0][5]);
        }
    }

    [Fact]
    public void SixSettingsAreLockedWhileAGameIsInProgress()
    {
        string[] locked = { "DifficultySetting", "PlayerNumSetting", "CubeSetting", "PlayerColorSetting", "ScoredGame", "TypeGameSetting" };
        using (var phone = Play.Started())
        {
            Play.NewGame(phone);
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "tap Buttonsettings", "wait 100");
            foreach (var setting in locked)
            {
                string before = phone.Shown(setting + "T");
                Assert.Contains("cannot be touched now", phone.Do("tap " + setting + "T") + phone.Do("tap " + setting + "R"));
                Assert.Equal(before, phone.Shown(setting + "T"));
            }
            phone.Do("tap SoundsSettingT");
            Assert.Equal("Sounds: Off", phone.Shown("SoundsSettingT"));
            phone.Call("ISS.boardstate", 12);
            phone.Do("back", "tap Buttonsettings", "wait 100");
            foreach (var setting in locked)
                Assert.Equal("", phone.Do("tap " + setting + "T"));
        }
    }

    [Fact]
    public void TheRatingMovesByTheExpectedScoreOfEachSide()
    {
        using (var phone = Play.Started())
        {
            // Each case: the player's rating, the phone's level, the result and the change.
            var cases = new[] { new object[] { 1500, 2, "win", 5 }, new object[] { 1500, 2, "lose", -14 },
                                new object[] { 1000, 4, "win", 12 }, new object[] { 1000, 4, "lose", -7 },
                                new object[] { 1150, 3, "win", 9 } };
            foreach (var c in cases)
            {
                phone.Call("ISS.rating", c[0]);
                phone.Call("ISS.gamesplayed", 1);
                Assert.Equal(c[3], phone.Call("UpdateRating", c[1], 0, c[2]));
                Assert.Equal((int)c[0] + (int)c[3], phone.Call("ISS.rating"));
            }
        }
    }

    [Fact]
    public void OnlyARatedBackgammonGameAgainstThePhoneAboveEasyIsScored()
    {
        using (var phone = Play.Started())
        {
            var scored = new Dictionary<string, object> { { "ISS.IsRatedGame", true }, { "ISS.typeofgame", 1 }, { "ISS.level", 2 }, { "ISS.numberplayers", 1 } };
            var unscored = new Dictionary<string, object> { { "ISS.IsRatedGame", false }, { "ISS.typeofgame", 3 }, { "ISS.level", 1 }, { "ISS.numberplayers", 2 } };
            foreach (var s in scored) phone.Call(s.Key, s.Value);
            Assert.Equal(true, phone.Call("IsThisGameScored"));
            foreach (var u in unscored)
            {
                phone.Call(u.Key, u.Value);
                Assert.Equal(false, phone.Call("IsThisGameScored"));
                phone.Call(u.Key, scored[u.Key]);
            }
        }
    }

    [Fact]
    public void TheBoardAndTheDiceSeedComeBackFromStorage()
    {
        string storage;
        int seed;
        var black = BoardTests.Points("25:15");
        var white = BoardTests.Points("0:3 1:2 13:10");
        using (var phone = Play.Started())
        {
            storage = phone.Storage;
            seed = (int)phone.Call("ISS.nextrandomnumber");
            Assert.InRange(seed, 1, 499);
            phone.Probe.SetBoard(black, white);
            phone.Call("SaveMainBoardToIsolatedStorage");
            phone.Probe.SetBoard(new int[26], new int[26]);
            phone.Call("LoadMainBoardFromIsolatedStorage");
            Assert.Equal(new[] { black, white }, phone.Probe.GetBoard());
        }
        using (var phone = Play.Started(storage))
            Assert.Equal(seed, phone.Call("ISS.nextrandomnumber"));
    }

    [Fact]
    public void TheAppStartsAgainOnTheLeaderboardPageItWasLeftOn()
    {
        string storage;
        using (var phone = Play.Started())
        {
            storage = phone.Storage;
            Play.NewGame(phone);
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "tap Buttontopscores", "wait 100");
        }
        using (var phone = Play.Started(storage))
        {
            Assert.DoesNotContain("Unhandled exception", phone.Output);
            Assert.Equal("Top Scores", phone.Shown("Headerstat1"));
        }
    }
}
