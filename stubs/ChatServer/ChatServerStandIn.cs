// Stand-in for the chat/text server: a plain WebSocket server (RFC 6455 text frames, written on a
// TcpListener because Mono's HttpListener does not upgrade) on 127.0.0.1 at a port found free at
// start or the port given, and on the same port the REST call `GET /scim/tenants/<name>/id`. One
// JSON object per frame: requests come as {"header":{..},"body":{..}}, replies and pushes go out
// flat with msgType and status. It keeps the agents and passwords, tenants, dispositions, agent
// statuses and items a test sets, logs agents in and out, keeps each agent's status, offers items
// (Offer) and tracks what becomes of them; an agent who rejects an item is set to REFUSED_ITEM
// (-5000) and told so by a status change (1202). Every frame received and sent is kept.
// DropSessions makes every later request of a session answer 18002 (invalid session).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs.ChatServer
{
    public class ChatServerStandIn : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly List<Session> _sessions = new List<Session>();
        private int _opened;

        public ChatServerStandIn(int port = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Url = "ws://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/";
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>The WebSocket address; the tenant-id call answers on its host and port.</summary>
        public string Url { get; private set; }
        /// <summary>Password (or access token) of each agent who may log in.</summary>
        public readonly Dictionary<string, string> Agents = new Dictionary<string, string>();
        public readonly Dictionary<string, long> Tenants = new Dictionary<string, long>();
        /// <summary>The tenant's agent groups by name, with their ids.</summary>
        public readonly Dictionary<string, long> Groups = new Dictionary<string, long>();
        /// <summary>Dispositions offered to agents: id, isClose (0 open, 1 close, 2 transfer), name.</summary>
        public readonly List<Tuple<long, int, string>> Dispositions = new List<Tuple<long, int, string>>();
        /// <summary>Agent statuses offered: id, shouldDisplay (0 or 1), name.</summary>
        public readonly List<Tuple<long, int, string>> Statuses = new List<Tuple<long, int, string>>();
        /// <summary>Each agent's current status id, as the agent last changed it or REFUSED_ITEM after a reject.</summary>
        public readonly ConcurrentDictionary<string, long> AgentStatuses = new ConcurrentDictionary<string, long>();
        /// <summary>Each item's state: offered, accepted, rejected, transferred, open, closed.</summary>
        public readonly ConcurrentDictionary<string, string> Items = new ConcurrentDictionary<string, string>();
        public readonly BlockingCollection<JObject> Received = new BlockingCollection<JObject>();
        public readonly BlockingCollection<string> Sent = new BlockingCollection<string>();

        /// <summary>The sockets opened so far.</summary>
        public int Opened { get { return _opened; } }

        /// <summary>Offers an item to every logged-in agent (msgType 19500).</summary>
        public void Offer(string itemId, string rightNowId, int mediaType)
        {
            Items[itemId] = "offered";
            foreach (Session session in LoggedIn())
                session.Send(new JObject { ["msgType"] = 19500, ["item"] = new JObject { ["id"] = itemId, ["socialItemId"] = rightNowId, ["mediaType"] = mediaType } });
        }

        /// <summary>Sessions end as a restarted server's do: their agents must log in again.</summary>
        public void DropSessions()
        {
            foreach (Session session in LoggedIn())
                session.Agent = null;
        }

        private IEnumerable<Session> LoggedIn()
        {
            lock (_sessions)
                return _sessions.Where(s => s.Agent != null).ToList();
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_sessions)
                _sessions.ForEach(s => s.Client.Close());
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; } // stopped
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            var session = new Session { Client = client, Stream = client.GetStream(), Server = this };
            try
            {
                var request = new List<string>();
                for (string line = ReadLine(session.Stream); line != ""; line = ReadLine(session.Stream))
                    request.Add(line);
                string path = request[0].Split(' ')[1];
                string key = request.Select(h => h.Split(new[] { ':' }, 2)).Where(h => h[0].Trim().Equals("Sec-WebSocket-Key", StringComparison.OrdinalIgnoreCase)).Select(h => h[1].Trim()).FirstOrDefault();
                if (key == null)
                {
                    AnswerRest(session.Stream, path);
                    return;
                }
                string accept = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                Write(session.Stream, Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n"));
                lock (_sessions)
                    _sessions.Add(session);
                Interlocked.Increment(ref _opened);
                int opcode;
                byte[] payload;
                while ((opcode = ReadFrame(session.Stream, out payload)) != 8)
                {
                    if (opcode == 9)
                        session.Frame(10, payload);
                    else if (opcode == 1)
                        Handle(session, JObject.Parse(Encoding.UTF8.GetString(payload)));
                }
                session.Frame(8, payload);
            }
            catch (Exception)
            {
                // the client is gone, or the stand-in was stopped
            }
            finally
            {
                lock (_sessions)
                    _sessions.Remove(session);
                client.Close();
            }
        }

        private void AnswerRest(Stream stream, string path)
        {
            string[] parts = path.Trim('/').Split('/');
            long id;
            bool found = parts.Length == 4 && parts[0] == "scim" && parts[1] == "tenants" && parts[3] == "id" && Tenants.TryGetValue(parts[2], out id);
            string body = found ? new JObject { ["id"] = Tenants[parts[2]] }.ToString() : "";
            Write(stream, Encoding.UTF8.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: application/json\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\nConnection: close\r\n\r\n" + body));
        }

        private void Handle(Session session, JObject frame)
        {
            Received.Add(frame);
            int type = (int)frame["header"]["msgType"];
            JObject body = frame["body"] as JObject ?? new JObject();
            string itemId = (string)body["itemId"];
            var reply = new JObject { ["msgType"] = type };
            JObject refused = null;
            if (type == 1000)
            {
                string user = (string)body["username"], password;
                bool known = user != null && Agents.TryGetValue(user, out password) && password == (string)body["password"];
                session.Agent = known ? user : null;
                long tenant;
                Tenants.TryGetValue((string)body["tenantId"] ?? "", out tenant);
                reply["status"] = known ? 18000 : 18001;
                reply["tenantId"] = tenant;
                if (known)
                    reply["body"] = new JObject { ["username"] = user, ["loginStatus"] = -6000 };
            }
            else if (session.Agent == null)
                reply["status"] = 18002;
            else if (type == 1001)
            {
                reply["msg"] = session.Agent + " logged out";
                session.Agent = null;
            }
            else if (type == 1105)
                reply["body"] = new JArray(Dispositions.Select(d => new JObject { ["id"] = d.Item1, ["isClose"] = d.Item2, ["disposition"] = d.Item3 }));
            else if (type == 1200)
                reply["body"] = new JArray(Statuses.Select(st => new JObject { ["id"] = st.Item1, ["shouldDisplay"] = st.Item2, ["name"] = st.Item3 }));
            else if (type == 1202)
                reply["statusId"] = AgentStatuses[session.Agent] = (long)body["statusId"];
            else if (type == 1750)
                reply["body"] = new JArray(Groups.Select(g => new JObject { ["id"] = g.Value, ["name"] = g.Key }));
            else if (type == 19501 || type == 19502)
            {
                Items[itemId] = type == 19501 ? "accepted" : "rejected";
                reply["itemId"] = itemId;
                if (type == 19502)
                    refused = new JObject { ["msgType"] = 1202, ["statusId"] = AgentStatuses[session.Agent] = -5000 };
            }
            else if (type == 1751 || type == 1752)
            {
                Items[itemId] = "transferred";
                reply["itemId"] = itemId;
            }
            else if (type == 1101)
            {
                Items[itemId] = (int)body["isClose"] == 1 ? "closed" : "open";
                reply["body"] = new JObject { ["dispositionId"] = body["dispositionId"], ["itemId"] = itemId };
            }
            session.Send(reply);
            if (refused != null)
                session.Send(refused);
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte())
            {
                if (b < 0)
                    throw new EndOfStreamException();
                if (b != '\r')
                    line.Append((char)b);
            }
            return line.ToString();
        }

        /// <summary>Reads one client frame (always masked); returns its opcode.</summary>
        private static int ReadFrame(Stream stream, out byte[] payload)
        {
            byte[] head = Read(stream, 2);
            long length = head[1] & 0x7F;
            if (length >= 126)
                length = Read(stream, length == 126 ? 2 : 8).Aggregate(0L, (n, b) => n << 8 | b);
            byte[] mask = Read(stream, 4);
            payload = Read(stream, (int)length);
            for (int i = 0; i < payload.Length; i++)
                payload[i] ^= mask[i % 4];
            return head[0] & 0x0F;
        }

        private static byte[] Read(Stream stream, int count)
        {
            byte[] bytes = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(bytes, read, count - read)) <= 0)
                    throw new EndOfStreamException();
            return bytes;
        }

        private static void Write(Stream stream, byte[] bytes)
        {
            lock (stream)
                stream.Write(bytes, 0, bytes.Length);
        }

        private class Session
        {
            public TcpClient Client;
            public Stream Stream;
            public ChatServerStandIn Server;
            public volatile string Agent;

            public void Send(JObject message)
            {
                string text = message.ToString(Newtonsoft.Json.Formatting.None);
                Server.Sent.Add(text);
                Frame(1, Encoding.UTF8.GetBytes(text));
            }

            /// <summary>Writes one unmasked server frame.</summary>
            public void Frame(int opcode, byte[] payload)
            {
                var frame = new MemoryStream();
                frame.WriteByte((byte)(0x80 | opcode));
                if (payload.Length < 126)
                    frame.WriteByte((byte)payload.Length);
                else
                {
                    frame.WriteByte(126);
                    frame.WriteByte((byte)(payload.Length >> 8));
                    frame.WriteByte((byte)payload.Length);
                }
                frame.Write(payload, 0, payload.Length);
                Write(Stream, frame.ToArray());
            }
        }
    }
}
