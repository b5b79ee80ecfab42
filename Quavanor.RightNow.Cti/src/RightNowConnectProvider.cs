using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Five9CommonLib;
using log4net;
using Quavanor.RightNow.Cti.RightNowConnect;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti
{
    /// <summary>
    /// Looks records up in the CRM through its Connect web service, at the address and with the
    /// agent's credentials that the host's global context gives.
    /// </summary>
    public class RightNowConnectProvider
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RightNowConnectProvider));

        private readonly RightNowSyncPortClient _client;

        public RightNowConnectProvider()
            : this(Five9ApplicationContext.Instance.RightNowGlobalContext)
        {
        }

        public RightNowConnectProvider(IGlobalContext context)
        {
            BasicHttpBinding binding = new BasicHttpBinding(context.ConnectUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            _client = new RightNowSyncPortClient(binding, new EndpointAddress(context.ConnectUrl));
            _client.Endpoint.Behaviors.Add(new AuthHeaderBehavior(new AuthHeaderInserter { Username = context.ConnectCredentials.UserName, Password = context.ConnectCredentials.Password }));
        }

        /// <summary>
        /// The ids of the table's records that meet the condition, e.g. "Phones.RawNumber = '555'".
        /// A query the service refuses throws.
        /// </summary>
        public IList<long> GetObjectIds(string table, string whereCondition)
        {
            string query = string.Format("SELECT ID FROM {0} WHERE {1}", table, whereCondition);
            log.Debug("Query: " + query);
            CSVTableSet result = _client.QueryCSV(new QueryCSVRequest { Query = query, PageSize = 10000 }).CSVTableSet;
            return result.CSVTables.SelectMany(csv => csv.Rows ?? new string[0]).Select(Int64.Parse).ToList();
        }

        /// <summary>The account with its login and e-mails; null when the service cannot give it.</summary>
        public Account GetAccountInformation(int accountId)
        {
            try
            {
                return Get(new Account { ID = new ID { id = accountId, idSpecified = true } });
            }
            catch (Exception e)
            {
                log.Error("Cannot get account " + accountId + ": " + e.Message);
                return null;
            }
        }

        /// <summary>The incident as the service stores it, with its queue.</summary>
        public Incident GetIncidentInformation(int incidentId)
        {
            return Get(new Incident { ID = new ID { id = incidentId, idSpecified = true } });
        }

        private T Get<T>(T template) where T : RNObject
        {
            RNObject[] objects = _client.Get(new GetRequest { RNObjects = new RNObject[] { template } }).RNObjects;
            return objects == null ? null : objects.OfType<T>().FirstOrDefault();
        }
    }
}
