/*
 * Drives a supervisor session through the supervisor client held by Five9SupervisorUtilities and
 * keeps a table of statistic subscriptions, one per statisticType. UI-bound commands push view
 * settings, read them back, fetch call-counter limits, and start or stop the session. After
 * StartSession, a background thread repeats about once a minute. On success it reads session
 * parameters, reactivates idle subscriptions and raises SessionValid; on failure it raises
 * SessionException, re-sends the view settings and activates every subscription. Statistics events
 * from each subscription are re-raised through this object's own events, and the subscription map
 * shared by the UI and check threads is locked on every access.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows.Input;

using Five9CommonLib;

using BribeRia.Five9SUP;
using BribeRia.Supervisor.Model.API;
using System.ServiceModel;
using log4net;

namespace BribeRia.Supervisor.Model.API
{
    /// <summary>
    /// Property changes go out through OnPropertyChanged from BindableObject, so bindings refresh
    /// when IsInitialized or ViewSettings is assigned through its setter.
    /// </summary>
    public class SupervisorViewModel : BindableObject
    {
        /// <summary>
        /// GetSubscription passes this as the long-polling timeout, together with null column
        /// names. Callers of CreateSubscription can give their own value instead.
        /// </summary>
        private const long DEFAULT_LONGPOLLINGTIMEOUT = 5000;

        private static readonly ILog log = LogManager.GetLogger(typeof(SupervisorViewModel));

        /// <summary>
        /// Shared with each SubscriptionViewModel created here; its SupervisorClient carries every
        /// service call this class makes.
        /// </summary>
        private Five9SupervisorUtilities _supervisorUtils;

        /// <summary>
        /// Created once in the constructor and started by StartSession. A Thread object can be
        /// started only once, so StartSession must not be called twice on one instance, even after
        /// StopSession.
        /// </summary>
        private Thread _checkSessionThread;

        #region Private Vars
        /// <summary>
        /// Starts unsignaled. StopSession sets it to end the check loop, and because the loop's
        /// timed wait also uses it, setting it cuts the one-minute pause short.
        /// </summary>
        private ManualResetEvent _endSession = new ManualResetEvent(false);
        /// <summary>
        /// Holds at most one subscription per statisticType. CreateSubscription returns the
        /// existing entry for a duplicate key instead of adding a second one.
        /// </summary>
        private Dictionary<statisticType, SubscriptionViewModel> _subscriptions = new Dictionary<statisticType, SubscriptionViewModel>();

        /// <summary>
        /// Built once in the constructor, so the same delegate instances are attached in
        /// CreateSubscription and detached in RemoveSubscription.
        /// </summary>
        private SubscriptionViewModel.Five9StatisticsEventHandler StatisticsReceivedHandler;
        private SubscriptionViewModel.Five9StatisticsUpdateEventHandler StatisticsUpdateReceivedHandler;
        #endregion

        #region Events
        /// <summary>
        /// Raised with null EventArgs after each successful setSessionParameters call, which can
        /// run on a pool thread or on the check thread.
        /// </summary>
        public event System.EventHandler SessionInitialized;
        /// <summary>
        /// Raised by the check thread at the end of each pass in which reading the session
        /// parameters and reactivating subscriptions both succeeded.
        /// </summary>
        public event System.EventHandler SessionValid;

        public delegate void Five9SupervisorEventHandler();

        public delegate void Five9SupervisorExceptionHandler(object sender, Exception exc);
        /// <summary>
        /// Raised when setSessionParameters fails and when a check pass fails. On the check thread,
        /// an exception thrown by a handler is swallowed.
        /// </summary>
        public event Five9SupervisorExceptionHandler SessionException;

        public event EventHandler RequestClose;

        #endregion

        /// <summary>
        /// Only prepares the check thread and the forwarding handlers; no service call is made and
        /// no thread runs until StartSession.
        /// </summary>
        public SupervisorViewModel(Five9SupervisorUtilities supervisorUtils)
        {
            _supervisorUtils = supervisorUtils;

            _checkSessionThread = new Thread(new ThreadStart(CheckSessionThread));
            _checkSessionThread.Name = "Supervisor_CheckSessionThread";
            // As a background thread, the check loop does not keep the process alive when the
            // application exits.
            _checkSessionThread.IsBackground = true;

            StatisticsReceivedHandler = new SubscriptionViewModel.Five9StatisticsEventHandler(SupervisorViewModel_StatisticsReceived);
            StatisticsUpdateReceivedHandler = new SubscriptionViewModel.Five9StatisticsUpdateEventHandler(SupervisorViewModel_StatisticsUpdateReceived);

        }

        #region Public Props
        private bool _isInitialized;
        public bool IsInitialized
        {
            get { return _isInitialized; }
            // The setter raises a change notification. StopSession and the check thread write the
            // field directly, so those changes are not announced to bindings.
            protected set
            {
                _isInitialized = value;
                OnPropertyChanged(() => IsInitialized);
            }
        }

        private viewSettings _viewSettings;
        public viewSettings ViewSettings
        {
            // Created empty on first read, so SetSessionParameters and logViewSettings always
            // receive an object. GetSessionParameters later replaces it with the server's copy.
            get
            {
                if (_viewSettings == null)
                {
                    _viewSettings = new viewSettings();
                }
                return _viewSettings;
            }
            set
            {
                _viewSettings = value;
                OnPropertyChanged(() => ViewSettings);
            }
        }

        private ObservableCollection<limitTimeoutState> _limitTimeoutStates;
        public ObservableCollection<limitTimeoutState> LimitTimeoutStates
        {
            // Filled only by UpdateLimitTimeoutStates, which clears it first, so it holds the
            // result of the latest getCallCountersState call.
            get
            {
                if (_limitTimeoutStates == null)
                {
                    _limitTimeoutStates = new ObservableCollection<limitTimeoutState>();
                }
                return _limitTimeoutStates;
            }
        }

        // Subscription View Models
        private SubscriptionViewModel _ACDStatus;
        /// <summary>
        /// Like the other subscription properties below, this looks up or creates the map entry on
        /// first read and caches it in the field, so later reads skip the lock.
        /// </summary>
        public SubscriptionViewModel ACDStatus
        {
            get
            {
                if (_ACDStatus == null)
                {
                    _ACDStatus = GetSubscription(statisticType.ACDStatus, true);
                }
                return _ACDStatus;
            }
        }

        private SubscriptionViewModel _agentState;
        public SubscriptionViewModel AgentState
        {
            get
            {
                if (_agentState == null)
                {
                    _agentState = GetSubscription(statisticType.AgentState, true);
                }
                return _agentState;
            }
        }

        private SubscriptionViewModel _agentStatistics;
        public SubscriptionViewModel AgentStatistics
        {
            get
            {
                if (_agentStatistics == null)
                {
                    _agentStatistics = GetSubscription(statisticType.AgentStatistics, true);
                }
                return _agentStatistics;
            }
        }

        private SubscriptionViewModel _campaignState;
        public SubscriptionViewModel CampaignState
        {
            get
            {
                if (_campaignState == null)
                {
                    _campaignState = GetSubscription(statisticType.CampaignState, true);
                }
                return _campaignState;
            }
        }

        private SubscriptionViewModel _autodialCampaignStatistics;
        public SubscriptionViewModel AutodialCampaignStatistics
        {
            get
            {
                if (_autodialCampaignStatistics == null)
                {
                    _autodialCampaignStatistics = GetSubscription(statisticType.AutodialCampaignStatistics, true);
                }
                return _autodialCampaignStatistics;
            }
        }

        private SubscriptionViewModel _inboundCampaignStatistics;
        public SubscriptionViewModel InboundCampaignStatistics
        {
            get
            {
                if (_inboundCampaignStatistics == null)
                {
                    _inboundCampaignStatistics = GetSubscription(statisticType.InboundCampaignStatistics, true);
                }
                return _inboundCampaignStatistics;
            }
        }

        private SubscriptionViewModel _outboundCampaignStatistics;
        public SubscriptionViewModel OutboundCampaignStatistics
        {
            get
            {
                if (_outboundCampaignStatistics == null)
                {
                    _outboundCampaignStatistics = GetSubscription(statisticType.OutboundCampaignStatistics, true);
                }
                return _outboundCampaignStatistics;
            }
        }

        private SubscriptionViewModel _outboundCampaignManager;
        public SubscriptionViewModel OutboundCampaignManager
        {
            get
            {
                if (_outboundCampaignManager == null)
                {
                    _outboundCampaignManager = GetSubscription(statisticType.OutboundCampaignManager, true);
                }
                return _outboundCampaignManager;
            }
        }
        #endregion

        #region Public Commands

        private ICommand _getCallCountersStateCommand;
        public ICommand GetCallCountersStateCommand
        {
            get
            {
                if (_getCallCountersStateCommand == null)
                {
                    // CanExecute always returns true, so this command is never disabled; the same
                    // holds for the other commands below.
                    _getCallCountersStateCommand = new RelayCommand(param => this.GetCallCountersStateCommand_Executed(param), param => this.GetCallCountersStateCommand_CanExecute());
                }
                return _getCallCountersStateCommand;
            }
        }

        private bool GetCallCountersStateCommand_CanExecute()
        {
            return true;
        }

        /// <summary>
        /// Queues the service call on the thread pool so the caller does not wait on the network.
        /// The parameter is used only in log text.
        /// </summary>
        private void GetCallCountersStateCommand_Executed(Object state)
        {               
            SupervisorViewModel.log.Info("GetCallCountersState - Executed: " + state);

            ThreadPool.QueueUserWorkItem(GetCallCounterState, state);
        }

        private void GetCallCounterState(object state)
        {
            SupervisorViewModel.log.Info("GetCallCountersState: " + state);

            try
            {              
                getCallCountersState getCallCountersStateRequest = new getCallCountersState();
                // Any failure is logged and dropped. Because the update runs only after the call
                // returns, a failed call leaves LimitTimeoutStates with its previous contents.
                limitTimeoutState[] limitTimeoutStates = _supervisorUtils.SupervisorClient.getCallCountersState(getCallCountersStateRequest); 
                UpdateLimitTimeoutStates(limitTimeoutStates);
            }
            catch (Exception exc)
            {
                log.Error("Exception calling getCallCountersState()", exc);
            }
        }

        private ICommand _setSessionParametersCommand;
        public ICommand SetSessionParametersCommand
        {
            get
            {
                if (_setSessionParametersCommand == null)
                {
                    _setSessionParametersCommand = new RelayCommand(param => this.SetSessionParametersCommand_Executed(param), param => this.SetSessionParametersCommand_CanExecute());
                }
                return _setSessionParametersCommand;
            }
        }

        private bool SetSessionParametersCommand_CanExecute()
        {
            return true;
        }

        private void SetSessionParametersCommand_Executed(Object state)
        {
            SupervisorViewModel.log.Info("SetSessionParameters - Executed: " + state);

            // Runs on a pool thread; the outcome is reported through SessionInitialized or
            // SessionException rather than by the command.
            ThreadPool.QueueUserWorkItem(SetSessionParameters, state);
        }

        private void SetSessionParameters(Object state)
        {
            SupervisorViewModel.log.Info("SetSessionParameters: " + state);
            try
            {
                // Sends whatever ViewSettings currently holds, not the state argument, which is
                // only logged. ReinitializeSession passes the field anyway.
                logViewSettings(ViewSettings);

                setSessionParameters setSessionParametersRequest = new setSessionParameters();
                setSessionParametersRequest.viewSettings = this.ViewSettings;
                _supervisorUtils.SupervisorClient.setSessionParameters(setSessionParametersRequest);

                // The property is set only on the first success, so it raises a change
                // notification once, while SessionInitialized fires after every success.
                if (!_isInitialized)
                {
                    IsInitialized = true;
                }

                NotifySessionInitialized();
            }
            catch (Exception exc)
            {
                log.Error("Exception calling setSessionParameters()", exc);
                if (SessionException != null)
                {
                    SessionException(this, exc);
                }
            }
        }

        private void NotifySessionInitialized()
        {
            SupervisorViewModel.log.Info("Session Intialized");
            
            if (SessionInitialized != null)
            {
                SessionInitialized(this, null);
            }
        }

        private ICommand _getSessionParametersCommand;
        public ICommand GetSessionParametersCommand
        {
            get
            {
                if (_getSessionParametersCommand == null)
                {
                    _getSessionParametersCommand = new RelayCommand(param => this.GetSessionParametersCommand_Executed(param), param => this.GetSessionParametersCommand_CanExecute());
                }
                return _getSessionParametersCommand;
            }
        }

        private bool GetSessionParametersCommand_CanExecute()
        {
            return true;
        }

        private void GetSessionParametersCommand_Executed(Object state)
        {
            SupervisorViewModel.log.Info("GetSessionParameters - Executed: " + state);
            // Unlike the other commands, this runs synchronously and lets exceptions reach the
            // caller. The check thread relies on that: a failing call here is how it detects a
            // broken session.
            getSessionParameters getSessionParametersRequest = new getSessionParameters();

            getSessionParametersResponse getSessionParametersResponse = _supervisorUtils.SupervisorClient.getSessionParameters(getSessionParametersRequest);
            // Replaces the whole settings object with the one returned by the server, raising a
            // change notification.
            ViewSettings = getSessionParametersResponse.@return;
            logViewSettings(ViewSettings);
        }

        private ICommand _startSessionCommand;
        public ICommand StartSessionCommand
        {
            get
            {
                if (_startSessionCommand == null)
                {
                    _startSessionCommand = new RelayCommand(param => this.StartSessionCommand_Executed(param), param => this.StartSessionCommand_CanExecute());
                }
                return _startSessionCommand;
            }
        }

        private bool StartSessionCommand_CanExecute()
        {
            return true;
        }

        private void StartSessionCommand_Executed(Object state)
        {
            SupervisorViewModel.log.Info("StartSession - Executed: " + state);
            StartSession();
        }

        private ICommand _stopSessionCommand;
        public ICommand StopSessionCommand
        {
            get
            {
                if (_stopSessionCommand == null)
                {
                    _stopSessionCommand = new RelayCommand(param => this.StopSessionCommand_Executed(param), param => this.StopSessionCommand_CanExecute());
                }
                return _stopSessionCommand;
            }
        }

        private bool StopSessionCommand_CanExecute()
        {
            return true;
        }

        private void StopSessionCommand_Executed(Object state)
        {
            SupervisorViewModel.log.Info("StopSession - Executed: " + state);
            StopSession();
        }
        #endregion

        #region Private Methods
        private void UpdateLimitTimeoutStates(limitTimeoutState[] limitTimeoutStates)
        {
            // Cleared before the null check, so a null reply leaves the collection empty.
            LimitTimeoutStates.Clear();
            if (limitTimeoutStates != null)
            {
                log.Info("Limit Timeout States");
                log.Info("--------------------");
                foreach (limitTimeoutState limitTimeoutState in limitTimeoutStates)
                {
                    LimitTimeoutStates.Add(limitTimeoutState);
                    
                    log.Info("Timeout: " + limitTimeoutState.timeout);
                    foreach (callCounterState callCounterState in limitTimeoutState.callCounterStates)
                    {
                        // Example: limit 100 and value 100 logs the line with " ---> Exceeded",
                        // since the test is value >= limit; value 99 logs it without the marker.
                        log.Info("    Operation: " + callCounterState.operationType + ", Limit[" + callCounterState.limit + "], Value[" + callCounterState.value + "]" 
                                    + ((callCounterState.value >= callCounterState.limit) ? " ---> Exceeded" : ""));
                    }
                }
                log.Info("--------------------");
            }
        }
        #endregion

        /// <summary>
        /// When the key is already present, the existing subscription is returned and the new
        /// columnNames and longPollingTimeout are ignored. A new subscription gets both forwarding
        /// handlers before it is added to the map, so every stored entry forwards its events.
        /// </summary>
        public SubscriptionViewModel CreateSubscription(statisticType statType, string[] columnNames, long longPollingTimeout)
        {
            log.Info("+++CreateSubscription() for " + statType);

            SubscriptionViewModel subscription = null;
            // The map is locked wherever it is read or changed: the check thread walks it while
            // the UI thread may create a subscription.
            lock (_subscriptions)
            {
                if (!_subscriptions.ContainsKey(statType))
                {
                    subscription = new SubscriptionViewModel(_supervisorUtils, statType, columnNames, longPollingTimeout);
                    subscription.StatisticsReceived += StatisticsReceivedHandler;
                    subscription.StatisticsUpdateReceived += StatisticsUpdateReceivedHandler;

                    _subscriptions.Add(statType, subscription);
                }
                else
                {
                    subscription = _subscriptions[statType];
                }
            }

            log.Info("---CreateSubscription() for " + statType);

            return subscription;
        }

        public SubscriptionViewModel GetSubscription(statisticType statType, bool create)
        {
            // With create false, an absent key yields null.
            SubscriptionViewModel subscription = null;
            lock (_subscriptions)
            {
                if (_subscriptions.ContainsKey(statType))
                {
                    subscription = _subscriptions[statType];
                }
                else if (create)
                {
                    // CreateSubscription takes the same lock again; a C# lock is reentrant on one
                    // thread, so this call does not block.
                    subscription = CreateSubscription(statType, null, DEFAULT_LONGPOLLINGTIMEOUT);
                }
            }

            return subscription;
        }

        /// <summary>
        /// Keys not in the map are ignored. This only stops forwarding and drops the entry; the
        /// subscription itself is not sent DeactivateCommand here.
        /// </summary>
        public void RemoveSubscription(statisticType statType)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.ContainsKey(statType))
                {
                    SubscriptionViewModel subscription = _subscriptions[statType];
                    subscription.StatisticsReceived -= StatisticsReceivedHandler;
                    subscription.StatisticsUpdateReceived -= StatisticsUpdateReceivedHandler;
                    _subscriptions.Remove(statType);
                }
            }
        }

        #region Events
        public event SubscriptionViewModel.Five9StatisticsUpdateEventHandler StatisticsUpdateReceived;

        public event SubscriptionViewModel.Five9StatisticsEventHandler StatisticsReceived;

        /// <summary>
        /// Relays a subscription's full statistics to this object's listeners, passing the
        /// statistic type along so one handler can serve every subscription. With no listeners, the
        /// event is dropped.
        /// </summary>
        private void SupervisorViewModel_StatisticsReceived(statisticType statisticType, statistics evt)
        {
            if (StatisticsReceived != null)
            {
                StatisticsReceived(statisticType, evt);
            }
        }

        private void SupervisorViewModel_StatisticsUpdateReceived(statisticType statisticType, statisticsUpdate evt)
        {
            if (StatisticsUpdateReceived != null)
            {
                StatisticsUpdateReceived(statisticType, evt);
            }
        }
        #endregion // Events

        /// <summary>
        /// Skips active subscriptions and any marked invalid, so only idle but usable ones are sent
        /// ActivateCommand. The check thread calls this on every pass that gets past the session
        /// read.
        /// </summary>
        public void ReactivateSubscriptions()
        {
            lock (_subscriptions)
            {
                foreach (SubscriptionViewModel subscription in _subscriptions.Values)
                {
                    if (!subscription.IsActive && !subscription.IsInvalid)
                    {
                        subscription.ActivateCommand.Execute(null);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the stop signal before the thread starts, so the loop's first WaitOne(0) test
        /// lets it run.
        /// </summary>
        public void StartSession()
        {
            _endSession.Reset();
            _checkSessionThread.Start();
        }

        /// <summary>
        /// The signal ends the check loop at its next test or cuts the one-minute wait short. Every
        /// subscription is then sent DeactivateCommand under the lock.
        /// </summary>
        public void StopSession()
        {
            _endSession.Set();
            _isInitialized = false;

            // notify the subscriptions that we are done...
            lock (_subscriptions)
            {
                foreach (SubscriptionViewModel subscription in _subscriptions.Values)
                {
                    subscription.DeactivateCommand.Execute(null);
                }
            }
        }

        /// <summary>
        /// Runs synchronously on the calling thread, which is the check thread in the failure path.
        /// Unlike ReactivateSubscriptions, it sends ActivateCommand to every subscription, active
        /// or not. If setSessionParameters fails, the error goes to SessionException and the
        /// activations still run.
        /// </summary>
        public void ReinitializeSession()
        {
            log.Info("Reinitializing Session");
            // Call setSessionParameter
            SetSessionParameters(_viewSettings);

            // Reactivate subscriptions...
            lock (_subscriptions)
            {
                foreach (SubscriptionViewModel subscription in _subscriptions.Values)
                {
                    log.Info("Reactiving Subscription for " + subscription.StatisticType);
                    subscription.ActivateCommand.Execute(null);
                }
            }

        }

        private void CheckSessionThread()
        {
            log.Info("CheckSessionThread: Started!");

            // WaitOne(0) only tests the stop signal without blocking; the blocking wait comes at
            // the end of each pass.
            while (!_endSession.WaitOne(0))
            {
                try
                {
                    // Until setSessionParameters has succeeded, each pass throws here, which sends
                    // it into the recovery path below. So if StartSession runs before any
                    // SetSessionParameters, the first pass reinitializes the session.
                    if (!_isInitialized)
                    {
                        throw new Exception("Superivor Session Not Initialized");
                    }
                    else
                    {
                        // A server fault or lost session surfaces here as an exception, routing
                        // the pass to recovery before any subscription is touched.
                        GetSessionParametersCommand_Executed(null);

                        // Reactivate any inactive subscriptions
                        ReactivateSubscriptions();

                        try
                        {
                            // mark the session valid
                            if (!_isInitialized)
                            {
                                _isInitialized = true;

                                if (SessionInitialized != null)
                                {
                                    SessionInitialized(this, null);
                                }
                            }
                            else
                            {
                                if (SessionValid != null)
                                {
                                    SessionValid(this, null);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception exc)
                {
                    // For service faults the code and reason are logged; other exceptions log only
                    // their message.
                    if (exc is FaultException)
                    {
                        log.Info("CheckSessionThread FaultException: Code[" + ((FaultException)exc).Code + "], Reason[" + ((FaultException)exc).Reason + "]");
                    }
                    else
                    {
                        log.Info("CheckSessionThread General Exception: Message[" + exc.Message + "]");
                    }

                    // Listener failures are swallowed so they cannot stop the loop.
                    try
                    {
                        if (SessionException != null)
                        {
                            SessionException(this, exc);
                        }
                    }
                    catch
                    {
                    }

                    // mark session invalid
                    _isInitialized = false;

                    // If re-sending the settings succeeds, SetSessionParameters sets IsInitialized
                    // again, so the next pass takes the normal branch. Example: a pass fails,
                    // reinitialization succeeds, and the next check runs about 60 seconds later
                    // unless StopSession is called.
                    ReinitializeSession();
                }

                // Wait for a minute before we check again
                _endSession.WaitOne(60000);
            }

            // Reached once the stop signal is set, either during the wait or before the next pass
            // starts.
            log.Info("CheckSessionThread Stopped!");
        }

        /// <summary>
        /// Only raises RequestClose with null EventArgs; it does not stop the session or its
        /// thread.
        /// </summary>
        public void Close()
        {
            if (RequestClose != null)
            {
                RequestClose(this, null);
            }
        }

        /// <summary>
        /// Rolling period and statistics range are logged only when their Specified flags are set,
        /// while shift start and time zone are always logged. The argument must not be null.
        /// </summary>
        private void logViewSettings(viewSettings vs)
        {
            log.Debug("ViewSettings:");
            if (vs.rollingPeriodSpecified)
            {
                log.Debug("  RollingPeriod: " + vs.rollingPeriod);
            }
            if (vs.statisticsRangeSpecified)
            {
                log.Debug("  StatisticsRange: " + vs.statisticsRange);
            }
            log.Debug("  ShiftStart: " + vs.shiftStart);
            log.Debug("  Timezone: " + vs.timeZone);
        }
    }
}
