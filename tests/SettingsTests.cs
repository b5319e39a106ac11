/*
 * Tests the app's settings, saved games, rating and statistics in two ways. Most tests drive a
 * running phone from Play and Device with scripted taps and waits, then read back the text on
 * screen and the stored values. A few call the page's private members directly through Rules and
 * read the ISS static fields, which every test in this process shares. Tests of what survives a
 * restart keep the first phone's Storage and pass it to a second Play.Started, so the second
 * session reads what the first one wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Checkers;
using Xunit;

/// <summary>Settings, resuming a game, the rating and the statistics.</summary>
public class SettingsTests
{
    [Fact]
    public void ASettingHoldsAfterARestart()
    {
        // The storage folder is declared outside the using block so it outlives the first phone
        // and the second phone starts on the same saved data.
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
            // Excel is the third value in the dice cycle, and the test expects DiceMode to hold 3
            // for it.
            Assert.Equal(3, phone.Stored("DiceMode"));
        }
    }

    [Fact]
    public void AGameInProgressIsResumedAfterARestart()
    {
        string storage;
        int[][] board;
        using (var phone = Play.Started())
        {
            storage = phone.Storage;
            Play.NewGame(phone);
            // Steps until some screen value contains " outline ", giving up after 100 steps so a
            // game that never reaches that state cannot loop forever.
            for (int i = 0; i < 100 && !phone.Screen().Values.Any(v => v.Contains(" outline ")); i++) Play.Step(phone);
            board = phone.Board();
            // The board is captured before leaving, so the resumed board can be compared with it.
            phone.Do("back");
        }
        using (var phone = Play.Started(storage))
        {
            Assert.Equal("Resume Game", phone.Shown("ResumeGameText"));
            phone.Do("tap Buttonresume", "wait 500");
            Assert.Equal(board, phone.Board());
            // The dice of the turn show again: Images/DiceNb.png for each die N.
            var dice = new[] { "dice0", "dice1", "dice2", "dice3" }.Select(k => (int)phone.Stored(k)).Where(d => d > 0).OrderBy(d => d);
            var shown = new[] { "BlackDice1", "BlackDice2", "BlackDice3", "BlackDice4" }.Select(d => phone.Shown(d)).Where(v => v != null);
            // Each shown value is an image path, and the character right after "Images/Dice" is
            // the die value, so '4' - '0' gives 4. Zero dice are dropped and both sides are
            // sorted, so the order of the dice does not matter.
            Assert.Equal(dice, shown.Select(v => v["Images/Dice".Length] - '0').OrderBy(d => d));
            Assert.Contains(phone.Screen().Values, v => v.Contains(" outline "));
            for (int i = 0; i < 20; i++) Play.Step(phone);
            // Twenty more steps must change the board, which shows that play goes on after
            // resuming.
            Assert.NotEqual(board, phone.Board());
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
    }

    [Fact]
    public void AScoredWinMovesTheRatingAndTheStatisticsWhichHoldAfterARestart()
    {
        string storage;
        // The point:count strings leave one side with a single checker on point 1, so tapping
        // point01 and then the bear-off area ends the game.
        using (var phone = Play.Resumed("0:14 1:1", "0:2 6:13", new[] { 3, 1, 0, 0 }, 1, 14))
        {
            storage = phone.Storage;
            phone.Do("tap point01", "tap pointbearoffblack", "wait 5000");
            // The rating starts at 1000, as the resign test also expects, so the +10 gives 1010.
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
            // A statistics cell with no count shows ".".
            Assert.Equal(".", screen["Lost3"]);
        }
    }

    [Fact]
    public void ResigningAsksFirstAndCountsALossWhileEndingAnUnscoredGameDropsIt()
    {
        using (var phone = Play.Started())
        {
            Play.NewGame(phone);
            // OK dismisses the message a new game brings up, and back returns to the page whose
            // game button now reads RESIGN.
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "wait 100");
            Assert.Equal("RESIGN", phone.Shown("NewScoredGameButton"));
            phone.Do("tap NewScoredGameButton", "wait 1000");
            Assert.Contains("Are you sure you want to resign?", phone.Shown("MessageGridText1"));
            // Backing out of the question and then answering No both leave the game running and
            // the rating at 1000.
            phone.Do("back", "wait 1000", "tap NewScoredGameButton", "wait 1000", "tap MessageGridButtonNo", "wait 1000");
            Assert.Equal("RESIGN", phone.Shown("NewScoredGameButton"));
            Assert.Equal(1000, phone.Stored("rating"));
            phone.Do("tap NewScoredGameButton", "wait 1000", "tap MessageGridButtonYes", "wait 1000");
            Assert.Equal("New Game", phone.Shown("NewScoredGameButton"));
            // Resigning a rated game costs 9 points, from 1000 to 991, and is counted in Lost3.
            Assert.Equal(991, phone.Stored("rating"));
            phone.Do("tap Buttonmyscores", "wait 100");
            Assert.Equal("1", phone.Shown("Lost3"));
        }
        using (var phone = Play.Started())
        {
            Play.Setting(phone, "ScoredGame", "Rated: No");
            Play.NewGame(phone);
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "wait 100");
            // With Rated: No the button reads END Game, ends the game without a question, and
            // leaves gamesplayed at 0.
            Assert.Equal("END Game", phone.Shown("NewScoredGameButton"));
            phone.Do("tap NewScoredGameButton", "wait 500");
            Assert.Equal("New Game", phone.Shown("NewScoredGameButton"));
            Assert.Equal(0, phone.Stored("gamesplayed"));
        }
    }

    [Fact]
    public void EachSettingCyclesThroughItsValues()
    {
        // Each list starts with the value a fresh phone shows. The loop visits the rest and wraps
        // back to the first, so every setting ends where it started.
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
                    // Values ending in "1" are reached through the R control and all others
                    // through the T control.
                    phone.Do("tap " + cycle.Key + (value.EndsWith("1") ? "R" : "T"));
                    Assert.Equal(value, phone.Shown(cycle.Key + "T"));
                }
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
    }

    [Fact]
    public void WithNumbersAndHelpOffTheBoardShowsNeitherButMovesStillPlay()
    {
        // The trailing name and value pairs are stored settings; per the test's name, a value of 2
        // turns numbering and help off.
        using (var phone = Play.Resumed(GameTests.Opening, GameTests.Opening, new[] { 3, 1, 0, 0 }, 1, 14, "Numbering", 2, "HelpOn", 2))
        {
            var screen = phone.Screen();
            Assert.False(screen.ContainsKey("BoardNumbers1p1") || screen.ContainsKey("BlackPlayerPip") || screen.ContainsKey("BlackArrowImage"));
            phone.Do("tap point08");
            // With help off, tapping a checker highlights no target triangles.
            Assert.DoesNotContain(phone.Screen().Keys, k => k.StartsWith("triangle"));
            phone.Do("tap point05", "wait 1000");
            // After the move from point 8 to point 5, point 5 of the first board row holds one
            // checker.
            Assert.Equal(1, phone.Board()[0][5]);
        }
    }

    [Fact]
    public void SixSettingsAreLockedWhileAGameIsInProgress()
    {
        // These six settings are expected to be locked, while SoundsSetting can still change
        // during a game.
        string[] locked = { "DifficultySetting", "PlayerNumSetting", "CubeSetting", "PlayerColorSetting", "ScoredGame", "TypeGameSetting" };
        using (var phone = Play.Started())
        {
            Play.NewGame(phone);
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "tap Buttonsettings", "wait 100");
            foreach (var setting in locked)
            {
                string before = phone.Shown(setting + "T");
                // Either control may print the lock message, so the T and R outputs are joined for
                // one check.
                Assert.Contains("cannot be touched now", phone.Do("tap " + setting + "T") + phone.Do("tap " + setting + "R"));
                Assert.Equal(before, phone.Shown(setting + "T"));
            }
            phone.Do("tap SoundsSettingT");
            Assert.Equal("Sounds: Off", phone.Shown("SoundsSettingT"));
        }
        // A game that has ended (board state 12) locks nothing.
        using (var phone = Play.Resumed("0:15", "6:15", new[] { 3, 1, 0, 0 }, 2, 12))
        {
            phone.Do("back", "tap Buttonsettings", "wait 100");
            foreach (var setting in locked)
                Assert.Equal("", phone.Do("tap " + setting + "T"));
        }
    }

    [Fact]
    public void TheRatingMovesByTheExpectedScoreOfEachSide()
    {
        // The page runs in this process, so UpdateRating is called directly and ISS.rating is read
        // straight back.
        var page = Rules.Page();
        // Each case: the player's rating, the phone's level, the result and the change.
        var cases = new[] { new object[] { 1500, 2, "win", 5 }, new object[] { 1500, 2, "lose", -14 },
                            new object[] { 1000, 4, "win", 12 }, new object[] { 1000, 4, "lose", -7 },
                            new object[] { 1150, 3, "win", 9 } };
        foreach (var c in cases)
        {
            ISS.rating = (int)c[0];
            ISS.gamesplayed = 1;
            // UpdateRating returns the change and also adds it to ISS.rating. For example, 1500
            // winning against level 2 gives +5, leaving 1505.
            Assert.Equal(c[3], page.Call("UpdateRating", c[1], 0, c[2]));
            Assert.Equal((int)c[0] + (int)c[3], ISS.rating);
        }
    }

    [Fact]
    public void OnlyARatedBackgammonGameAgainstThePhoneAboveEasyIsScored()
    {
        var page = Rules.Page();
        // scored sets every condition for a scored game. Each unscored action breaks one condition
        // after the base is reset, so every condition is tested on its own.
        Action scored = () => { ISS.IsRatedGame = true; ISS.typeofgame = 1; ISS.level = 2; ISS.numberplayers = 1; };
        scored();
        Assert.Equal(true, page.Call("IsThisGameScored"));
        foreach (Action unscored in new Action[] { () => ISS.IsRatedGame = false, () => ISS.typeofgame = 3, () => ISS.level = 1, () => ISS.numberplayers = 2 })
        {
            scored();
            unscored();
            Assert.Equal(false, page.Call("IsThisGameScored"));
        }
    }

    [Fact]
    public void TheBoardComesBackFromStorageAndTheDiceSeedIsKept()
    {
        var page = Rules.Page();
        page.SetBoard("25:15", "0:3 1:2 13:10");
        // Saving, clearing and then loading shows that the pieces come from storage and not from
        // memory.
        page.Call("SaveMainBoardToIsolatedStorage");
        page.SetBoard("", "");
        page.Call("LoadMainBoardFromIsolatedStorage");
        Assert.Equal(BoardTests.Points("25:15"), page.Board().BlackPieces);
        Assert.Equal(BoardTests.Points("0:3 1:2 13:10"), page.Board().WhitePieces);
        // A saved board cut short is told and dropped, and the next start begins afresh.
        page.s.AddOrUpdateValue("B_", "0000005030000500");
        page.Call("LoadMainBoardFromIsolatedStorage");
        // The default of true makes a missing key fail this check, so a false here must have been
        // written.
        Assert.Equal(false, page.s.GetValueOrDefault("startedgame", true));
        using (var phone = Play.Started())
            Assert.InRange((int)phone.Stored("nxtrnd"), 1, 499);
    }

    [Fact]
    public void TheAppStartsAgainOnTheLeaderboardPageItWasLeftOn()
    {
        string storage;
        using (var phone = Play.Started())
        {
            storage = phone.Storage;
            Play.NewGame(phone);
            // The app is left on the Top Scores page with a game started, and the restart must
            // come back to that page without an unhandled exception.
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "tap Buttontopscores", "wait 100");
        }
        using (var phone = Play.Started(storage))
        {
            Assert.DoesNotContain("Unhandled exception", phone.Output);
            Assert.Equal("Top Scores", phone.Shown("Headerstat1"));
        }
    }
}
