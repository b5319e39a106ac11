using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Marketplace;

/// <summary>
/// The app on the phone stand-in, in an app domain of its own, started as the host starts it: a
/// test taps, types, waits and reads the screen as a user does. Closing it and starting another
/// with the same storage is a restart.
/// </summary>
sealed class Device : IDisposable
{
    static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(Device).Assembly.CodeBase).LocalPath);
    readonly AppDomain domain;
    readonly Session session;
    PageProbe probe;

    public readonly string Storage;
    public string Output = "";

    public Device(string storage = null, bool bought = false)
    {
        Storage = storage ?? Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid());
        domain = Host.CreateAppDomain(Path.Combine(Folder, "Checkers.dll"), Storage);
        domain.SetData("PHONE_CLOCK_SPEED", "0");
        session = (Session)domain.CreateInstanceFromAndUnwrap(Path.Combine(Folder, "Phone.exe"), typeof(Session).FullName);
        if (bought) domain.DoCallBack(Buy);
        Output = session.Start();
    }

    static void Buy() { LicenseInformation.SetBoughtForTest(true); }

    public bool Closed { get { return session.Closed; } }

    /// <summary>Runs the commands and returns what they wrote.</summary>
    public string Do(params string[] commands)
    {
        string said = string.Concat(commands.Select(c => session.Execute(c)));
        Output += said;
        return said;
    }

    /// <summary>The screen: each shown element's name and what it shows.</summary>
    public Dictionary<string, string> Screen()
    {
        var screen = new Dictionary<string, string>();
        string last = null;
        string shown = session.Execute("show");
        if (shown.Contains("Unhandled exception")) Output += shown;
        foreach (var line in shown.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
        {
            int colon = line.IndexOf(": ", StringComparison.Ordinal);
            if (line.StartsWith("  ") && last != null) screen[last] += Environment.NewLine + line.Trim();
            else if (colon > 0) screen[last = line.Substring(0, colon)] = line.Substring(colon + 2);
        }
        return screen;
    }

    public string Shown(string name)
    {
        string value;
        return Screen().TryGetValue(name, out value) ? value : null;
    }

    /// <summary>Runs code on the page in the app's domain: a private member of the first commit's code, by name.</summary>
    public object Call(string member, params object[] args) { return Probe.Call(member, args); }

    public PageProbe Probe
    {
        get { return probe ?? (probe = (PageProbe)domain.CreateInstanceAndUnwrap(typeof(PageProbe).Assembly.FullName, typeof(PageProbe).FullName)); }
    }

    public void Dispose() { AppDomain.Unload(domain); }
}

/// <summary>Reaches the page from inside the app's domain.</summary>
public sealed class PageProbe : MarshalByRefObject
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    static object Page { get { return ((ContentControl)Application.Current.RootVisual).Content; } }

    /// <summary>Calls the page's method, or reads (no argument) or sets a field of the page or, as "ISS.name", of ISS.</summary>
    public object Call(string member, object[] args)
    {
        var method = Page.GetType().GetMethod(member, All);
        if (method != null) return method.Invoke(Page, args);
        object target = member.StartsWith("ISS.") ? null : Page;
        var field = target == null ? typeof(Checkers.ISS).GetField(member.Substring(4)) : Page.GetType().GetField(member, All);
        if (args.Length == 0) return field.GetValue(target);
        field.SetValue(target, args[0]);
        return null;
    }

    /// <summary>Puts the checkers on the page's board, as counts by point (0 borne off, 25 the bar).</summary>
    public void SetBoard(int[] black, int[] white)
    {
        var board = (Checkers.BackgammonBoard)Page.GetType().GetField("MainBoard", All).GetValue(Page);
        black.CopyTo(board.BlackPieces, 0);
        white.CopyTo(board.WhitePieces, 0);
        board.CalculateStats();
    }

    /// <summary>The moves the page found (MoveList rows: four from/dice pairs, -1 unused, and the score).</summary>
    public int[][] Moves()
    {
        int found = (int)Call("MovesFound", new object[0]);
        var list = (int[,])Call("MoveList", new object[0]);
        return Enumerable.Range(0, found).Select(r => Enumerable.Range(0, 9).Select(c => list[r, c]).ToArray()).ToArray();
    }

    /// <summary>Throws the page's dice for the player (1 black, 2 white) and returns the four values.</summary>
    public int[] ThrowDice(int player)
    {
        var args = new object[] { 0, 0, 0, 0, player };
        Page.GetType().GetMethod("ThrowDice", All).Invoke(Page, args);
        return args.Take(4).Cast<int>().ToArray();
    }

    public int[][] GetBoard()
    {
        var board = (Checkers.BackgammonBoard)Page.GetType().GetField("MainBoard", All).GetValue(Page);
        return new[] { board.BlackPieces, board.WhitePieces };
    }
}
