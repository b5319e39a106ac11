// A stand-in for the game's leaderboard server: a plain working stand-in, not the real server.
// It answers the three SOAP 1.1 operations the app calls on 127.0.0.1, keeping in memory the
// players it is sent. Usage: mono LeaderboardServer.exe [port]   (default port 8731)
using System;

namespace LeaderboardServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Server server = new Server();
            server.Start(args.Length > 0 ? int.Parse(args[0]) : Server.DefaultPort);
            Console.WriteLine("LeaderboardServer listening on " + server.Prefix + " (SOAP 1.1, any path)");

            // Runs until stdin closes (or the process is killed).
            while (Console.In.Read() >= 0) { }
            server.Stop();
        }
    }
}
