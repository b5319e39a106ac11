/*
 * Checks the pip counts, race detection, bear-off readiness and win scores that BackgammonBoard
 * derives from hand-built positions. The game type lives in the static ISS.typeofgame, which every
 * test shares, so the tests that switch it to 3 set it back to 1.
 */
using Checkers;
using Xunit;

public class BoardTests
{
    static BackgammonBoard Board(int[] black, int[] white)
    {
        var board = new BackgammonBoard();
        // CalculateStats has to run after both 26-slot arrays are filled, because the assertions
        // read the values it derives.
        for (int i = 0; i < 26; i++) { board.BlackPieces[i] = black[i]; board.WhitePieces[i] = white[i]; }
        board.CalculateStats();
        return board;
    }

    /// <summary>Counts by point, index 0 borne off to 25 the bar, from "point:count" pairs.</summary>
    internal static int[] Points(string pairs)
    {
        var counts = new int[26];
        foreach (var pair in pairs.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
        {
            var p = pair.Split(':');
            // A later pair for the same point overwrites an earlier one, and a point outside 0 to
            // 25 throws.
            counts[int.Parse(p[0])] = int.Parse(p[1]);
        }
        return counts;
    }

    [Fact]
    public void PipCountWeighsEachCheckerByItsPointAndTheBarBy25()
    {
        ISS.typeofgame = 1;
        var board = Board(Points("6:2 25:1 0:12"), Points("24:2 13:5 8:3 6:5"));
        // Each checker counts its point number: black has 6×2 + 25×1 + 0×12 = 37, and white has
        // 24×2 + 13×5 + 8×3 + 6×5 = 48 + 65 + 24 + 30 = 167.
        Assert.Equal(37, board.BlackPip);
        Assert.Equal(167, board.WhitePip);
    }

    [Fact]
    public void RaceOnlyOnceTheSidesHavePassedEachOther()
    {
        ISS.typeofgame = 1;
        // These cases mark the boundary. Black's rearmost checker on 10 against white's on 14 is a
        // race, but on 11 it is not, and one black checker on the bar also rules the race out.
        Assert.True(Board(Points("10:15"), Points("14:15")).RaceGame);
        Assert.False(Board(Points("11:15"), Points("14:15")).RaceGame);
        Assert.False(Board(Points("6:14 25:1"), Points("6:15")).RaceGame);
    }

    [Fact]
    public void BearOffReadinessCountsTheCheckersOfTheGameType()
    {
        ISS.typeofgame = 1;
        // All 15 black checkers are on points 0 to 6, while white has one checker still on 7.
        var home = Board(Points("0:2 1:3 6:10"), Points("7:1 6:14"));
        Assert.True(home.BlackReadyForBearoff);
        Assert.False(home.WhiteReadyForBearoff);
        ISS.typeofgame = 3;
        Assert.True(Board(Points("2:1 5:2"), Points("6:2 19:1")).BlackReadyForBearoff);
        Assert.False(Board(Points("2:1 5:2"), Points("6:2 19:1")).WhiteReadyForBearoff);
        ISS.typeofgame = 1;
        // The same three black checkers that are ready under game type 3 are not ready under type
        // 1, so readiness depends on the checker count of the game type.
        Assert.False(Board(Points("2:1 5:2"), Points("6:2")).BlackReadyForBearoff);
    }

    [Fact]
    public void EvaluatorsGiveTheirWinScoreWhenASideHasBorneOffAll()
    {
        ISS.typeofgame = 1;
        var blackwon = Board(Points("0:15"), Points("6:15"));
        blackwon.CalculateScoreBasic(true);
        Assert.Equal(8192, blackwon.score);
        blackwon.CalculateScorePubEval(true, 1);
        Assert.Equal(99999999, blackwon.score);
        // Seen by either side, a win favours its winner: positive for black, negative for white.
        blackwon.CalculateScorePubEval(true, 2);
        Assert.Equal(99999999, blackwon.score);
        var whitewon = Board(Points("6:15"), Points("0:15"));
        whitewon.CalculateScoreBasic(true);
        Assert.Equal(-8192, whitewon.score);
        whitewon.CalculateScorePubEval(true, 2);
        Assert.Equal(-99999999, whitewon.score);
        // Hypergammon: three checkers borne off is a win.
        ISS.typeofgame = 3;
        var hyperwon = Board(Points("0:3"), Points("6:3"));
        hyperwon.CalculateScoreBasic(true);
        Assert.Equal(8192, hyperwon.score);
        hyperwon.CalculateScorePubEval(true, 1);
        Assert.Equal(99999999, hyperwon.score);
        ISS.typeofgame = 1;
    }
}
