// Stand-in for the supervisor SOAP web service (contract WsSupervisor): SOAP 1.1 over HTTP on 127.0.0.1.
// Sessions belong to the user named in the USER_HEADER and hold the view settings last set; statistics
// come from the board: a snapshot, then long-polled updates of the rows changed and deleted since a
// timestamp (a row added since answers with an "Added:" fault, which sends the client back for a
// snapshot); every call is counted under its operation type for the call-counter states.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Stubs.Supervisor
{
    public class SupervisorService : HttpStandIn
    {
        public StatisticsBoard Board { get; } = new StatisticsBoard();

        private static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://service.supervisor.ws.quavanor.com/";

        private class Session
        {
            public XElement ViewSettings;
            public HashSet<string> Requested = new HashSet<string>();
        }

        private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private readonly Dictionary<string, long> _counters = new Dictionary<string, long>();

        // Calls allowed per operation type, and the counting period in seconds.
        private const long Limit = 1000, Period = 3600;

        public SupervisorService() : base("/wssupervisor/")
        {
        }

        /// <summary>The statistic types the user's session has taken a snapshot of.</summary>
        public string[] Requested(string user)
        {
            lock (_sessions)
                return _sessions.ContainsKey(user) ? _sessions[user].Requested.ToArray() : new string[0];
        }

        protected override string Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            response.ContentType = "text/xml; charset=utf-8";
            XElement envelope = XElement.Load(request.InputStream);
            XElement call = envelope.Element(Env + "Body").Elements().First();
            string user = (string)envelope.Descendants("username").FirstOrDefault();
            string operation = call.Name.Namespace == Ns ? call.Name.LocalName : call.Name.ToString();
            try
            {
                return Envelope(new XElement(Ns + (operation + "Response"), Answer(operation, call, user)));
            }
            catch (ArgumentException fault)
            {
                response.StatusCode = 500;
                return Envelope(new XElement(Env + "Fault",
                    new XElement("faultcode", "soap:Server"), new XElement("faultstring", fault.Message)));
            }
        }

        private object Answer(string operation, XElement call, string user)
        {
            if (user == null)
                throw new ArgumentException("No user header");
            lock (_counters)
            {
                string type = operation == "getStatistics" ? "QueryStatistics"
                    : operation == "getStatisticsUpdate" ? "QueryChangedStatistics"
                    : operation == "setSessionParameters" ? "Modify" : "Query";
                _counters[type] = (_counters.ContainsKey(type) ? _counters[type] : 0) + 1;
            }
            if (operation == "setSessionParameters")
            {
                lock (_sessions)
                    _sessions[user] = new Session { ViewSettings = call.Element("viewSettings") ?? new XElement("viewSettings") };
                return null;
            }
            if (operation == "getCallCountersState")
            {
                lock (_counters)
                    return new XElement("return",
                        _counters.Select(c => new XElement("callCounterStates",
                            new XElement("limit", Limit), new XElement("operationType", c.Key), new XElement("value", c.Value))),
                        new XElement("timeout", Period));
            }
            Session session;
            lock (_sessions)
            {
                if (!_sessions.TryGetValue(user, out session))
                    throw new ArgumentException("Session is not initialized");
            }
            if (operation == "getSessionParameters")
                return new XElement("return", session.ViewSettings.Elements());
            string statistic = (string)call.Element("statisticType");
            if (Board.Columns(statistic ?? "") == null)
                throw new ArgumentException("Incorrect statistic type: " + statistic);
            if (operation == "getStatistics")
            {
                lock (_sessions)
                    session.Requested.Add(statistic);
                lock (Board)
                    return new XElement("return",
                        Values("columns", Board.Columns(statistic)),
                        Board.Rows(statistic).Select(r => Values("rows", r)),
                        new XElement("timestamp", Board.Stamp));
            }
            if (operation == "getStatisticsUpdate")
            {
                lock (_sessions)
                {
                    if (!session.Requested.Contains(statistic))
                        throw new ArgumentException("Statistics not requested: " + statistic);
                }
                long previous = (long)call.Element("previousTimestamp");
                List<StatisticsBoard.Change> changes = Board.Since(
                    c => c.Type == statistic && c.Stamp > previous, (long)call.Element("longPollingTimeout"));
                if (changes.Count == 0)
                    return null;
                StatisticsBoard.Change added = changes.Find(c => c.Kind == "Added");
                if (added != null)
                    throw new ArgumentException("Added: " + added.Key);
                return new XElement("return",
                    changes.Where(c => c.Kind == "Changed").Select(c => new XElement("dataUpdate",
                        new XElement("columnName", c.Column), new XElement("columnValue", c.Value), new XElement("objectName", c.Key))),
                    Values("deletedObjects", changes.Where(c => c.Kind == "Deleted").Select(c => c.Key)),
                    new XElement("lastTimestamp", changes.Max(c => c.Stamp)));
            }
            throw new ArgumentException("Unknown operation " + operation);
        }

        private static XElement Values(string name, IEnumerable<string> values)
        {
            return new XElement(name, new XElement("values", values.Select(v => new XElement("data", v))));
        }

        private static string Envelope(XElement body)
        {
            return new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env),
                new XElement(Env + "Body", body)).ToString(SaveOptions.DisableFormatting);
        }
    }
}
