// Stand-in for the CRM's Connect web service (SOAP, contract RightNowSyncPort): a plain SOAP 1.1
// service over HTTP on 127.0.0.1 (a free port chosen at start, or the address given) that answers the two operations the
// add-in sends, from the records a test sets: QueryCSV with "SELECT ID FROM <table> WHERE <field> =
// <number or quoted, backslash-escaped text>" gives the ids of the table's records holding that
// value, and Get gives an account or incident by its id with its fields. A query it cannot read, a
// field no record of the table has, an id it does not hold and credentials other than those a test
// sets are refused with a RequestErrorFault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Stubs.RightNowConnect
{
    public class ConnectStandIn : HttpStandIn
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly XNamespace Messages = "urn:messages.ws.rightnow.com/v1_2";
        private static readonly XNamespace Base = "urn:base.ws.rightnow.com/v1_2";
        private static readonly XNamespace Faults = "urn:faults.ws.rightnow.com/v1_2";
        private static readonly Regex Query = new Regex(@"^SELECT ID FROM (\w+) WHERE ([\w.]+) = (?:(-?\d+)|'((?:[^'\\]|\\.)*)')$");

        public ConnectStandIn(string address = "/services/soap/connect/") : base(address)
        {
            Records = new List<Record>();
        }

        public string UserName { get; set; }
        public string Password { get; set; }
        public List<Record> Records { get; private set; }

        /// <summary>Adds a record: its table, id, then field names and values, e.g. "Queue.Name", "Billing".</summary>
        public void Add(string table, long id, params string[] fieldsAndValues)
        {
            Record record = new Record { Table = table, Id = id };
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                record.Fields.Add(new KeyValuePair<string, string>(fieldsAndValues[i], fieldsAndValues[i + 1]));
            lock (Records)
                Records.Add(record);
        }

        protected override string Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            response.ContentType = "text/xml; charset=utf-8";
            XElement answer;
            try
            {
                XDocument envelope = XDocument.Load(request.InputStream);
                XElement user = envelope.Descendants("USER_HEADER").FirstOrDefault();
                if (user == null || (string)user.Element("username") != UserName || (string)user.Element("password") != Password)
                    throw new ArgumentException("INVALID_LOGIN: wrong credentials");
                XElement operation = envelope.Root.Element(Soap + "Body").Elements().First();
                lock (Records)
                    answer = operation.Name.LocalName == "QueryCSV" ? QueryCSV(operation) : Get(operation);
            }
            catch (ArgumentException e)
            {
                response.StatusCode = 500;
                string code = e.Message.Split(':')[0];
                answer = new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", e.Message),
                    new XElement("detail", new XElement(Faults + "RequestErrorFault",
                        new XElement(Faults + "exceptionCode", code),
                        new XElement(Faults + "exceptionMessage", e.Message))));
            }
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body", answer)).ToString(SaveOptions.DisableFormatting);
        }

        private XElement QueryCSV(XElement operation)
        {
            Match query = Query.Match((string)operation.Element(Messages + "Query") ?? "");
            if (!query.Success)
                throw new ArgumentException("INVALID_REQUEST: cannot read the query");
            string table = query.Groups[1].Value, field = query.Groups[2].Value;
            string value = query.Groups[3].Success ? query.Groups[3].Value : Regex.Replace(query.Groups[4].Value, @"\\(.)", "$1");
            List<Record> records = Records.Where(r => r.Table == table).ToList();
            if (field != "ID" && !records.Any(r => r.Fields.Any(f => f.Key == field)))
                throw new ArgumentException("INVALID_FIELD: " + table + " has no field " + field);
            IEnumerable<long> ids = records.Where(r => field == "ID" ? r.Id.ToString() == value : r.Fields.Contains(new KeyValuePair<string, string>(field, value))).Select(r => r.Id);
            return new XElement(Messages + "QueryCSVResponse",
                new XElement(Messages + "CSVTableSet",
                    new XElement(Base + "CSVTables",
                        new XElement(Base + "CSVTable",
                            new XElement(Base + "Rows", ids.Select(id => new XElement(Base + "Row", id)))))));
        }

        /// <summary>Each object asked for by type and id, with a field "A.B" written as element A holding B.</summary>
        private XElement Get(XElement operation)
        {
            XElement response = new XElement(Messages + "GetResponse", new XAttribute(XNamespace.Xmlns + "b", Base), new XAttribute(XNamespace.Xmlns + "xsi", Xsi));
            foreach (XElement asked in operation.Elements(Messages + "RNObjects"))
            {
                string table = ((string)asked.Attribute(Xsi + "type")).Split(':').Last();
                long id = (long)asked.Element(Base + "ID").Attribute("id");
                Record record = Records.FirstOrDefault(r => r.Table == table && r.Id == id);
                if (record == null)
                    throw new ArgumentException("BAD_ID: no " + table + " " + id);
                response.Add(new XElement(Messages + "RNObjects", new XAttribute(Xsi + "type", "b:" + table),
                    new XElement(Base + "ID", new XAttribute("id", id)),
                    record.Fields.Select(f => f.Key.Split('.').Reverse().Aggregate((object)f.Value, (inner, name) => new XElement(Base + name, inner)))));
            }
            return response;
        }
    }

    /// <summary>A record of the CRM: its fields in the order set, a name standing more than once for a list.</summary>
    public class Record
    {
        public Record()
        {
            Fields = new List<KeyValuePair<string, string>>();
        }

        public string Table { get; set; }
        public long Id { get; set; }
        public List<KeyValuePair<string, string>> Fields { get; private set; }
    }
}
