using System;
using System.ComponentModel.Composition;
using System.Threading;
using BelteRen;
using BelteRen.Model;
using BribeRia.Supervisor;
using BribeRia.Supervisor.Model.F9SG;
using log4net;

namespace LanvoVio.Statistics
{
    /// <summary>
    /// Exported to the host as the "Statistics" module. Start registers the agent with the statistics
    /// gateway (F9SG) and keeps asking it for events; the agent state, ACD status and agent statistics
    /// subscriptions on that gateway hold the tables that the statistics tab shows.
    /// </summary>
    [ExportMetadata("Name", "Statistics")]
    [Export(typeof(ILanvoVioModule))]
    public class StatisticsViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(StatisticsViewModel));

        // Pause before asking for events again after an answer that carries none (an error, an empty queue).
        private const int EventRetryDelay = 1000;

        #region Private Members

        private bool _enableStatistics;
        private string _f9sgUrl;
        private Five9ServicesGateway _f9sg;
        private SubscriptionF9SGViewModel _agentState;
        private SubscriptionF9SGViewModel _acdStatus;
        private SubscriptionF9SGViewModel _agentStatistics;

        #endregion

        #region Constructor

        public StatisticsViewModel()
        {
            DisplayName = "Statistics";
        }

        public override void Initialize()
        {
        }

        public override void Terminate()
        {
        }

        #endregion

        #region Properties

        [Import]
        internal LanvoVioUtilities _ctiUtils { get; set; }
        [Import]
        internal SoftphoneViewModel _softphoneViewModel { get; set; }

        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }

        /// <summary>
        /// While false, Start sends nothing to the gateway; set false while running, it ends the event loop.
        /// </summary>
        public bool EnableStatistics
        {
            get { return _enableStatistics; }
            set
            {
                _enableStatistics = value;
                log.Info("EnableStatistics: " + value);
                OnPropertyChanged(() => EnableStatistics);
            }
        }

        public string F9SG_URL
        {
            get { return _f9sgUrl; }
            set
            {
                _f9sgUrl = value;
                log.Info("F9SG_URL: " + value);
                OnPropertyChanged(() => F9SG_URL);
            }
        }

        public SubscriptionF9SGViewModel AgentState
        {
            get { return _agentState; }
        }

        public SubscriptionF9SGViewModel ACDStatus
        {
            get { return _acdStatus; }
        }

        public SubscriptionF9SGViewModel AgentStatistics
        {
            get { return _agentStatistics; }
        }

        #endregion

        #region ILanvoVioModule Members

        public override bool TryGetMember(System.Dynamic.GetMemberBinder binder, out object result)
        {
            log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            result = null;
            return false;
        }

        public override bool TrySetMember(System.Dynamic.SetMemberBinder binder, object value)
        {
            log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            return false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Makes the gateway at the url and the three subscriptions on it, which the statistics tab hooks
        /// and subscribes whether statistics are enabled or not; making them sends nothing. With statistics
        /// enabled, it then registers the agent and runs the gateway's event loop.
        /// </summary>
        public void Start(string url, string domain, string agentName)
        {
            log.Info("Start: F9SG[" + url + "], Domain[" + domain + "], Agent[" + agentName + "], EnableStatistics[" + EnableStatistics + "]");

            Five9ServicesGateway f9sg = new Five9ServicesGateway(new Uri(url));
            _agentState = new SubscriptionF9SGViewModel(f9sg, Five9ServicesGateway.StatisticType.AGENT_STATE, "");
            _acdStatus = new SubscriptionF9SGViewModel(f9sg, Five9ServicesGateway.StatisticType.ACD_STATUS, "");
            _agentStatistics = new SubscriptionF9SGViewModel(f9sg, Five9ServicesGateway.StatisticType.AGENT_STATISTICS, "");
            // The event loop of a gateway made by an earlier Start ends once _f9sg names another.
            _f9sg = f9sg;

            if (!EnableStatistics)
            {
                return;
            }
            f9sg.EventReceived += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(f9sg_EventReceived);
            // Registered before Start returns, so that the tab subscribes within the session. Start is given
            // no password: the agent registers with its domain and name. A failure answers the exception.
            string response = f9sg.Register(domain, agentName, null);
            log.Info("Register: " + response);
            if (response.Contains("SessionId"))
            {
                f9sg.GetEventsAsync();
            }
        }

        private void f9sg_EventReceived(object sender, Five9ServicesGateway.Five9WSEventArgs e)
        {
            // Every answer to getEvents, an event or not, asks for the next one, for as long as statistics
            // stay enabled and the gateway is the one the last Start made.
            string evt = e.Data as string;
            if (evt == null || evt.Contains("\"Exception\"") || evt.Contains("Queue Empty"))
            {
                Thread.Sleep(EventRetryDelay);
            }
            if (EnableStatistics && sender == _f9sg)
            {
                _f9sg.GetEventsAsync();
            }
        }

        #endregion
    }
}
