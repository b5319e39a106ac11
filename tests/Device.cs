using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

/// <summary>
/// The app on the phone stand-in, run by the README's host (Phone.exe) in a process of its own:
/// a test taps, types, waits and reads the screen as a user does, and may look into the phone's
/// storage. Closing it and starting another with the same storage is a restart.
/// </summary>
sealed class Device : IDisposable
{
    public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(Device).Assembly.CodeBase).LocalPath);
    const string Prompt = "\u0006";
    readonly Process process;

    public readonly string Storage;
    public string Output = "";

    /// <summary>Starts the host on the storage folder (a new, empty one by default); bought: through Program, which marks the app bought.</summary>
    public Device(string storage = null, bool bought = false)
    {
        Storage = storage ?? NewStorage();
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, bought ? "Tests.exe" : "Phone.exe") + "\"")
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8,
        };
        start.EnvironmentVariables["PHONE_STORAGE"] = Storage;
        start.EnvironmentVariables["PHONE_CLOCK_SPEED"] = "0";
        start.EnvironmentVariables["PHONE_PROMPT"] = Prompt;
        process = Process.Start(start);
        Output = Read();
    }

    public static string NewStorage() { return Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid()); }

    public bool Closed { get; private set; }

    string Read()
    {
        var said = new StringBuilder();
        string line;
        while ((line = process.StandardOutput.ReadLine()) != null && line != Prompt) said.AppendLine(line);
        if (line == null) Closed = true;
        return said.ToString();
    }

    /// <summary>Runs the commands and returns what they wrote.</summary>
    public string Do(params string[] commands)
    {
        var said = new StringBuilder();
        foreach (var command in commands.TakeWhile(c => !Closed))
        {
            var input = new UTF8Encoding(false).GetBytes(command + "\n");
            process.StandardInput.BaseStream.Write(input, 0, input.Length);
            process.StandardInput.BaseStream.Flush();
            said.Append(Read());
        }
        Output += said;
        return said.ToString();
    }

    /// <summary>The screen: each shown element's name and what it shows.</summary>
    public Dictionary<string, string> Screen()
    {
        var screen = new Dictionary<string, string>();
        string last = null;
        string shown = Do("show");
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

    /// <summary>
    /// The checkers the board shows, black's and white's, each by its own point numbers (0 borne
    /// off, 25 the bar): the pieces told on each board point, or the count shown there above five.
    /// </summary>
    public int[][] Board()
    {
        var board = new[] { new int[26], new int[26] };
        foreach (var e in Screen())
        {
            if (e.Key.StartsWith("point") && e.Key.Length == 7)
            {
                int point = int.Parse(e.Key.Substring(5));
                var parts = e.Value.Split(new[] { ", " }, StringSplitOptions.None);
                int count = parts.Sum(p => p.Contains(" x") ? int.Parse(p.Substring(p.LastIndexOf(" x") + 2)) : 1);
                int shown;
                if (int.TryParse(parts.Last(), out shown)) count = shown;
                if (e.Value.Contains("BlackPiece")) board[0][point] = count; else board[1][25 - point] = count;
            }
            int side = e.Key.StartsWith("Black") ? 0 : 1;
            if (e.Key.EndsWith("PlayerBarText")) board[side][25] = int.Parse(e.Value);
            if (e.Key.EndsWith("PlayerOutText")) board[side][0] = int.Parse(e.Value);
        }
        return board;
    }

    /// <summary>A value in the phone's settings file, as the app last saved it.</summary>
    public object Stored(string key)
    {
        object value;
        return Read(Storage).TryGetValue(key, out value) ? value : null;
    }

    static readonly DataContractSerializer Settings = new DataContractSerializer(typeof(Dictionary<string, object>));

    static Dictionary<string, object> Read(string storage)
    {
        using (var file = File.OpenRead(Path.Combine(storage, "ApplicationSettings.xml")))
            return (Dictionary<string, object>)Settings.ReadObject(file);
    }

    /// <summary>Writes a phone's settings file, as if the app had saved these values.</summary>
    public static void Write(string storage, Dictionary<string, object> values)
    {
        Directory.CreateDirectory(storage);
        using (var file = File.Create(Path.Combine(storage, "ApplicationSettings.xml")))
            Settings.WriteObject(file, values);
    }

    public void Dispose()
    {
        if (!process.HasExited)
        {
            process.StandardInput.Close();
            if (!process.WaitForExit(10000)) process.Kill();
        }
        process.Dispose();
    }
}
