using System.Collections.Generic;
using System.Linq;
using Xunit;

/// <summary>A user's ways through the app: settings by taps, and playing the human side of a game.</summary>
static class Play
{
    /// <summary>Starts the app and closes the welcome message, if one shows.</summary>
    public static Device Started(string storage = null, bool bought = false)
    {
        var phone = new Device(storage, bought);
        phone.Do("wait 3000", "tap MessageGridButtonOK", "wait 1000");
        return phone;
    }

    /// <summary>Taps a setting on the settings page until it shows the wanted value.</summary>
    public static void Setting(Device phone, string setting, string value)
    {
        phone.Do("tap Buttonsettings", "wait 100");
        for (int i = 0; i < 5 && phone.Shown(setting + "T") != value; i++) phone.Do("tap " + setting + "T");
        Assert.True(value == phone.Shown(setting + "T"), phone.Output);
        phone.Do("tap BackButtonMaster", "wait 100");
    }

    /// <summary>From the title page: New Game, then Start Game, to the end of the opening throw.</summary>
    public static void NewGame(Device phone)
    {
        phone.Do("tap NewScoredGameButton", "wait 500", "tap StartButton", "wait 3000");
    }

    /// <summary>
    /// A phone left in the middle of a game, started again: its storage holds the checkers as
    /// "point:count" pairs, the dice, whose turn (1 black, 2 white) and the board state the page
    /// goes on from (14: the human's move starts, 11: the phone moves), with the board page open.
    /// Settings follow as key, value pairs.
    /// </summary>
    public static Device Resumed(string black, string white, int[] dice, int turn, int state, params object[] settings)
    {
        var values = new Dictionary<string, object>
        {
            { "Version", "1.0f" }, { "DeviceId", "RND1" }, { "TagName", "Player1" }, { "Country", "." }, { "1strun", 1 },
            { "startedgame", true }, { "pagestatus", (byte)4 }, { "boardstate", state }, { "nxtturn", turn },
            { "dice0", dice[0] }, { "dice1", dice[1] }, { "dice2", dice[2] }, { "dice3", dice[3] },
            { "B_", string.Concat(BoardTests.Points(black).Select(n => n.ToString("X"))) },
            { "W_", string.Concat(BoardTests.Points(white).Select(n => n.ToString("X"))) },
        };
        for (int i = 0; i < settings.Length; i += 2) values[(string)settings[i]] = settings[i + 1];
        string storage = Device.NewStorage();
        Device.Write(storage, values);
        var phone = new Device(storage);
        phone.Do("wait 3000");
        return phone;
    }

    /// <summary>
    /// One thing a user would do now: close a message, press the start, pass or throw button,
    /// tap a highlighted destination, or else a highlighted source; or wait. Returns false when
    /// there was nothing to do.
    /// </summary>
    public static bool Step(Device phone)
    {
        var screen = phone.Screen();
        string target = null;
        if (screen.ContainsKey("MessageGridButtonOK")) target = "MessageGridButtonOK";
        else if (screen.ContainsKey("StartText1")) target = "StartButton";
        else if (screen.ContainsKey("ThrowDiceText1")) target = "ThrowDiceButton";
        else if (screen.ContainsKey("pointbearoffblacktriangle")) target = "pointbearoffblack";
        else if (screen.ContainsKey("pointbearoffwhitetriangle")) target = "pointbearoffwhite";
        else target = screen.Keys.Where(k => k.StartsWith("triangle")).Select(k => "point" + k.Substring(8)).FirstOrDefault()
            ?? screen.Where(e => e.Value.Contains(" outline ")).Select(e => e.Key.EndsWith("PlayerBar") ? "pointbar" : e.Key).FirstOrDefault();
        if (target == null) { phone.Do("wait 500"); return false; }
        phone.Do("tap " + target, "wait 700");
        return true;
    }

    /// <summary>Plays until the game's result is shown and returns that message.</summary>
    public static string ToTheEnd(Device phone)
    {
        for (int i = 0; i < 5000; i++)
        {
            string message = phone.Shown("MessageGridText1") ?? "";
            if (message.Contains(" win") || message.Contains(" lost")) return message;
            Assert.False(phone.Closed, phone.Output);
            Step(phone);
        }
        Assert.True(false, "The game did not end: " + phone.Output);
        return null;
    }
}
