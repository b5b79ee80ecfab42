// Stand-in for the statistics gateway's REST requests (GET StatProxy/...), JSON over HTTP on 127.0.0.1
// (a free port chosen at start, or the address given):
// register opens a session (for a domain and user name), subscribe and unsubscribe choose its statistic types,
// getSubscriptionStatistics answers a snapshot of the board, and getEvents waits for the next change to a
// subscribed type: the rows changed and deleted since as a stat_update, or a fresh stat_snapshot once a row
// has been added, as it has for a type just subscribed to.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Stubs.Supervisor
{
    public class StatProxyService : HttpStandIn
    {
        public StatisticsBoard Board { get; } = new StatisticsBoard();

        // Session id -> subscribed statistic type -> timestamp of the board the session has seen.
        private readonly Dictionary<string, Dictionary<string, long>> _sessions = new Dictionary<string, Dictionary<string, long>>();

        public StatProxyService(string address = "/f9sg/") : base(address)
        {
        }

        /// <summary>How long getEvents waits for a change before it answers Timeout.</summary>
        public int EventWait { get; set; } = 2000;

        public int Sessions
        {
            get { lock (Board) return _sessions.Count; }
        }

        /// <summary>How many sessions are subscribed to the statistic type.</summary>
        public int Subscribers(string type)
        {
            lock (Board)
                return _sessions.Values.Count(s => s.ContainsKey(type));
        }

        protected override string Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            response.ContentType = "application/json; charset=utf-8";
            string operation = request.Url.Segments.Last();
            string type = request.QueryString["statisticType"];
            if (operation == "version")
                return "1.0";
            lock (Board)
            {
                if (operation == "register")
                {
                    if (new[] { "domain", "username" }.Any(p => String.IsNullOrEmpty(request.QueryString[p])))
                        return Error("Domain and username are required");
                    string id = Guid.NewGuid().ToString("N");
                    _sessions[id] = new Dictionary<string, long>();
                    return new JObject(new JProperty("SessionId", id)).ToString();
                }
                string sessionId = request.QueryString["SessionId"] ?? "";
                Dictionary<string, long> seen;
                if (!_sessions.TryGetValue(sessionId, out seen))
                    return Error("Unknown Session");
                switch (operation)
                {
                    case "unregister":
                        _sessions.Remove(sessionId);
                        return new JObject(new JProperty("SessionId", sessionId)).ToString();
                    case "getEvents":
                        List<StatisticsBoard.Change> changes = Board.Since(c => seen.ContainsKey(c.Type) && c.Stamp > seen[c.Type], EventWait);
                        if (changes.Count == 0)
                            return "Timeout";
                        type = changes[0].Type;
                        changes = changes.FindAll(c => c.Type == type);
                        seen[type] = changes.Max(c => c.Stamp);
                        if (changes.Exists(c => c.Kind == "Added"))
                            return Snapshot(type, seen);
                        return Message(type, "stat_update", seen[type],
                            new JProperty("dataUpdate", new JArray(changes.Where(c => c.Kind == "Changed").Select(c => new JObject(
                                new JProperty("objectName", c.Key), new JProperty("columnName", c.Column), new JProperty("columnValue", c.Value))))),
                            new JProperty("deletedObjects", Values(changes.Where(c => c.Kind == "Deleted").Select(c => c.Key))));
                }
                if (Board.Columns(type ?? "") == null)
                    return Error("Unknown statistic type " + type);
                switch (operation)
                {
                    case "subscribe":
                        seen[type] = 0;
                        return new JValue(type).ToString();
                    case "unsubscribe":
                        seen.Remove(type);
                        return new JValue(type).ToString();
                    case "getSubscriptionStatistics":
                        return seen.ContainsKey(type) ? Snapshot(type, seen) : Error("Not subscribed to " + type);
                }
                response.StatusCode = 404;
                return Error("Unknown request " + operation);
            }
        }

        private string Snapshot(string type, Dictionary<string, long> seen)
        {
            seen[type] = Board.Stamp;
            return Message(type, "stat_snapshot", Board.Stamp,
                new JProperty("columns", Values(Board.Columns(type))),
                new JProperty("rows", new JArray(Board.Rows(type).Select(Values))));
        }

        private static string Message(string type, string kind, long stamp, params JProperty[] content)
        {
            return new JObject(content, new JProperty("timestamp", stamp), new JProperty("msgtype", kind), new JProperty("type", type)).ToString();
        }

        private static JObject Values(IEnumerable<string> values)
        {
            return new JObject(new JProperty("values", new JObject(new JProperty("data", new JArray(values)))));
        }

        private static string Error(string message)
        {
            return new JObject(new JProperty("Exception", message)).ToString();
        }
    }
}
