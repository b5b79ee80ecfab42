using System;
using System.Data;
using System.ServiceModel;
using BribeRia.Supervisor.Model;

namespace BribeRia.Supervisor
{
    /// <summary>
    /// Utility class for handling setup of the Quavanor Supervisor Web Service Client
    /// </summary>
    public class Five9SupervisorUtilities : IDisposable
    {
        // SOAP web supervisor client
        private BribeRia.Five9SUP.WsSupervisorClient _supervisorClient;

        /// <summary>
        /// Setup our notifier framework so we can handle events
        /// </summary>
        /// <param name="username">Quavanor username, usually myName@myCallCenter</param>
        /// <param name="password">Quavanor password</param>
        public Five9SupervisorUtilities(string username, string password) : this("https://api.quavanor.com/wssupervisor/SupervisorWebService", username, password)
        {
        }

        /// <summary>
        /// Setup our notifier framework so we can handle events
        /// </summary>
        /// <param name="endpointURL">URL for connection to quavanor supervisor web service</param>
        /// <param name="username">Quavanor username, usually myName@myCallCenter</param>
        /// <param name="password">Quavanor password</param>
        public Five9SupervisorUtilities(string endpointURL, string username, string password)
        {
            // Create session
            BribeRia.Five9SUP.WsSupervisorClient five9SupervisorClient = null;
            // The default constructor throws when the app config has no matching client endpoint;
            // that failure is what selects the manual binding.
            try
            {
                // First try creating the endpoint using the default constructor (assumes configuration in app.config)
                five9SupervisorClient = new BribeRia.Five9SUP.WsSupervisorClient();
                log.Info("Created the default WsSupervisorClient using the configuration found in app.config");
            }
            catch
            {
                // Couldn't find configuration values in app.config, create it manually with full control
                BasicHttpBinding supervisorBinding = new BasicHttpBinding();
                // Every size and reader quota is raised to Int32.MaxValue, so large statistics
                // replies are not rejected by the WCF defaults.
                supervisorBinding.MaxBufferSize = Int32.MaxValue;
                supervisorBinding.MaxBufferPoolSize = Int32.MaxValue;
                supervisorBinding.MaxReceivedMessageSize = Int32.MaxValue;
                supervisorBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                supervisorBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                supervisorBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
                supervisorBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                // Transport mode requires an https endpoint. Credentials are not sent by HTTP auth
                // but through the SOAP header added below.
                supervisorBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                supervisorBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

                EndpointAddress supervisorEndpoint = new EndpointAddress(endpointURL);
                five9SupervisorClient = new BribeRia.Five9SUP.WsSupervisorClient(supervisorBinding, supervisorEndpoint);

                log.Info("Manually created the WsSupervisorClient");
            }

            // Either branch above assigns a client or throws, so this check can only fire if a
            // constructor returns null.
            if (five9SupervisorClient == null)
            {
                log.Info("No WsSupervisorClient could be created, raising exception");
                throw new Exception("Unable to create web service client from configuration or manually");
            }
            
            // Add a behavior and inserter that adds a SOAP header
            // that contains the "USER_HEADER" element to control stateful authentication to Quavanor.
            Five9CommonLib.AuthHeaderInserter ahInserter = new Five9CommonLib.AuthHeaderInserter();
            ahInserter.Username = username;
            ahInserter.Password = password;
            // The behavior sits on the endpoint, so every call made through this client carries
            // the username and password header.
            five9SupervisorClient.Endpoint.Behaviors.Add(new Five9CommonLib.AuthHeaderBehavior(ahInserter));
            
            _supervisorClient = five9SupervisorClient;
        }

        #region IDisposable Members

        public void Dispose()
        {
            // The WCF client is closed, or aborted when closing fails (a faulted channel).
            try
            {
                _supervisorClient.Close();
            }
            catch
            {
                _supervisorClient.Abort();
            }
            return;
        }

        #endregion

        #region Property Setters/Getters **********************************

        /// <summary>
        /// Gets or sets the supervisor client.
        /// </summary>
        /// <value>The supervisorClient.</value>
        public BribeRia.Five9SUP.WsSupervisorClient SupervisorClient
        {
            get { return _supervisorClient; }
            set { this._supervisorClient = value; }
        }

