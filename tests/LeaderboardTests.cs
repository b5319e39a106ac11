/*
 * Runs the app against a leaderboard server started in the test process on its default port. The
 * tests check the ranked list, the name and country grid, the score upload and the network error
 * row. Submit posts SOAP requests straight to the server to seed other players. Replies come in
 * real time, so Until and Settled combine real sleeps with waits sent to the phone, and the
 * server's request count tells what the app sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using LeaderboardServer;
using Xunit;

/// <summary>The leaderboard, the name and country, and the score upload, through the service client and the server stand-in.</summary>
public class LeaderboardTests
{
    /// <summary>Starts the app and waits until its first upload, at start, has reached the server.</summary>
    static Device Started(Server server)
    {
        var phone = Play.Started();
        // The app's upload at start registers it under its default name beginning with Player.
        Until(phone, () => server.Players.Any(p => p.Name.StartsWith("Player")));
        return phone;
    }

    static void WithServer(Action<Server> test)
    {
        var server = new Server();
        server.Start(Server.DefaultPort);
        // Stopping in finally frees the port even when a check fails.
        try { test(server); }
        finally { server.Stop(); }
    }

    /// <summary>Lets time pass until the condition holds: replies come back on the network's own time.</summary>
    static void Until(Device phone, Func<bool> condition)
    {
        // Up to 200 rounds of a real 50 ms sleep and a 100 ms wait for the app, about 10 s of
        // sleeping. A failing check shows the host's output and the list rows.
        for (int i = 0; i < 200 && !condition(); i++) { Thread.Sleep(50); phone.Do("wait 100"); }
        Assert.True(condition(), phone.Output + string.Join("/", List(phone)));
    }

    /// <summary>Waits until no more requests reach the server, and returns how many it has had.</summary>
    static int Settled(Device phone, Server server)
    {
        // Readings are taken a second apart with a wait in between, and the loop ends only when a
        // whole round adds no request.
        int count;
        do
        {
            count = server.RequestCount;
            Thread.Sleep(1000);
            phone.Do("wait 100");
        } while (count != server.RequestCount);
        return count;
    }

    static string[] List(Device phone)
    {
        // Empty when no list is shown.
        return (phone.Shown("LeaderboardList") ?? "").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    static void Submit(string device, string name, string country, int rating)
    {
        using (var web = new WebClient())
        {
            // Seeds a player directly, as another device would, with the game id and fields the
            // app's own uploads carry.
            web.Headers["Content-Type"] = "text/xml; charset=utf-8";
            web.Headers["SOAPAction"] = "\"http://games.example/SubmitHighScoreAdvancedBackgammon\"";
            web.UploadString("http://127.0.0.1:" + Server.DefaultPort + "/GameService.asmx",
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                "<SubmitHighScoreAdvancedBackgammon xmlns=\"http://games.example/\"><gameId>3</gameId><deviceId>" + device +
                "</deviceId><username>" + name + "</username><country>" + country + "</country><rating>" + rating +
                "</rating><experience>7</experience><leveltext>Beginner I</leveltext><version>1.0f</version>" +
                "</SubmitHighScoreAdvancedBackgammon></s:Body></s:Envelope>");
        }
    }

    [Fact]
    public void TopScoresShowsThePlayersBestRatingFirst()
    {
        WithServer(server =>
        {
            Submit("a", "Ann", "Norway", 1200);
            Submit("b", "Bob", "Chile", 900);
            using (var phone = Started(server))
            {
                phone.Do("tap Buttontopscores");
                Assert.Equal("Loading Leaderboard", phone.Shown("LoadingLeaderBoardWarning"));
                Until(phone, () => List(phone).Length == 3);
                string me = (string)phone.Stored("TagName");
                // Rows are rank, name, country, rating and level text, with the highest rating
                // first. The phone's own entry (rating 1000, country ".") falls between the seeded
                // 1200 and 900.
                Assert.Equal(new[] { "1 | Ann | Norway | 1200 | Beginner I", "2 | " + me + " | . | 1000 | Learning", "3 | Bob | Chile | 900 | Beginner I" }, List(phone));
                Assert.Equal("Your rating: 1000", phone.Shown("PlayerELOScore"));
            }
        });
    }

    [Fact]
    public void TheNameAndCountryAreCleanedKeptAndSentToTheServer()
    {
        WithServer(server =>
        {
            string storage;
            var countries = File.ReadAllLines(Path.Combine(Device.Folder, "Data", "Countries.xml"));
            // The picker is chosen by the index of Norway's line in the countries file.
            int norway = Array.IndexOf(countries, "578, Norway");
            using (var phone = Started(server))
            {
                storage = phone.Storage;
                phone.Do("tap Buttontopscores", "wait 100");
                Assert.StartsWith("[Player", phone.Shown("NameBox"));
                phone.Do("pick CountryListPicker " + norway);
                Until(phone, () => server.Players.Single().Country == "Norway");
                phone.Do("type NameBox Zoë#1", "tap NameCountryOKButton");
                Assert.Null(phone.Shown("NameBox"));
                // The ë reaches the server as _, and # is kept.
                Until(phone, () => server.Players.Single().Name == "Zo_#1");
                // The list may have been fetched before the name arrived; Reload shows it.
                Until(phone, () => phone.Shown("ReloadLeaderboardText1") != null);
                phone.Do("tap ReloadLeaderboardButton");
                Until(phone, () => List(phone).Any(row => row.Contains("Zo_#1 | Norway")));
            }
            // A new host on the same storage is a restart: the grid no longer opens, and both
            // values stay saved.
            using (var phone = Play.Started(storage))
            {
                phone.Do("tap Buttontopscores", "wait 100");
                Assert.Null(phone.Shown("NameBox"));
                Assert.Equal("Zo_#1", phone.Stored("TagName"));
                Assert.Equal("Norway", phone.Stored("Country"));
            }
        });
    }

    [Fact]
    public void AScoredResultIsUploaded()
    {
        WithServer(server =>
        {
            using (var phone = Play.Resumed("0:14 1:1", "0:2 6:13", new[] { 3, 1, 0, 0 }, 1, 14))
            {
                Until(phone, () => server.Players.Count == 1);
                phone.Do("tap point01", "tap pointbearoffblack", "wait 5000");
                // Winning the stored game raises the rating from 1000 to 1010.
                Until(phone, () => server.Players[0].Rating == 1010);
                Assert.Equal(1, server.Players[0].Experience);
                Assert.Equal("Beginner I", server.Players[0].LevelText);
            }
        });
    }

    [Fact]
    public void WithTheServerDownTheListShowsTheErrorAndReloadFetchesAgain()
    {
        using (var phone = Play.Started())
        {
            phone.Do("tap Buttontopscores");
            // No server is listening, so the list holds only the error row. The server started
            // below has had no upload, so it answers with no players.
            Until(phone, () => List(phone).Length == 1);
            Assert.Equal("|  | (Try again later) | 0 | *** Network Error ***", List(phone)[0]);
            Assert.Equal("Reload", phone.Shown("ReloadLeaderboardText1"));
            WithServer(server =>
            {
                phone.Do("tap NameCountryOKButton", "tap ReloadLeaderboardButton");
                Until(phone, () => List(phone)[0].Contains("No players found"));
                Assert.Equal("|  | (Try again later) | 0 | *** No players found ***", List(phone).Single());
            });
        }
    }

    [Fact]
    public void AnEmptyDotOrPlayerNameIsNotUploaded()
    {
        WithServer(server =>
        {
            using (var phone = Started(server))
            {
                phone.Do("tap Buttontopscores", "pick CountryListPicker 0");
                Until(phone, () => List(phone).Length == 1);
                foreach (var name in new[] { "", "Player7", "Zed" })
                {
                    // Settling before each change keeps earlier requests out of the count, and
                    // settling after confirms nothing beyond the expected requests came.
                    int before = Settled(phone, server);
                    phone.Do("type NameBox " + name, "tap NameCountryOKButton");
                    // A name change sends the name; only a real name (and country) also uploads the score and reloads.
                    int expected = before + (name == "Zed" ? 3 : 1);
                    Until(phone, () => server.RequestCount >= expected);
                    Assert.Equal(expected, Settled(phone, server));
                    // Reopens the grid for the next name.
                    phone.Do("tap ShowNameCountryGridButton");
                }
                // The server still holds a single player, now named Zed.
                Assert.Equal("Zed", server.Players.Single().Name);
            }
        });
    }
}
