/*
 * Serves as the root view model for the softphone. It reads the agent bridge version, status and
 * the logged-in user's data through LanvoVioUtilities.AgentBridgeClient, subscribes to the CTI
 * events that LanvoVioUtilities raises, and loads the modules that MEF discovers, keyed by name.
 * Incoming events are moved onto the WPF dispatcher and then handed to
 * LanvoVioUtilities.DispatchEvent together with this instance. The handler methods here are marked
 * with the event name each one handles. Most handlers refresh AgentBridgeStatus, raise one of this
 * class's plain events, or forward the event to modules through ModuleEvent. Other code reaches
 * modules through the Modules dictionary or through the dynamic Module property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Dynamic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;
using Five9CommonLib;
using BelteRen.LanvoVio;

namespace BelteRen.Model
{
  /// <summary>
  /// MEF composes this part and sets _ctiUtils and _mefModules, then calls OnImportsSatisfied,
  /// which starts initialization.
  /// </summary>
  [Export]
  public class SoftphoneViewModel : BindableObject, IPartImportsSatisfiedNotification, ILanvoVioModule
  {
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SoftphoneViewModel));

    /// <summary>
    /// Default Constructor
    /// </summary>
    public SoftphoneViewModel()
    {
    }

    /// <summary>
    /// Initialization Constructor
    /// </summary>
    public SoftphoneViewModel(LanvoVioUtilities ctiUtils)
    {
      // The utilities are assigned here rather than waiting for MEF, because Initialize
      // dereferences _ctiUtils at once.
      this._ctiUtils = ctiUtils;

      Initialize();
    }

    /// <summary>
    /// This must be set before Initialize runs, because every bridge call in this class goes
    /// through its AgentBridgeClient.
    /// </summary>
    [Import]
    internal LanvoVioUtilities _ctiUtils { get; set; }

    /// <summary>
    /// Import modules discovered by MEF
    /// </summary>
    [ImportMany]
    internal IEnumerable<Lazy<ILanvoVioModule, ILanvoVioModuleMetaData>> _mefModules { get; set; }

    public void OnImportsSatisfied()
    {
      log.Info("OnImportsSatisfied: Initializing SoftphoneViewModel");

      // Initialize subscribes to LanvoVioEventReceived, so it must run before any module is
      // initialized; modules receive events during their own Initialize and need this view model
      // already wired up. Initialize is not guarded against repeat calls, so building through the
      // initialization constructor and then having MEF satisfy imports subscribes the handler
      // twice and each event is dispatched twice.
      Initialize(); // Ensure we are initialized first, in case a CTI message is received before imports are satisfied!

      //
      // Initialization of modules will result in message events being dispatched to the modules even before we return from
      // initializing the modules here. The SoftphoneViewModel must fire an event found in its own Initialize() method BEFORE
      // any module will are initialized so that the modules can subscribe to the SoftphoneViewModel before any message are
      // dispatched.
      //
      foreach (var module in _mefModules)
      {
        log.Info("OnImportsSatisfied: Initializing module " + module.Metadata.Name);

        // The name is read from the Lazy metadata without creating the module, so a duplicate is
        // skipped before its instance is ever built, and the first module with a given name wins.
        if (Modules.ContainsKey(module.Metadata.Name))
        {
          log.Error("Multiple modules with the name " + module.Metadata.Name + " have been imported. Only the first module with that name will be used.");
          continue;
        }

        try
        {
          // Reading Value constructs the module here. If construction or Initialize throws, the
          // catch logs the error, leaves this module out of Modules and moves on to the next one.
          ILanvoVioModule ictiModule = module.Value;
          ictiModule.Initialize();

          // The module is added only after its Initialize returns, so it is not in Modules during
          // its own initialization. Modules added earlier in this loop are already reachable.
          Modules.Add(module.Metadata.Name, ictiModule);
        }
        catch (Exception e)
        {
          log.Error("Unable to initialize module " + module.Metadata.Name, e);
        }
      }
    }

    #region ILanvoVioModule
    public string Name
    {
      get { return "Softphone"; }
    }

    public void Initialize()
    {
      AgentBridgeVersion = _ctiUtils.AgentBridgeClient.getVersion(null);
      log.Info("Agent Bridge Version: " + AgentBridgeVersion);

      // First get the bridge status
      UpdateStatus();

      // UpdateStatus has just set AgentBridgeStatus. User data is fetched only while the bridge
      // reports a logged-in agent; otherwise UserInfo, AgentInfo and UserDetails keep their
      // current values, which are null on a new instance.
      if (this.AgentBridgeStatus.loggedIn)
      {
        UserInfo = _ctiUtils.AgentBridgeClient.getSelfInfo();
        // getAgentInfo needs the id returned by getSelfInfo, so the self info has to be fetched
        // first.
        AgentInfo = _ctiUtils.AgentBridgeClient.getAgentInfo(UserInfo.id);
        UserDetails = _ctiUtils.AgentBridgeClient.getUserDetails();
      }

      // Subscribe to the LanvoVioUtilities Event Handler
      this._ctiUtils.LanvoVioEventReceived += ctiUtils_LanvoVioEventReceived;
    }

    /// <summary>
    /// Nothing is released here; the LanvoVioEventReceived subscription made in Initialize stays in
    /// place.
    /// </summary>
    public void Terminate()
    {
    }
    #endregion ILanvoVioModule

    public delegate void Five9ModuleEventHandler(object sender, Five9ModuleEventArgs evt);
    /// <summary>
    /// In this class it is raised only through FireModuleEvent, with the types
    /// logoutProcessFinished, FailedAddingNumberToDNC and StationDisconnected.
    /// </summary>
    public event Five9ModuleEventHandler ModuleEvent;

    /// <summary>
    /// Exceptions from any subscriber are logged and swallowed so one failing module cannot stop
    /// the CTI event that triggered the dispatch; each subscriber is called on its own, so the
    /// remaining subscribers in the invocation list still receive the event after a throw.
    /// </summary>
    public void FireModuleEvent(object sender, Five9ModuleEventArgs args)
    {
      // An event with no subscribers is null, so there is nothing to iterate.
      if (ModuleEvent == null)
        return;
      // GetInvocationList returns a snapshot array, so handlers added or removed during this loop
      // do not change the current pass.
      foreach (Five9ModuleEventHandler handler in ModuleEvent.GetInvocationList())
      {
        try
        {
          handler(sender, args);
        }
        catch (Exception e)
        {
          SoftphoneViewModel.log.Error("Exception dispatching ModuleEvent: " + args.EventType, e);
        }
      }
    }

    /// <summary>
    /// Support fetching imported modules by name as dynamic members.
    /// </summary>
    public override bool TryGetMember(GetMemberBinder binder, out object result)
    {
      // Dynamic member access resolves only to module names in Modules, for example
      // this.Module.Agent returns the module registered as "Agent". An unknown name
      // returns false, which the runtime binder turns into an exception at the call site.
      String name = binder.Name;
      if (!Modules.ContainsKey(name))
      {
        log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be retrieved");
        result = null;
        return false;
      }

      result = Modules[name];
      return true;
    }

    /// <summary>
    /// Every dynamic assignment is refused, so code such as Module.Agent = x throws at the call
    /// site.
    /// </summary>
    public override bool TrySetMember(SetMemberBinder binder, object value)
    {
      log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be set");
      return false;
    }

    /// <summary>
    /// This returns the instance typed as dynamic, so each member access goes through TryGetMember.
    /// For example, Module.Agent.AgentPermissions is resolved at run time against the module named
    /// Agent.
    /// </summary>
    public dynamic Module
    {
      get { return this; }
    }

    /// <summary>
    /// Keys are module metadata names. This class adds entries only in OnImportsSatisfied.
    /// </summary>
    private ObservableDictionary<String, ILanvoVioModule> _modules = new ObservableDictionary<string, ILanvoVioModule>();
    public ObservableDictionary<String, ILanvoVioModule> Modules
    {
      get { return _modules; }
    }

    /// <summary>
    /// Raised by Close with null event args.
    /// </summary>
    public event EventHandler RequestClose;

    public delegate void LanvoVioEventHandler(object sender, BelteRen.LanvoVio.@event evt);
    /// <summary>
    /// Raised after DataCenter has been updated by the data center switch handlers, carrying the
    /// original CTI event.
    /// </summary>
    public event LanvoVioEventHandler DataCenterChanged;

    /// <summary>
    /// Each of these four events is raised by its matching CTI handler below, with null event args.
    /// </summary>
    public event EventHandler BridgeDisconnected;
    public event EventHandler BridgeConnected;
    public event EventHandler BridgeForcedLogout;
    public event EventHandler InvalidVersion;

    /// <summary>
    /// Stays "Default" until a switch event sets it to "Primary" or "Backup".
    /// </summary>
    private string _dataCenter = "Default";
    public String DataCenter
    {
      get
      {
        return _dataCenter;
      }
      set
      {
        // PropertyChanged is raised on every assignment, even when the value is the same. The
        // other properties here follow the same pattern.
        _dataCenter = value;
        OnPropertyChanged(() => DataCenter);
      }
    }

    /// <summary>
    /// Null until UpdateStatus first runs in Initialize. Each refresh replaces the whole object, so
    /// bindings see a new instance rather than changed fields.
    /// </summary>
    private agentBridgeStatus _agentBridgeStatus = null;
    public agentBridgeStatus AgentBridgeStatus
    {
      get { return _agentBridgeStatus; }
      set
      {
        _agentBridgeStatus = value;
        OnPropertyChanged(() => AgentBridgeStatus);
      }
    }

    private String _agentBridgeVersion = null;
    public String AgentBridgeVersion
    {
      get { return _agentBridgeVersion; }
      set
      {
        _agentBridgeVersion = value;
        OnPropertyChanged(() => AgentBridgeVersion);
      }
    }

    /// <summary>
    /// Set together with AgentInfo and UserDetails after a login and cleared together on logout.
    /// </summary>
    private userInfo _userInfo;
    public userInfo UserInfo
    {
      get { return _userInfo; }
      set
      {
        _userInfo = value;
        OnPropertyChanged(() => UserInfo);
      }
    }

    private agentInfo _agentInfo;
    public agentInfo AgentInfo
    {
      get { return _agentInfo; }
      set
      {
        _agentInfo = value;
        OnPropertyChanged(() => AgentInfo);
      }
    }

    private userDetails _userDetails;
    public userDetails UserDetails
    {
      get { return _userDetails; }
      set
      {
        _userDetails = value;
        OnPropertyChanged(() => UserDetails);
      }
    }

    private ICommand _makeTestCallCommand;
    public ICommand MakeTestCallCommand
    {
      get
      {
        // Created on first access and cached, so bindings always get the same command. Its
        // CanExecute is evaluated through the dynamic Agent module.
        if (_makeTestCallCommand == null) _makeTestCallCommand = new RelayCommand((param) => this.MakeTestCallCommand_Executed(param), (param) => this.MakeTestCallCommand_CanExecute());

        return _makeTestCallCommand;
      }
    }

    private bool MakeTestCallCommand_CanExecute()
    {
      // The module registered as Agent is found through dynamic lookup. If no such module was
      // loaded, TryGetMember returns false and this line throws instead of returning false.
      if (this.Module.Agent.AgentPermissions == null) return false;

      return this.Module.Agent.AgentPermissions.canMakeTestCalls;
    }

    private void MakeTestCallCommand_Executed(Object state)
    {
      log.Info("MakeTestCall - Executed: " + state);

      if (state != null)
      {
        // The parameter has to be a boxed long; a value of any other type throws
        // InvalidCastException before makeTestCall is reached.
        long testCallParameter = (long)state;
        this._ctiUtils.AgentBridgeClient.makeTestCall();
      }
    }

    private ICommand _addNumberToDNCCommand;
    public ICommand AddNumberToDNCCommand
    {
      get
      {
        if (_addNumberToDNCCommand == null) _addNumberToDNCCommand = new RelayCommand((param) => this.AddNumberToDNCCommand_Executed(param), (param) => this.AddNumberToDNCCommand_CanExecute());

        return _addNumberToDNCCommand;
      }
    }

    private bool AddNumberToDNCCommand_CanExecute()
    {
      // Applies the same null guard as the test call check, written as a single expression.
      return this.Module.Agent.AgentPermissions != null && this.Module.Agent.AgentPermissions.canAddDNC;
    }

    private void AddNumberToDNCCommand_Executed(Object state)
    {
      log.Info("AddNumberToDNC - Executed: " + state);

      // Only a string parameter is sent to the bridge; null and values of other types are logged
      // and then dropped.
      if (state != null && state is String)
      {
        this._ctiUtils.AgentBridgeClient.addNumberToDnc((String)state);
      }
    }

    private ICommand _getStatusCommand;
    public ICommand GetStatusCommand
    {
      get
      {
        if (_getStatusCommand == null) _getStatusCommand = new RelayCommand((param) => this.GetStatusCommand_Executed(param), (param) => this.GetStatusCommand_CanExecute());

        return _getStatusCommand;
      }
    }

    private bool GetStatusCommand_CanExecute()
    {
      // Always enabled; the Executed method still ignores a null parameter.
      return true;
    }

    private void GetStatusCommand_Executed(Object state)
    {
      log.Info("GetStatus - Executed: " + state);

      if (state != null)
      {
        // Same boxed-long requirement as the test call command. The returned status refreshes
        // AgentBridgeStatus.
        long statusParameter = (long)state;
        AgentBridgeStatus = this._ctiUtils.AgentBridgeClient.getStatus();
      }
    }

    public void Close()
    {
      // The delegate is checked before it is invoked, so Close does nothing when no listener is
      // attached.
      if (RequestClose != null)
        RequestClose(this, null);
    }

    public void UpdateStatus()
    {
      // This runs from Initialize and from the login, logout, ready and call events, so every
      // refresh also writes the full status to the log. The currentCall fields are logged only
      // while a call is present.
      AgentBridgeStatus = _ctiUtils.AgentBridgeClient.getStatus();

      log.Info("Agent Bridge Status: ");
      log.Info("   ready = " + AgentBridgeStatus.ready);
      log.Info("   onCall = " + AgentBridgeStatus.onCall);
      log.Info("   callConnected = " + AgentBridgeStatus.callConnected);
      log.Info("   loggedIn = " + AgentBridgeStatus.loggedIn);
      log.Info("   restarting = " + AgentBridgeStatus.restarting);
      if (AgentBridgeStatus.currentCall != null)
      {
        log.Info("   currentCall.callSessionId = " + AgentBridgeStatus.currentCall.callSessionId);
        log.Info("   currentCall.ani = " + AgentBridgeStatus.currentCall.ani);
        log.Info("   currentCall.callType = " + AgentBridgeStatus.currentCall.callType);
        log.Info("   currentCall.number = " + AgentBridgeStatus.currentCall.number);
        log.Info("   currentCall.transfer = " + AgentBridgeStatus.currentCall.transfer);
      }
    }

    #region LanvoVioEventHandlers
    private void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
    {
      //
      // The message was received on a non-UI thread, so dispatch it to the UI thread
      if (!Application.Current.Dispatcher.CheckAccess())
      {
        // BeginInvoke queues this same method on the UI thread and returns at once. On that second
        // run CheckAccess is true, so DispatchEvent always runs on the UI thread, in the order the
        // events were queued.
        Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), new object[] { evt });
        return;
      }

      // Dispatch CTI Message to Consumers
      this._ctiUtils.DispatchEvent(evt, this);
    }

    [LanvoVioEventHandler("invalidVersionEvent")]
    public void invalidVersionEvent(@event evt)
    {
      log.Info("Invalid Version reported from CTI Web Services!");
      
      // Listeners receive null event args; the CTI event itself is not passed on.
      if (InvalidVersion != null)
        InvalidVersion(this, null);
    }

    [LanvoVioEventHandler("bridgeConnected")]
    public void bridgeConnectedHandler(@event evt)
    {
      log.Info("Bridge Connected Event Handled");

      if (BridgeConnected != null)
        BridgeConnected(this, null);
    }

    [LanvoVioEventHandler("bridgeDisconnected")]
    public void bridgeDisconnectedHandler(@event evt)
    {
      log.Info("Bridge Disconnected Event Handled");

      if (BridgeDisconnected != null)
        BridgeDisconnected(this, null);
    }

    [LanvoVioEventHandler("bridgeForcedLogout")]
    public void bridgeForcedLogoutHandler(@event evt)
    {
      log.Info("Bridge Forced Logout Event Handled");

      if (BridgeForcedLogout != null)
        BridgeForcedLogout(this, null);
    }

    [LanvoVioEventHandler("loginProcessFinished")]
    public void loginProcessFinishedHandler(@event evt)
    {
      // The cast throws InvalidCastException if evt is not a loginProcessFinished instance.
      loginProcessFinished loginProcessFinishedEvent = (loginProcessFinished)evt;

      log.Info("Login Process Finished: Success[" + loginProcessFinishedEvent.successfull + "]");

      // On a failed login the user data is left as it was; the status is refreshed in both cases.
      if (loginProcessFinishedEvent.successfull == true)
      {
        // Update our user info, agent info, and user details.
        UserInfo = _ctiUtils.AgentBridgeClient.getSelfInfo();
        AgentInfo = _ctiUtils.AgentBridgeClient.getAgentInfo(UserInfo.id);
        UserDetails = _ctiUtils.AgentBridgeClient.getUserDetails();
      }

      // Refresh the bridge status so that modules can see it
      UpdateStatus();
    }

    [LanvoVioEventHandler("logoutProcessFinished")]
    public void logoutProcessFinished(@event evt)
    {
      log.Info("Logout Process Finished");

      // User data is cleared before modules are notified, so module handlers for
      // logoutProcessFinished already see null UserInfo, AgentInfo and UserDetails.
      UserInfo = null;
      AgentInfo = null;
      UserDetails = null;

      FireModuleEvent(this, new Five9ModuleEventArgs("logoutProcessFinished", evt));

      // Refresh the bridge status so that modules can see it
      UpdateStatus();
    }

    [LanvoVioEventHandler("readyStateChanged")]
    public void readyStateChanged(@event evt)
    {
      UpdateStatus();
    }

    /// <summary>
    /// The call events carry data that these handlers ignore; each one re-reads the full status
    /// from the bridge through getStatus instead.
    /// </summary>
    [LanvoVioEventHandler("incomingCallInfo")]
    public void incomingCallInfoHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("incomingCall")]
    public void incomingCallHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("callInitiated")]
    public void callInitiatedHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("callStarted")]
    public void callStartedHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("callUpdated")]
    public void callUpdatedHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("callAbandoned")]
    public void callAbandonedHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("callEnded")]
    public void callEndedHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("callParked")]
    public void callParkedHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("callError")]
    public void callErrorHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("callFinished")]
    public void callFinishedHandler(@event evt)
    {
      UpdateStatus();
    }

    [LanvoVioEventHandler("timeAdjustmentChanged")]
    public void timeAdjustmentChangedHandler(@event evt)
    {
      // The adjustment is only logged; no state in this class changes.
      timeAdjustmentChanged timeAdjustmentChangedEvent = (timeAdjustmentChanged)evt;

      log.Info("Time Adjustment Changed: " + timeAdjustmentChangedEvent.timeAdjustment);
    }

    [LanvoVioEventHandler("updateStatus")]
    public void updateStatusHandler(@event evt)
    {
      // Uses the status pushed in the event instead of calling getStatus, and does not log its
      // fields the way UpdateStatus does.
      updateStatus updateStatusEvent = (updateStatus)evt;

      log.Info("Update Status");
      AgentBridgeStatus = updateStatusEvent.status;
    }

    [LanvoVioEventHandler("switchToPDC")]
    public void switchToPDCHandler(@event evt)
    {
      switchToPDC switchToPDCEvent = (switchToPDC)evt;

      log.Info("Switch to Primary Data Center: " + switchToPDCEvent.reason);
      // DataCenter is assigned before DataCenterChanged is raised, so listeners of either
      // notification read the new value.
      DataCenter = "Primary";

      if (DataCenterChanged != null)
        DataCenterChanged(this, evt);
    }

    [LanvoVioEventHandler("switchToBDC")]
    public void switchToBDCHandler(@event evt)
    {
      switchToBDC switchToBDCEvent = (switchToBDC)evt;

      log.Info("Switch to Backup Data Center: " + switchToBDCEvent.reason);
      // Mirrors the primary switch: the value becomes "Backup" before DataCenterChanged is raised.
      DataCenter = "Backup";

      if (DataCenterChanged != null)
        DataCenterChanged(this, evt);
    }

    [LanvoVioEventHandler("failedAddingNumberToDNC")]
    public void failedAddingNumberToDNCHandler(@event evt)
    {
      failedAddingNumberToDNC failedAddingNumberToDNCEvent = (failedAddingNumberToDNC)evt;

      log.Info("Failed Adding Number To DNC: Number[" + failedAddingNumberToDNCEvent.number + "], Cause[" + failedAddingNumberToDNCEvent.cause + "]");

      // Modules receive this under the type name FailedAddingNumberToDNC, with the original event
      // as the payload.
      FireModuleEvent(this, new Five9ModuleEventArgs("FailedAddingNumberToDNC", evt));
    }

    [LanvoVioEventHandler("stationDisconnected")]
    public void stationDisconnectedHandler(@event evt)
    {
      log.Info("stationDisconnected message received");

      // The event is only forwarded; unlike the call events, it does not refresh
      // AgentBridgeStatus.
      FireModuleEvent(this, new Five9ModuleEventArgs("StationDisconnected", evt));
    }
    #endregion LanvoVioEventHandlers
  }
}