        /// <summary>
        /// Registers this instance.  *Not used*
        /// </summary>
        public void register()
        {
        }

        /// <summary>
        /// Unregisters this instance.  *Not used*
        /// </summary>
        public void unregister()
        {
        }
        #endregion

        /// <summary>
        /// Handles the statistic sent from the Quavanor real-time stream
        /// </summary>
        /// <param name="statisticType">Type of the statistic.</param>
        /// <param name="statistics">The statistics.</param>
        /// <param name="dtStatistics">The dt statistics.</param>
        public static System.Data.DataTable HandleStatistics(BribeRia.Five9SUP.statisticType statisticType, BribeRia.Five9SUP.statistics statistics, System.Data.DataTable dtStatistics)
        {
            // A null snapshot leaves the table unchanged instead of clearing it.
            if (statistics == null)
                return dtStatistics;
            // The table is rebuilt from scratch: the snapshot's columns replace the old schema,
            // and each row's values fill the columns by position.
            dtStatistics.Columns.Clear();
            foreach (string col in statistics.columns.values)
            {
                dtStatistics.Columns.Add(col);
            }

            dtStatistics.Rows.Clear();
            if (statistics.rows != null)
            {
                foreach (BribeRia.Five9SUP.row statRow in statistics.rows)
                {
                    string[] rowData = statRow.values;
                    dtStatistics.Rows.Add(rowData);
                }
            }
            return dtStatistics;
        }

        /// <summary>
        /// Handles the statistic update.
        /// </summary>
        /// <param name="statisticType">Type of the statistic.</param>
        /// <param name="statisticsUpdate">The statistics update.</param>
        /// <param name="dtStatistics">The dt statistics.</param>
        public static System.Data.DataTable HandleStatisticsUpdate(BribeRia.Five9SUP.statisticType statisticType, BribeRia.Five9SUP.statisticsUpdate statisticsUpdate, System.Data.DataTable dtStatistics)
        {
            if (statisticsUpdate == null)
                return dtStatistics;

            // The key column is chosen by statistic type.
            string keyColumn = null;
            switch (statisticType)
            {
                case BribeRia.Five9SUP.statisticType.AgentStatistics:
                case BribeRia.Five9SUP.statisticType.AgentState:
                    {
                        keyColumn = "Username";
                        break;
                    }
                case BribeRia.Five9SUP.statisticType.ACDStatus:
                    {
                        keyColumn = "Skill Name";
                        break;
                    }
                case BribeRia.Five9SUP.statisticType.AutodialCampaignStatistics:
                case BribeRia.Five9SUP.statisticType.OutboundCampaignManager:
                case BribeRia.Five9SUP.statisticType.InboundCampaignStatistics:
                case BribeRia.Five9SUP.statisticType.OutboundCampaignStatistics:
                case BribeRia.Five9SUP.statisticType.CampaignState:
                    {
                        keyColumn = "Campaign Name";
                        break;
                    }
            }

            // Remove any deleted objects
            foreach (string deletedObject in statisticsUpdate.deletedObjects.values)
            {
                foreach (DataRow dtRow in dtStatistics.Rows)
                {
                    if (dtRow[keyColumn].Equals(deletedObject))
                    {
                        dtStatistics.Rows.Remove(dtRow);
                        break;
                    }
                }
            }

            // Update the data where applicable
            foreach (BribeRia.Five9SUP.itemUpdate dataUpdate in statisticsUpdate.dataUpdate)
            {
                // Each update sets one cell, such as columnName "State" for objectName "jdoe", in
                // the first row keyed by objectName. Names with no matching row, and columns the
                // table lacks, are ignored, so the rest of the batch still applies.
                foreach (DataRow dtRow in dtStatistics.Rows)
                {
                    if (dtRow[keyColumn].Equals(dataUpdate.objectName))
                    {
                        if (dtStatistics.Columns.Contains(dataUpdate.columnName))
                            dtRow[dataUpdate.columnName] = dataUpdate.columnValue;
                        break;
                    }
                }
            }
            return dtStatistics;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Five9SupervisorUtilities));
    }
}
