/*
 * Exposes the agent's personal callback list, plus commands to add, update and load callbacks, as
 * a MEF-exported module. Initialize subscribes to adapter events from _ctiUtils. Each event is
 * moved to the WPF UI thread and handed to _ctiUtils.DispatchEvent together with this module,
 * whose handlers carry the event names they answer. A successful login or a callbacksChanged event
 * refetches the list from AgentBridgeClient. The commands write through the same client and never
 * touch Callbacks directly. Reminder and change events are forwarded to _softphoneViewModel.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using log4net;
using System.ComponentModel.Composition;
using BelteRen.LanvoVio;


namespace LanvoVio.Callback
{
    [ExportMetadata("Name", "Callback")]
    [Export(typeof(ILanvoVioModule))]
    public class CallbackViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CallbackViewModel));

        #region Data

        /// <summary>
        /// One CallbackInfo instance lives for the whole module: EditCallbackCommand replaces its
        /// Info, and AddCallbackCommand reads it.
        /// </summary>
        private readonly CallbackInfo _callbackInfo = new CallbackInfo();
        private readonly ObservableCollection<callbackInfo> _callbacks = new ObservableCollection<callbackInfo>();
        private ICommand _addCallbackCommand;
        private ICommand _editCallbackCommand;

        #endregion

        #region Constructor

        public CallbackViewModel()
        {
            DisplayName = "Callback";
        }

        /// <summary>
        /// Uses the imported _ctiUtils, so it must run after MEF has satisfied the imports. The
        /// handler is never removed.
        /// </summary>
        public override void Initialize()
        {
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

        /// <summary>
        /// The callback being added or updated by the add-callback dialog.
        /// </summary>
        public CallbackInfo CallbackInfo
        {
            get { return _callbackInfo; }
        }

        /// <summary>
        /// The agent's personal callbacks as the adapter lists them.
        /// </summary>
        public ObservableCollection<callbackInfo> Callbacks
        {
            get { return _callbacks; }
        }

        #endregion

        #region ILanvoVioModule Members

        /// <summary>
        /// Returning false after logging tells the caller's dynamic binder the member is unknown,
        /// so dynamic access to a missing member fails instead of yielding null.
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

        #region Add Callback Command

        public ICommand AddCallbackCommand
        {
            get
            {
                // The command is created on first read, so every binding shares one command.
                // CanExecute requires a non-empty number on the current Info.
                if (_addCallbackCommand == null)
                    _addCallbackCommand = new RelayCommand(
                        param => AddCallbackCommand_Executed(param),
                        param => AddCallbackCommand_CanExecute()
                        );
                return _addCallbackCommand;
            }
        }

        bool AddCallbackCommand_CanExecute()
        {
            return !string.IsNullOrEmpty(CallbackInfo.Info.number);
        }

        /// <summary>
        /// A callback with no id is new and is added; one loaded by EditCallbackCommand is updated.
        /// The adapter then announces the changed list.
        /// </summary>
        void AddCallbackCommand_Executed(object state)
        {
            log.Info("AddCallback - Executed: " + state);

            callbackInfo info = CallbackInfo.Info;
            // An id of 0 marks an unsaved callback, so only number, due date and comments go to
            // addCallback. Any other id sends the whole object to updateCallback.
            if (info.id == 0)
                _ctiUtils.AgentBridgeClient.addCallback(info.number, info.duedate, info.comments);
            else
                _ctiUtils.AgentBridgeClient.updateCallback(info);
        }

        #endregion

        #region Edit Callback Command

        public ICommand EditCallbackCommand
        {
            get
            {
                // CanExecute accepts only a callbackInfo parameter, so a null or different
                // parameter leaves the command disabled.
                if (_editCallbackCommand == null)
                    _editCallbackCommand = new RelayCommand(
                        param => EditCallbackCommand_Executed(param),
                        param => param is callbackInfo
                        );
                return _editCallbackCommand;
            }
        }

        /// <summary>
        /// Loads a copy of the listed callback, so the list keeps its values until the update is
        /// saved, and asks for the dialog in update mode.
        /// </summary>
        void EditCallbackCommand_Executed(object state)
        {
            callbackInfo info = (callbackInfo)state;
            log.Info("EditCallback - Executed: " + info.id);

            CallbackInfo.Info = new callbackInfo { id = info.id, number = info.number, duedate = info.duedate, comments = info.comments };
            // Because the copy keeps the listed id, a later AddCallbackCommand takes the update
            // branch; for example, id 17 goes to updateCallback.
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("ShowCallbackUpdateDialog", CallbackInfo));
        }

        #endregion

        #region Event Handling

        void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // Events can arrive off the UI thread. In that case the handler re-posts itself to the
            // dispatcher with the same event and returns, and the second pass, now on the UI
            // thread, dispatches it. This keeps changes to the Callbacks ObservableCollection on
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

        [LanvoVioEventHandler("loginProcessFinished")]
        public void loginProcessFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
            // The list is loaded only when login succeeded; a failed login leaves it as it was.
            if (((loginProcessFinished)evt).successfull)
                UpdateCallbacks();
        }

        [LanvoVioEventHandler("callbacksChanged")]
        public void callbacksChangedHandler(BelteRen.LanvoVio.@event evt)
        {
            UpdateCallbacks();
            // The list is refreshed before the event is forwarded, so listeners see the new
            // Callbacks.
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("CallbacksChanged", evt));
        }

        /// <summary>
        /// A callback has come due: the event goes on to the callback dialog.
        /// </summary>
        [LanvoVioEventHandler("callbackReminder")]
        public void callbackReminderHandler(BelteRen.LanvoVio.@event evt)
        {
            log.Info("Callback due: Id[" + ((callbackReminder)evt).info.id + "]");
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("CallbackAvailable", evt));
        }

        private void UpdateCallbacks()
        {
            // Clearing first means a null result from getCallbacks leaves an empty list. Each
            // callback then raises its own Add notification.
            Callbacks.Clear();
            callbackInfo[] callbacks = _ctiUtils.AgentBridgeClient.getCallbacks();
            if (callbacks != null)
            {
                foreach (callbackInfo callback in callbacks)
                    Callbacks.Add(callback);
            }
        }

        #endregion
    }
}
