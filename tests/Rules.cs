using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Checkers;

/// <summary>
/// The page in the test's own process, for the rules the play rests on: its private members by
/// name. Its settings store is a folder of its own.
/// </summary>
static class Rules
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static StartPage Page()
    {
        if (AppDomain.CurrentDomain.GetData("PhoneStorage") == null)
            AppDomain.CurrentDomain.SetData("PhoneStorage", Device.NewStorage());
        var page = new StartPage();
        page.s = new ISS();
        page.nxtRnd = new Random();
        ISS.typeofgame = 1;
        ISS.level = 3;
        ISS.NextTurn = 1;
        return page;
    }

    public static object Call(this StartPage page, string member, params object[] args)
    {
        var method = typeof(StartPage).GetMethod(member, All);
        if (method != null) return method.Invoke(page, args);
        var field = typeof(StartPage).GetField(member, All);
        if (args.Length == 0) return field.GetValue(page);
        field.SetValue(page, args[0]);
        return null;
    }

    public static BackgammonBoard Board(this StartPage page) { return (BackgammonBoard)page.Call("MainBoard"); }

    /// <summary>Puts the checkers, as "point:count" pairs, on the page's board.</summary>
    public static void SetBoard(this StartPage page, string black, string white)
    {
        BoardTests.Points(black).CopyTo(page.Board().BlackPieces, 0);
        BoardTests.Points(white).CopyTo(page.Board().WhitePieces, 0);
        page.Board().CalculateStats();
    }

    /// <summary>The moves the page found (MoveList rows: four from/dice pairs, -1 unused, and the score).</summary>
    public static int[][] Moves(this StartPage page)
    {
        int found = (int)page.Call("MovesFound");
        var list = (int[,])page.Call("MoveList");
        return Enumerable.Range(0, found).Select(r => Enumerable.Range(0, 9).Select(c => list[r, c]).ToArray()).ToArray();
    }

    /// <summary>Throws the page's dice for the player (1 black, 2 white) and returns the four values.</summary>
    public static int[] ThrowDice(this StartPage page, int player)
    {
        var args = new object[] { 0, 0, 0, 0, player };
        page.Call("ThrowDice", args);
        return args.Take(4).Cast<int>().ToArray();
    }
}
