// The stand-in leaderboard server itself: an HttpListener on 127.0.0.1 answering the SOAP 1.1
// document/literal requests of UpdateInfo27, SubmitHighScoreAdvancedBackgammon and
// RetrieveHighScoresBackgammon, and keeping the players it is sent in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace LeaderboardServer
{
    /// <summary>One player as the server holds it: a snapshot (an update replaces it). Strings are
    /// null when their element was not sent.</summary>
    public sealed class Player
    {
        public Player(string deviceId, string name, string country, int rating, int experience, string levelText)
        {
            DeviceId = deviceId; Name = name; Country = country; Rating = rating; Experience = experience; LevelText = levelText;
        }
        public string DeviceId { get; private set; }
        public string Name { get; private set; }
        public string Country { get; private set; }
        public int Rating { get; private set; }
        public int Experience { get; private set; }
        public string LevelText { get; private set; }
    }

    public sealed class Server
    {
        public const int DefaultPort = 8731;
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string GameNs = "http://games.example/";

        readonly object gate = new object();
        readonly List<Player> players = new List<Player>();   // in order of first arrival
        HttpListener listener;
        Thread thread;
        int requestCount;

        public string Prefix { get; private set; }

        /// <summary>The number of requests answered (faults included) since the server was made.</summary>
        public int RequestCount { get { return Volatile.Read(ref requestCount); } }

        /// <summary>The players held, best rating first (ties in order of arrival).</summary>
        public IReadOnlyList<Player> Players
        {
            get { lock (gate) return players.OrderByDescending(p => p.Rating).ToList().AsReadOnly(); }
        }

        /// <summary>Starts listening on http://127.0.0.1:port/. The players held are kept across Stop/Start.</summary>
        public void Start(int port)
        {
            if (listener != null) throw new InvalidOperationException("The server is already started.");
            Prefix = "http://127.0.0.1:" + port + "/";
            HttpListener l = new HttpListener();
            l.Prefixes.Add(Prefix);
            l.Start();
            listener = l;
            thread = new Thread(() => Serve(l)) { IsBackground = true, Name = "LeaderboardServer" };
            thread.Start();
        }

        /// <summary>Stops listening and waits for the request being answered, if any. Safe to call twice.</summary>
        public void Stop()
        {
            if (listener == null) return;
            listener.Close();
            thread.Join();
            listener = null; thread = null;
        }

        void Serve(HttpListener l)
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = l.GetContext(); } catch (Exception) { return; }   // closed by Stop
                try { Answer(context); } catch (Exception) { }   // the client went away, or Stop closed it
            }
        }

        void Answer(HttpListenerContext context)
        {
            int status = 200;
            string body;
            try { body = Dispatch(context.Request); }
            catch (FaultException f) { status = 500; body = Fault(f.Code, f.Message); }
            catch (Exception e) { status = 500; body = Fault("soap:Server", e.Message); }
            Interlocked.Increment(ref requestCount);

            byte[] bytes = new UTF8Encoding(false).GetBytes(body);
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        string Dispatch(HttpListenerRequest request)
        {
            if (request.HttpMethod != "POST") throw new FaultException("soap:Client", "Only SOAP 1.1 POSTs are answered.");
            XmlDocument doc = new XmlDocument();
            try { doc.Load(request.InputStream); }
            catch (XmlException e) { throw new FaultException("soap:Client", "The request is not XML: " + e.Message); }

            XmlElement envelope = doc.DocumentElement;
            XmlElement body = envelope != null && envelope.LocalName == "Envelope" && envelope.NamespaceURI == SoapNs
                ? envelope["Body", SoapNs] : null;
            if (body == null) throw new FaultException("soap:Client", "No SOAP 1.1 Envelope/Body.");
            XmlElement call = body.ChildNodes.OfType<XmlElement>().FirstOrDefault();

            // The body's first element names the operation; with an empty body, the SOAPAction does.
            string action = (request.Headers["SOAPAction"] ?? "").Trim('"');
            string operation = call != null ? (call.NamespaceURI == GameNs ? call.LocalName : "{" + call.NamespaceURI + "}" + call.LocalName)
                : action.StartsWith(GameNs) ? action.Substring(GameNs.Length) : action;

            switch (operation)
            {
                case "UpdateInfo27":
                    Store(Text(call, "deviceId"), Text(call, "username"), Text(call, "country"), Int(call, "score"), null, null);
                    return Envelope("UpdateInfo27Response", null);
                case "SubmitHighScoreAdvancedBackgammon":
                    Store(Text(call, "deviceId"), Text(call, "username"), Text(call, "country"), Int(call, "rating"),
                        Int(call, "experience"), Text(call, "leveltext"));
                    return Envelope("SubmitHighScoreAdvancedBackgammonResponse", null);
                case "RetrieveHighScoresBackgammon":
                    return Envelope("RetrieveHighScoresBackgammonResponse", WriteHighScores);
                default:
                    throw new FaultException("soap:Client", "Unknown operation '" + operation + "' (SOAPAction '" + action + "').");
            }
        }

        /// <summary>Adds the player with this deviceId or updates it; experience and levelText stay as they were when null.</summary>
        void Store(string deviceId, string name, string country, int rating, int? experience, string levelText)
        {
            if (deviceId == null) throw new FaultException("soap:Client", "No deviceId.");
            lock (gate)
            {
                int i = players.FindIndex(p => p.DeviceId == deviceId);
                Player old = i >= 0 ? players[i] : null;
                Player now = new Player(deviceId, name, country, rating,
                    experience ?? (old != null ? old.Experience : 0), levelText ?? (old != null ? old.LevelText : null));
                if (i >= 0) players[i] = now; else players.Add(now);
            }
        }

        void WriteHighScores(XmlWriter w)
        {
            w.WriteStartElement("RetrieveHighScoresBackgammonResult", GameNs);
            foreach (Player p in Players)
            {
                w.WriteStartElement("BackgammonHighScore", GameNs);
                if (p.Name != null) w.WriteElementString("UserName", GameNs, p.Name);
                if (p.Country != null) w.WriteElementString("Country", GameNs, p.Country);
                w.WriteElementString("Rating", GameNs, XmlConvert.ToString(p.Rating));
                w.WriteElementString("Experience", GameNs, XmlConvert.ToString(p.Experience));
                if (p.LevelText != null) w.WriteElementString("LevelText", GameNs, p.LevelText);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        static string Text(XmlElement call, string name)
        {
            XmlElement e = call == null ? null : call[name, GameNs];
            return e == null ? null : e.InnerText;
        }

        static int Int(XmlElement call, string name)
        {
            string s = Text(call, name);
            int value;
            if (s == null || !int.TryParse(s.Trim(), System.Globalization.NumberStyles.AllowLeadingSign,
                    System.Globalization.CultureInfo.InvariantCulture, out value))
                throw new FaultException("soap:Client", "'" + name + "' is missing or not an int.");
            return value;
        }

        static string Envelope(string element, Action<XmlWriter> content)
        {
            return Write(w => { w.WriteStartElement(element, GameNs); if (content != null) content(w); w.WriteEndElement(); });
        }

        static string Fault(string code, string message)
        {
            return Write(w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", code);
                w.WriteElementString("faultstring", message);
                w.WriteEndElement();
            });
        }

        /// <summary>A SOAP 1.1 envelope around what inBody writes; XmlWriter escapes all text.</summary>
        static string Write(Action<XmlWriter> inBody)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                inBody(w);
            }   // disposing closes the open elements
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sb;
        }

        sealed class FaultException : Exception
        {
            public FaultException(string code, string message) : base(message) { Code = code; }
            public string Code { get; private set; }
        }
    }
}
