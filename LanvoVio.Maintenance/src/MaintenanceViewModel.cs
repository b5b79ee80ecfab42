/*
 * Connects maintenance notices from the shared event stream to the softphone and sends the agent's
 * answer back. Initialize subscribes to the utilities' event. Each event is moved onto the UI
 * thread and handed to DispatchEvent. The tagged handlers below then forward the raw event to the
 * softphone under a module event name. The acknowledge command sends the notice id and answer held
 * in a MaintenanceInfo straight to the agent bridge client. Initialize reads _ctiUtils, so the
 * imports must be set before it runs.
 */
using System.Windows;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using log4net;
using System.ComponentModel.Composition;
using BelteRen.LanvoVio;


namespace LanvoVio.Maintenance
{
    [ExportMetadata("Name", "Maintenance")]
    [Export(typeof(ILanvoVioModule))]
    public class MaintenanceViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MaintenanceViewModel));

        #region Data

        /// <summary>
        /// Created once and never replaced, so a binding to MaintenanceInfo keeps pointing at the
        /// same object.
        /// </summary>
        private readonly MaintenanceInfo _maintenanceInfo = new MaintenanceInfo();
        private ICommand _acknowledgeMaintenanceCommand;

        #endregion

        #region Constructor

        public MaintenanceViewModel()
        {
            DisplayName = "Maintenance";
        }

        public override void Initialize()
        {
            // Calling Initialize twice would subscribe twice, and every event would then reach the
            // handlers twice.
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);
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

        public MaintenanceInfo MaintenanceInfo
        {
            get { return _maintenanceInfo; }
        }

        #endregion

        #region ILanvoVioModule Members

        /// <summary>
        /// Unknown dynamic member reads are logged and refused; returning false makes the dynamic
        /// access fail instead of yielding null.
        /// </summary>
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

        #region Acknowledge Maintenance Command

        /// <summary>
        /// The parameter is the MaintenanceInfo holding the notice id and the answer.
        /// </summary>
        public ICommand AcknowledgeMaintenanceCommand
        {
            get
            {
                // Built on first read and cached, so every binding shares one command. It can run
                // only when the parameter is a MaintenanceInfo, so a null parameter keeps it
                // disabled.
                if (_acknowledgeMaintenanceCommand == null)
                    _acknowledgeMaintenanceCommand = new RelayCommand(
                        param => AcknowledgeMaintenanceCommand_Executed(param),
                        param => param is MaintenanceInfo
                        );
                return _acknowledgeMaintenanceCommand;
            }
        }

        void AcknowledgeMaintenanceCommand_Executed(object state)
        {
            MaintenanceInfo info = (MaintenanceInfo)state;
            log.Info("AcknowledgeMaintenance - Executed: " + info.MaintenanceNoticeId + " " + info.Acknowledge);

            _ctiUtils.AgentBridgeClient.acknowledgeNotice(info.MaintenanceNoticeId, info.Acknowledge);
        }

        #endregion

        #region Event Handling

        void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // Events may arrive on another thread. BeginInvoke queues this same method on the UI
            // dispatcher, where the second pass takes the else branch, so handlers always run on
            // the UI thread.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), evt);
            }
            else
            {
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        [LanvoVioEventHandler("maintenanceNotice")]
        public void maintenanceNoticeHandler(BelteRen.LanvoVio.@event evt)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("MaintenanceNoticeReceived", evt));
        }

        /// <summary>
        /// The tag is matched exactly as spelled here; listeners receive the event as
        /// MaintenanceAnnounce.
        /// </summary>
        [LanvoVioEventHandler("maintenanceAnounce")]
        public void maintenanceAnounceHandler(BelteRen.LanvoVio.@event evt)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("MaintenanceAnnounce", evt));
        }

        [LanvoVioEventHandler("maintenanceCanceled")]
        public void maintenanceCanceledHandler(BelteRen.LanvoVio.@event evt)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("MaintenanceCanceled", evt));
        }

        #endregion
    }
}
