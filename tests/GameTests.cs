/*
 * Plays the app as a user would through Device and Play: whole games against the phone and between
 * two players, and stored positions resumed mid-game to check passing, results, undo and a
 * bear-off tap. Other tests call the page's move finder, single move and dice throw directly
 * through Rules.Page. Positions are "point:count" pairs by each side's own numbers, and white's
 * point p is black's 25 - p. These tests start host processes and set static fields of ISS, and
 * the assembly turns off parallel runs.
 */
using System;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// The usual starting position of 15 checkers, whose pip count is 6·5 + 8·3 + 13·5 + 24·2 =
    /// 167.
    /// </summary>
    internal const string Opening = "6:5 8:3 13:5 24:2";

    [Theory]
    [InlineData("Level: Easy", "Player: Black")]
    [InlineData("Level: Learning", "Player: Black")]
    [InlineData("Level: Beginner", "Player: Black")]
    [InlineData("Level: Intermediate", "Player: Black")]
    [InlineData("Level: Intermediate", "Player: White")]
    public void AGameAgainstThePhoneEndsWithTheWinnerShown(string level, string colour)
    {
        using (var phone = Play.Started())
        {
            Play.Setting(phone, "DifficultySetting", level);
            Play.Setting(phone, "PlayerColorSetting", colour);
            Play.NewGame(phone);
            string result = Play.ToTheEnd(phone);
            var screen = phone.Screen();
            // The side that bore everything off shows 0 pips, and the result text must agree with
            // whether that side was the human's colour.
            bool blackwon = screen["BlackPlayerPip"] == "0";
            Assert.True(blackwon || screen["WhitePlayerPip"] == "0");
            Assert.StartsWith(blackwon == (colour == "Player: Black") ? "You win" : "You lost", result);
            Assert.Equal(12, phone.Stored("boardstate"));
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
    }

    /// <summary>
    /// White's starting pips per game type: 167 is Opening's count, and Hypergammon's three
    /// checkers on 24, 23 and 22 give 69.
    /// </summary>
    [Theory]
    [InlineData("Game: Backgammon", "Dice: Balanced", "167")]
    [InlineData("Game: Nackgammon", "Dice: TrueRandom", "194")]
    [InlineData("Game: Hypergammon", "Dice: Excel", "69")]
    public void ATwoPlayerGameOfEachTypeEndsWithTheWinnerShown(string type, string dice, string pips)
    {
        using (var phone = Play.Started())
        {
            Play.Setting(phone, "PlayerNumSetting", "Players: 2");
            Play.Setting(phone, "TypeGameSetting", type);
            Play.Setting(phone, "RandomSetting", dice);
            Play.NewGame(phone);
            Assert.Equal(pips, phone.Shown("WhitePlayerPip"));
            string result = Play.ToTheEnd(phone);
            bool blackwon = phone.Shown("BlackPlayerPip") == "0";
            Assert.StartsWith(blackwon ? "Black player wins" : "White player wins", result);
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
    }

    [Fact]
    public void ASideWithNoMovePasses()
    {
        // Black, the human on turn 1, has a checker on the bar, and white holds its points 1 to 6,
        // which are black's 24 to 19. With 3-1, black would enter on 22 or 24, and both are held,
        // so black can only pass.
        using (var phone = Play.Resumed("25:1 6:14", "1:2 2:2 3:2 4:2 5:2 6:5", new[] { 3, 1, 0, 0 }, 1, 14))
        {
            Assert.Equal("You cannot move, touch Pass to continue", phone.Shown("InfoPanelText1"));
            Assert.Equal("Pass", phone.Shown("StartText1"));
            phone.Do("tap StartButton");
            Assert.NotNull(phone.Shown("WhiteDice2"));
            // The wait lets the phone play white's turn, so white's checkers must have left their
            // starting points.
            phone.Do("wait 15000");
            Assert.NotEqual(BoardTests.Points("1:2 2:2 3:2 4:2 5:2 6:5"), phone.Board()[1]);
            Assert.Equal("Throw Dice", phone.Shown("ThrowDiceText1"));
        }
        // The mirror case: the phone's white checker on the bar faces black's closed home board on
        // turn 2, state 11.
        using (var phone = Play.Resumed("1:2 2:2 3:2 4:2 5:2 6:5", "25:1 6:14", new[] { 3, 1, 0, 0 }, 2, 11))
        {
            Assert.Equal("Phone Pass", phone.Shown("StartText1"));
            phone.Do("tap StartButton");
            Assert.Equal("Throw Dice", phone.Shown("ThrowDiceText1"));
        }
    }

    /// <summary>
    /// The loser's checkers decide the win: two of white's off gives a plain win, none off gives a
    /// gammon, and one on the bar gives a backgammon. Each result adds 1 to its own column on the
    /// score page.
    /// </summary>
    [Theory]
    [InlineData("0:2 6:13", "You win !!!", "Won3")]
    [InlineData("6:15", "You win with gammon!!!", "WonG3")]
    [InlineData("25:1 6:14", "You win with backgammon!!!", "WonB3")]
    public void TheResultTellsAWinAGammonOrABackgammonAndCountsIt(string white, string result, string column)
    {
        // Black has 14 off and one on point 1, so bearing that checker off with 3-1 ends the game.
        using (var phone = Play.Resumed("0:14 1:1", white, new[] { 3, 1, 0, 0 }, 1, 14))
        {
            phone.Do("tap point01", "tap pointbearoffblack", "wait 5000");
            Assert.StartsWith(result, phone.Shown("MessageGridText1"));
            Assert.Equal(12, phone.Stored("boardstate"));
            phone.Do("tap MessageGridButtonOK", "wait 1000", "back", "tap Buttonmyscores", "wait 100");
            Assert.Equal("1", phone.Shown(column));
        }
    }

    [Fact]
    public void UndoPutsBackTheMovesOfTheTurn()
    {
        // Moving 8 to 5 with the 3 of 3-1 drops black's pips from 167 to 164. Undo must restore
        // the pips, the checker on 8, the die's image and point 8's outline as a source.
        using (var phone = Play.Resumed(Opening, Opening, new[] { 3, 1, 0, 0 }, 1, 14))
        {
            phone.Do("tap point08", "tap point05", "wait 1000");
            Assert.Equal("164", phone.Shown("BlackPlayerPip"));
            phone.Do("tap PlayerChoiceButton", "wait 500");
            Assert.Equal("167", phone.Shown("BlackPlayerPip"));
            Assert.Equal(3, phone.Board()[0][8]);
            Assert.Equal("Images/Dice3b.png", phone.Shown("BlackDice2"));
            Assert.Contains("outline", phone.Shown("point08"));
        }
    }

    [Fact]
    public void TappingTheBearOffPlaysTheCheckerHomeFirstWhenBothDiceMustBeUsed()
    {
        // 5-1 with black's 1 point held: 3 to off with the 5 alone would leave the 1 unplayed.
        using (var phone = Play.Resumed("0:9 2:5 3:1", "1:13 24:2", new[] { 5, 1, 0, 0 }, 1, 14))
        {
            // Tapping 3 and then the tray must play 3 to 2 with the 1 and then 2 off with the 5,
            // leaving 10 off and five on 2.
            phone.Do("tap point03", "tap pointbearoffblack", "wait 3000");
            Assert.Equal(BoardTests.Points("0:10 2:5"), phone.Board()[0]);
            Assert.DoesNotContain("MessageBox", phone.Output);
        }
    }

    // ---- the rules the play rests on ----

    static int[][] Moves(string black, string white, int d1, int d2)
    {
        // Asks for every legal black move. The dice array fills its last two slots only for
        // doubles, so 6-6 gives {6, 6, 6, 6} and 6-1 gives {6, 1, 0, 0}. Each move is a row of
        // (point, die) pairs with -1 where no die was played.
        var page = Rules.Page();
        page.SetBoard(black, white);
        page.Call("FindAllMovesAndBestScore", new[] { d1, d2, d1 == d2 ? d1 : 0, d1 == d2 ? d1 : 0 }, 1, false);
        return page.Moves();
    }

    /// <summary>
    /// Counts the pairs that have a source point.
    /// </summary>
    static int DiceUsed(int[] move) { return new[] { 0, 2, 4, 6 }.Count(c => move[c] >= 0); }

    /// <summary>
    /// In the one-die case, white's two checkers on its 24 hold black's 1, so 8 to 2 to 1 and 8 to
    /// 7 to 1 are both blocked.
    /// </summary>
    [Fact]
    public void AsManyDiceAsPossibleMustBeUsedAndTheHigherWhenOnlyOneCan()
    {
        // 6-1: moving 4 to 3 first leaves no 6, but 8 to 7 to 1 uses both.
        var both = Moves("8:1 4:1", "23:2", 6, 1);
        Assert.NotEmpty(both);
        Assert.All(both, m => Assert.Equal(2, DiceUsed(m)));
        // 6-1: the 6 (8 to 2) or the 1 (8 to 7) can be played, never both: the 6 must be.
        Assert.All(Moves("8:1", "24:2", 6, 1), m => Assert.Equal(new[] { 8, 6, -1, -1 }, m.Take(4)));
        // 4-2 with one checker left on 3: bearing it off with the 4 ends the game, as 3 to 1 to off does.
        Assert.Contains(Moves("0:14 3:1", "", 4, 2), m => m.Take(4).SequenceEqual(new[] { 3, 4, -1, -1 }));
        // Doubles: four moves when four can be made.
        Assert.All(Moves(Opening, Opening, 6, 6), m => Assert.Equal(4, DiceUsed(m)));
    }

    [Fact]
    public void ACheckerOnTheBarEntersBeforeAnyOtherMove()
    {
        // White holds its 5, which is black's 20, the entry point for a 5. Black must enter on 22
        // with the 3, so every move starts at 25.
        var moves = Moves("25:1 13:14", "5:2", 5, 3);
        Assert.NotEmpty(moves);
        Assert.All(moves, m => Assert.Equal(25, m[0]));
        Assert.DoesNotContain(moves, m => m[0] == 25 && m[1] == 5);
    }

    [Fact]
    public void BearingOffNeedsAllCheckersHomeAndAHigherDieOnlyTakesTheHighestChecker()
    {
        // The checker on 9 is outside home, and 2-1 brings it no nearer than 6, so neither of the
        // first two pairs may bear off from 2.
        Assert.DoesNotContain(Moves("0:13 2:1 9:1", "", 2, 1), m => m[0] == 2 && m[1] == 2 || m[2] == 2 && m[3] == 2);
        // With checkers only on 5 and 2, the 6 may bear off from 5, the highest point, but not
        // from 2.
        var home = Moves("0:13 5:1 2:1", "", 6, 4);
        Assert.DoesNotContain(home, m => m[0] == 2 && m[1] == 6);
        Assert.Contains(home, m => m[0] == 5 && m[1] == 6);
    }

    [Fact]
    public void LandingOnABlotSendsItToTheBar()
    {
        // Black moves from 8 with a 2 onto 6, where white's single checker on its 19 stands.
        // Black's 6 then holds six, and the hit checker goes to white's bar, 25.
        var page = Rules.Page();
        page.SetBoard(Opening, "19:1 13:5 8:3 6:5");
        page.Call("MakeOneMove", 8, 2);
        Assert.Equal(6, page.Board().BlackPieces[6]);
        Assert.Equal(0, page.Board().WhitePieces[19]);
        Assert.Equal(1, page.Board().WhitePieces[25]);
    }

    /// <summary>
    /// Sets all three static fields before each throw, so every call starts from a known mode,
    /// index and balance.
    /// </summary>
    static int[] Throw(Checkers.StartPage page, int mode, int index, int balance)
    {
        Checkers.ISS.dicethrowoption = mode;
        Checkers.ISS.nextrandomnumber = index;
        Checkers.ISS.balanceofdoublesinthisgame = balance;
        return page.ThrowDice(1);
    }

    [Fact]
    public void EachDiceModeReadsItsTableAndBalancedMayRethrowTheDoublesOfTheSideAhead()
    {
        var page = Rules.Page();
        // Entry i is i % 6 + 1, except entries 10 and 11, which are both 4 to make a double. The
        // other mode gets 7 minus each entry, so it reads 3-3 at index 10.
        var table = new byte[100000];
        for (int i = 0; i < table.Length; i++) table[i] = (byte)(i % 6 + 1);
        table[10] = table[11] = 4;
        page.Call("RandomOrgDice", table);
        page.Call("ExcelDice", table.Select(b => (byte)(7 - b)).ToArray());

        // Mode 2 reads 4-4 at index 10 as four 4s and moves the index on by two. At 12, entries 1
        // and 2 make a plain throw with zeros in the double slots.
        Assert.Equal(new[] { 4, 4, 4, 4 }, Throw(page, 2, 10, 5));
        Assert.Equal(12, Checkers.ISS.nextrandomnumber);
        Assert.Equal(new[] { 3, 3, 3, 3 }, Throw(page, 3, 10, 5));
        Assert.Equal(new[] { 1, 2, 0, 0 }, Throw(page, 2, 12, 0));
        // Balanced: the double of a side one double ahead stands (kept with chance 1/1)...
        Assert.Equal(new[] { 4, 4, 4, 4 }, Throw(page, 1, 10, 1));
        Assert.Equal(2, Checkers.ISS.balanceofdoublesinthisgame);
        // ...and that of a side far ahead is thrown again from the next entries.
        Assert.Equal(new[] { 1, 2, 0, 0 }, Throw(page, 1, 10, 1000000));
        // The rethrow read entries 12 and 13 after 10 and 11.
        Assert.Equal(14, Checkers.ISS.nextrandomnumber);
        // The index runs to 99997 and starts again at 1.
        Throw(page, 2, 99997, 0);
        Assert.Equal(2, Checkers.ISS.nextrandomnumber);
    }

    [Fact]
    public void EachLevelTakesTheWinningBearOff()
    {
        var page = Rules.Page();
        for (int level = 1; level <= 4; level++)
        {
            page.SetBoard("0:13 1:1 3:1", "6:15");
            Checkers.ISS.level = level;
            // With 3-1 and checkers on 1 and 3, both pairs of the best move must bear off, that
            // is, point minus die at most 0.
            int best = (int)page.Call("FindAllMovesAndBestScore", new[] { 3, 1, 0, 0 }, 1, true);
            int[] move = page.Moves()[best];
            Assert.True(move[0] - move[1] <= 0 && move[2] - move[3] <= 0, "level " + level + ": " + string.Join(",", move));
        }
    }
}
