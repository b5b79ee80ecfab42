/*
 * Keeps a listener registered with a local agent web service and turns its polled events into .NET
 * events. Construction builds the web-service clients and two unstarted background threads.
 * Connect registers a listener id, either once or from the connection thread retrying every ten
 * seconds, and a successful registration starts the event thread. The event thread polls
 * checkEvent with that id while IsProcessingEvents holds, raises LanvoVioEventReceived for each
 * non-timeout event and re-registers when the service drops or forgets the listener. ListenerId is
 * the shared state: IsConnected is derived from it, and Disconnect and Unregister clear it.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition;

using Five9CommonLib;
using BelteRen.LanvoVio;
using BelteRen.Model;

using log4net;

namespace BelteRen
{
    /// <summary>
    /// Export lets a composition container hand this instance to other parts' imports.
    /// </summary>
    [Export]
    public class LanvoVioUtilities : BindableObject, IDisposable, IPartImportsSatisfiedNotification
    {
        /// <summary>
        /// Started only by Connect(true); a Thread can be started once, so one instance supports
        /// one retrying connect.
        /// </summary>
        private Thread _connectionThread;
        /// <summary>
        /// Set by Disconnect and cleared by Connect; ConnectionThread stops retrying once it is
        /// true.
        /// </summary>
        private Boolean _disconnect;
        /// <summary>
        /// Started by StartEventProcessing and runs EventThread until IsProcessingEvents turns
        /// false; like the connection thread it can be started only once.
        /// </summary>
        private Thread _eventThread;
        private CompositionContainer _compositionContainer;
        private static readonly ILog log = log4net.LogManager.GetLogger(typeof(LanvoVioUtilities));

        public event LanvoVioEventHandler LanvoVioEventReceived;
        public event EventHandler LanvoVioConnecting;
        public event EventHandler LanvoVioConnected;
        public event EventHandler LanvoVioDisconnected;
        public event EventHandler LanvoVioEventProcessingStarted;
        public event EventHandler LanvoVioEventProcessingStopped;

        /// <summary>
        /// Raised from Register when the main endpoint cannot be reached; the message is null
        /// unless the probe of the other endpoint succeeds.
        /// </summary>
        public delegate void GarveVioNotFoundHandler(Object sender, string message);
        public event GarveVioNotFoundHandler GarveVioNotFound;

        /// <summary>
        /// Invoked from the event thread, so subscribers run on that background thread, not the UI
        /// thread.
        /// </summary>
        public delegate void LanvoVioEventHandler(@event evt);

        /// <summary>
        /// Builds a client with no security over plain HTTP and every size quota raised to
        /// int.MaxValue, so large responses are not rejected by the binding's default limits.
        /// </summary>
        static agentPortClient CreateClient(string url)
        {
            var binding = new BasicHttpBinding
            {
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
            };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.Security.Mode = BasicHttpSecurityMode.None;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            var endpoint = new EndpointAddress(url);
            return new agentPortClient(binding, endpoint);
        }

        /// <summary>
        /// Prefers the endpoint settings from the application configuration; if the generated
        /// client's constructor throws, for instance because no such configuration exists, it falls
        /// back to a hand-built client on a fixed local endpoint.
        /// </summary>
        public static agentPortClient CreateAgentBridgeClient()
        {
            agentPortClient client = null;
            try
            {
                client = new agentPortClient();
                log.Info("Created the default AgentBridgeClient using the configuration found in app.config");
            }
            catch (Exception e)
            {
                client = CreateClient("http://localhost:30059/agent/v2");
                log.Info("Exception:" + e + "\nManually created the AgentBridgeClient");
            }

            // If client is still null then raise exception
            if (client == null)
            {
                log.Info("No AgentBridgeClient could be created, raising exception");
                throw new Exception("Unable to create web service client from configuration or manually");
            }

            return client;
        }

        /// <summary>
        /// Same fallback pattern for the LanvoVio805 contract, with its own fixed local endpoint
        /// and the same binding settings as CreateClient.
        /// </summary>
        public static LanvoVio805.AgentBridgeClient CreateAgentBridgeClient805()
        {
            LanvoVio805.AgentBridgeClient client = null;
            try
            {
                client = new LanvoVio805.AgentBridgeClient();
                log.Info("Created the default AgentBridgeClient using the configuration found in app.config");
            }
            catch (Exception e)
            {
                // Create the binding.
                var binding = new BasicHttpBinding();
                binding.MaxBufferSize = int.MaxValue;
                binding.MaxBufferPoolSize = int.MaxValue;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding.Security.Mode = BasicHttpSecurityMode.None;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

                EndpointAddress endpoint = new EndpointAddress("http://localhost:30059/AgentBridge");
                client = new BelteRen.LanvoVio805.AgentBridgeClient(binding, endpoint);
                log.Info("Exception:" + e + "\nManually created the AgentBridgeClient");
            }

            // If client is still null then raise exception
            if (client == null)
            {
                log.Info("No AgentBridgeClient could be created, raising exception");
                throw new Exception("Unable to create web service client from configuration or manually");
            }

            return client;
        }

        /// <summary>
        /// Uses the default client and no listener id, so the instance starts disconnected.
        /// </summary>
        public LanvoVioUtilities(String appName) : this(appName, CreateAgentBridgeClient(), null)
        {
        }
        public LanvoVioUtilities(String appName, agentPortClient client) : this(appName, client, null)
        {
        }

        /// <summary>
        /// Every constructor ends here, so each instance also creates the LanvoVio805 client. A
        /// non-null listenerId makes the instance count as connected from the start. The threads
        /// are only created here, and IsBackground keeps them from holding the process open at
        /// exit.
        /// </summary>
        public LanvoVioUtilities(String appName, agentPortClient client, String listenerId)
        {
            AppName = appName;
            _agentBridgeClient = client;
            _agentBridgeClient805 = CreateAgentBridgeClient805();
            ListenerId = listenerId;

            _eventThread = new Thread(this.EventThread);
            _eventThread.Name = "CTIEventProcessingThread";
            _eventThread.IsBackground = true;

            _connectionThread = new Thread(this.ConnectionThread);
            _connectionThread.Name = "CTIConnectionThread";
            _connectionThread.IsBackground = true;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Set by ComposeParts in InitializeSoftphoneViewModel and null until that runs.
        /// </summary>
        [Import]
        public SoftphoneViewModel Five9SoftphoneViewModel
        { get; set; }

        /// <summary>
        /// Called by the composition engine once the import above has been set.
        /// </summary>
        public void OnImportsSatisfied()
        {
            log.Info("OnImportsSatisfied");
        }

        /// <summary>
        /// Builds one catalog from every DLL beside this assembly and composes this instance
        /// against it; it has to run before Five9SoftphoneViewModel is read.
        /// </summary>
        public void InitializeSoftphoneViewModel()
        {
            var catalog = new AggregateCatalog();
            string dir = System.IO.Path.GetDirectoryName(typeof(LanvoVioUtilities).Assembly.Location);
            // Per file rather than a DirectoryCatalog, so that types which cannot load here (WPF
            // ones where WPF is absent) are left out instead of failing the whole composition.
            foreach (string file in System.IO.Directory.GetFiles(dir, "*.dll"))
            {
                Type[] types;
                // When only some types in an assembly fail to load, the loaded ones are kept; a
                // file that is not a .NET assembly is skipped.
                try { types = Assembly.LoadFrom(file).GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                catch (BadImageFormatException) { continue; }
                // MembersLoad drops types whose members would fail later, inside the container.
                catalog.Catalogs.Add(new TypeCatalog(types.Where(MembersLoad)));
            }

            try
            {
                _compositionContainer = new CompositionContainer(catalog);
                // ComposeParts sets the import and then calls OnImportsSatisfied.
                _compositionContainer.ComposeParts(this);
            }
            catch (System.TypeLoadException tle)
            {
                // Logged with the failing type name and rethrown, so the caller still sees the
                // failure.
                log.Error(string.Format("Exception for typename {0}, Source {1}, Data: {2}", tle.TypeName, tle.Source, tle.Data.ToString()));
                throw;
            }
        }

        /// <summary>
        /// False for a type that loads but whose members cannot (a WPF property, field or
        /// parameter type where WPF is absent): composing it would fail.
        /// </summary>
        private static bool MembersLoad(Type type)
        {
            try
            {
                // Count() forces the lazy definition sequences to be built, which reflects over
                // the members and raises any load exception here instead of during composition.
                foreach (var part in new TypeCatalog(type).Parts)
                    part.ExportDefinitions.Concat(part.ImportDefinitions.Cast<object>()).Count();
                return true;
            }
            catch (TypeLoadException) { return false; }
            catch (System.IO.FileNotFoundException) { return false; }
        }

        private agentPortClient _agentBridgeClient;
        public agentPortClient AgentBridgeClient
        {
            get { return _agentBridgeClient; }
            set { _agentBridgeClient = value; }
        }

        private LanvoVio805.AgentBridgeClient _agentBridgeClient805;
        public LanvoVio805.AgentBridgeClient AgentBridgeClient805
        {
            get { return _agentBridgeClient805; }
            set { _agentBridgeClient805 = value; }
        }

        private String _listenerId;
        /// <summary>
        /// The id returned by addListener; null means no listener is registered.
        /// </summary>
        public String ListenerId
        {
            get { return _listenerId; }
            // Also raises IsConnected, which is computed from this value and has no setter of its
            // own.
            protected set
            {
                _listenerId = value;
                OnPropertyChanged(() => ListenerId);
                OnPropertyChanged(() => IsConnected);
            }
        }

        public Boolean IsConnected { get { return ListenerId != null; } }

        private String _appName;
        public String AppName
        {
            get { return _appName; }
            protected set
            {
                _appName = value;
                OnPropertyChanged(() => AppName);
            }
        }

        private Boolean _processEvents;
        /// <summary>
        /// The loop condition of EventThread; setting it false lets the loop end after its current
        /// poll.
        /// </summary>
        public Boolean IsProcessingEvents
        {
            get { return _processEvents; }
            protected set
            {
                _processEvents = value;
                OnPropertyChanged(() => IsProcessingEvents);
            }
        }

        /// <summary>
        /// retry false makes one attempt on the calling thread; retry true hands the attempts to
        /// the connection thread and returns at once.
        /// </summary>
        public void Connect(Boolean retry)
        {
            // Cleared first so an earlier Disconnect does not end the new retry loop at once.
            _disconnect = false;
            if (retry)
            {
                _connectionThread.Start();
            }
            else
            {
                _connect();
            }
        }

        private void ConnectionThread()
        {
            log.Info("Connection Thread Started!");
            // Ends when connected or when Disconnect sets the flag; an attempt failing at 0 s is
            // followed by one at about 10 s, and so on.
            while (!_disconnect && !this.IsConnected)
            {
                try
                {
                    _connect();
                }
                catch (ThreadAbortException tae)
                {
                    // Disconnect aborts this thread, which lands here; the loop is left without
                    // retrying.
                    log.Info("Exception: ", tae);
                    break;
                }
                catch (ThreadInterruptedException tie)
                {
                    log.Info("Exception: ", tie);
                    break;
                }
                catch (Exception e)
                {
                    log.Info("Exception: ", e);
                }
                // Also runs after a successful attempt, so the thread exits about ten seconds
                // after connecting.
                Thread.Sleep(10000);
            }
            log.Info("Connection Thread Exited!");
        }

        /// <summary>
        /// Register never throws, so success is read from IsConnected afterwards, and event
        /// processing starts only then.
        /// </summary>
        private void _connect()
        {
            // Fire event to tell the UI that we are trying to connect
            if (this.LanvoVioConnecting != null)
            {
                // A failing handler is logged and does not block the attempt.
                try
                {
                    this.LanvoVioConnecting(this, null);
                }
                catch (Exception e)
                {
                    log.Error("Exception while connecting: ", e);
                }
            }
            Register();
            if (IsConnected)
            {
                StartEventProcessing();
            }
        }

        public void Disconnect()
        {
            // Set before the abort so the retry loop cannot begin another attempt.
            _disconnect = true;
            if (_connectionThread != null) 
                _connectionThread.Abort();
            // Ends the polling loop before the listener is removed.
            StopEventProcessing();
            Unregister();
        }

        public void Register()
        {
            // Does nothing when already registered, so repeated calls keep the current id.
            if (!IsConnected)
            {
                try
                {
                    // The current date and time are appended to the app name, giving each
                    // registration a distinct listener name.
                    string listenerId = _agentBridgeClient.addListener(_appName + "_" + DateTime.Now);
                    // Probes the adapter right after registering so that a failure happens before
                    // the id is kept and Connected is raised.
                    _agentBridgeClient.getStatus();
                    // Setting the id is what makes IsConnected true.
                    this.ListenerId = listenerId;
                    // Fire event to tell the UI we are connected
                    if (this.LanvoVioConnected != null)
                    {
                        try
                        {
                            this.LanvoVioConnected(this, null);
                        }
                        catch (Exception handlerEx)
                        {
                            log.Info("Exception: ", handlerEx);
                        }
                    }
                }
                catch (System.ServiceModel.EndpointNotFoundException e)
                {
                    // The main endpoint did not answer; a second local endpoint is probed to tell
                    // "no adapter" apart from "another adapter running".
                    log.Info("Cannot register", e);

                    // Check to see if a different Quavanor adapter is currently running
                    string errorMessage = null;
                    agentPortClient client = null;
                    try
                    {
                        log.Info("Check if wrong Quavanor adapter is running");
                        // A successful addListener on this other endpoint means a different
                        // adapter is listening there; the test listener is removed again at once.
                        client = CreateClient("http://localhost:8080/agent/v2");
                        string wid = _appName + "_" + DateTime.Now;
                        client.addListener(wid);
                        log.Info("Wrong Quavanor adapter is running");
                        client.removeListener(wid);
                        client.Close();
                        // errorMessage stays null when nothing answers on 8080, so GarveVioNotFound
                        // handlers get null for the "no adapter" case.
                        errorMessage = "Wrong Quavanor adapter is running. Please start Quavanor Adapter for RightNow.";
                    }
                    catch (System.ServiceModel.EndpointNotFoundException)
                    {
                        log.Info("No other adapter is running");
                        // Abort rather than Close, since the probe call did not complete.
                        client.Abort();
                    }

                    // Raised in both cases; handlers tell them apart by whether the message is
                    // null.
                    if (this.GarveVioNotFound != null)
                    {
                        try
                        {
                            this.GarveVioNotFound(this, errorMessage);
                        }
                        catch (Exception handlerEx)
                        {
                            log.Info("Exception: ", handlerEx);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any other failure leaves the instance disconnected, and callers find out
                    // only through IsConnected.
                    log.Error("Cannot add listener", e);
                }
            }
        }

        /// <summary>
        /// Tries one registration if needed and throws when still not connected. It starts the
        /// event thread, which works only once per instance.
        /// </summary>
        public void StartEventProcessing()
        {
            if (!IsConnected)
            {
                Register();
            }
            if (IsConnected)
            {
                log.Info("Start Event Processing...");
                // Set before Start so the new thread's loop condition is already true.
                IsProcessingEvents = true;                
                _eventThread.Start();
            }
            else
            {
                throw new Exception("Not Connected to Quavanor CTI Adapter");
            }
        }

        /// <summary>
        /// Only clears the flag; the event thread finishes its current checkEvent call, leaves its
        /// loop and raises LanvoVioEventProcessingStopped.
        /// </summary>
        public void StopEventProcessing()
        {
            log.Info("Stop Event Processing...");
            IsProcessingEvents = false;
        }

        /// <summary>
        /// Does nothing when no listener is registered.
        /// </summary>
        public void Unregister()
        {
            if (IsConnected)
            {
                try
                {
                    StopEventProcessing();
                    _agentBridgeClient.removeListener(_listenerId);
                }
                catch (Exception e)
                {
                    log.Error("Exception while unregistering: ", e);
                }
                finally
                {
                    // Runs even when removeListener failed, so the local state ends up
                    // disconnected and Disconnected is raised either way.
                    this.ListenerId = null;
                    // Inform the UI that we are disconnected
                    if (this.LanvoVioDisconnected != null)
                    {
                        try
                        {
                            this.LanvoVioDisconnected(this, null);
                        }
                        catch (Exception handlerEx)
                        {
                            log.Error("Exception while disconnecting: ", handlerEx);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cache for DispatchEvent: handler type name to a map from event name to the tagged
        /// method.
        /// </summary>
        private Dictionary<string, Dictionary<string, MethodInfo>> _eventHandlers = new Dictionary<string, Dictionary<string, MethodInfo>>();

        /// <summary>
        /// Routes one event to the public method of objEventHandler whose
        /// LanvoVioEventHandlerAttribute names the event; the methods are scanned once per handler
        /// type name. An event with no matching method is ignored.
        /// </summary>
        public void DispatchEvent(@event evt, object objEventHandler)
        {
            // Cache the event handler methods per handler type
            Dictionary<string, MethodInfo> eventHandlerMethods = null;
            if (_eventHandlers.ContainsKey(objEventHandler.GetType().Name))
            {
                eventHandlerMethods = _eventHandlers[objEventHandler.GetType().Name];
            }

            if (eventHandlerMethods == null)
            {
                log.Info("Caching event handler methods for " + objEventHandler.GetType().Name);
                eventHandlerMethods = new Dictionary<string, MethodInfo>();
                _eventHandlers.Add(objEventHandler.GetType().Name, eventHandlerMethods);

                // GetMethods returns public methods only, inherited ones included, so a tagged
                // non-public method is never dispatched. Two methods tagged with the same event
                // name make Add throw ArgumentException.
                MethodInfo[] methods = objEventHandler.GetType().GetMethods();
                foreach (MethodInfo method in methods)
                {
                    Object[] attribs = method.GetCustomAttributes(typeof(LanvoVioEventHandlerAttribute), false);
                    if (attribs != null && attribs.Length > 0)
                    {
                        foreach (Object attrib in attribs)
                        {
                            if (attrib is LanvoVioEventHandlerAttribute)
                            {
                                var lanvoVioEventHandler = (LanvoVioEventHandlerAttribute)attrib;
                                eventHandlerMethods.Add(lanvoVioEventHandler.mEventName, method);
                            }
                        }
                    }
                }
            }

            // The last dot-separated segment of ToString is matched to the attribute names. With
            // the default ToString this is the event's type name, e.g.
            // "BelteRen.LanvoVio.callStarted" gives "callStarted".
            string evtName = evt.ToString();
            string[] evtNameSplit = evtName.Split('.');
            string evtTypeName = evtNameSplit[evtNameSplit.Length - 1];
            MethodInfo eventHandler = null;
            if (eventHandlerMethods.ContainsKey(evtTypeName))
            {
                eventHandler = eventHandlerMethods[evtTypeName];
            }

            if (eventHandler != null)
            {
                log.Info("Dispatching to " + objEventHandler.GetType().Name + "[" + eventHandler.Name + "] -> " + evtTypeName);
                try
                {
                    // Call the event handler using reflection
                    eventHandler.Invoke(objEventHandler, new object[] { evt });
                }
                catch (Exception e)
                {
                    // Invoke wraps the handler's exception in TargetInvocationException, so the
                    // handler's own error is the inner exception logged at the end.
                    log.Error("Unhandled Exception Dispatching to " + objEventHandler.GetType().Name + "[" + eventHandler.Name + "] -> " + evtTypeName + ": " + e.Message + ("\r\n") + e.StackTrace + "\r\n Inner exception: " + e.InnerException);
                }
            }
        }

        /// <summary>
        /// Runs on the event thread until IsProcessingEvents is false; each pass polls once for one
        /// event with the current listener id.
        /// </summary>
        private void EventThread()
        {
            log.Info("Event Processing Started!");
            // Keeps to one synthetic bridgeDisconnected per outage: the first
            // EndpointNotFoundException clears it and any successful poll sets it again. Three
            // failing polls in a row raise one bridgeDisconnected; a success followed by another
            // failure raises a second.
            bool firstException = true;
            if (this.LanvoVioEventProcessingStarted != null)
            {
                try
                {
                    this.LanvoVioEventProcessingStarted(this, null);
                }
                catch (Exception handlerEx)
                {
                    log.Error("Exception in LanvoVioEventProcessingStarted: ", handlerEx);
                }
            }

            while (IsProcessingEvents)
            { 
                try
                {
                    @event evt = _agentBridgeClient.checkEvent(_listenerId, 5000);
                    // A timeout means nothing arrived during the wait and is not passed on.
                    if (!(evt is timeout))
                    {
                        if (this.LanvoVioEventReceived != null) 
                        {
                            log.Info("Raising event to registered event handlers: " + evt.GetType().Name);
                            if (this.LanvoVioEventReceived != null)
                            {
                                try
                                {
                                    this.LanvoVioEventReceived(evt);
                                }
                                catch (Exception handlerEx)
                                {
                                    log.Error("Exception in LanvoVioEventReceived: ", handlerEx);
                                }
                            }
                        }
                    }
                    // Reached after every successful poll, timeouts included, so the next endpoint
                    // failure counts as a new outage.
                    firstException = true;
                }
                catch (ThreadAbortException tae)
                {
                    log.Info("Exception: ",tae);
                    break;
                }
                catch (ThreadInterruptedException tie)
                {
                    log.Info("Exception: ", tie);
                    break;
                }
                catch (EndpointNotFoundException enfe)
                {
                    // This happens rapidly as you attempt repeated connections
                    log.Info("Exception: ",enfe);
                    if (firstException)
                    {
                        firstException = false;
                        var bridgeDisconnectedEvt = new bridgeDisconnected();
                        if (this.LanvoVioEventReceived != null)
                        {
                            log.Info("Raising event to registered event handlers: " + bridgeDisconnectedEvt.GetType().Name);
                            if (this.LanvoVioEventReceived != null)
                            {
                                try
                                {
                                    this.LanvoVioEventReceived(bridgeDisconnectedEvt);
                                }
                                catch (Exception handlerEx)
                                {
                                    log.Error("Exception in LanvoVioEventReceived: ", handlerEx);
                                }
                            }
                        }
                    }

                    // The old id is dropped so that Register, which skips when connected, really
                    // registers again; if it fails, the id stays null and the loop goes on after
                    // the pause.
                    this.ListenerId = null;
                    Register();
                    Thread.Sleep(10000);
                }
                catch (FaultException fe)
                {
                    // Another FaultException is logged and paused on, as an unexpected error is,
                    // so a repeating fault does not spin the loop.
                    if (fe.Message.Equals("Unknown listener"))
                    {
                        // The service no longer knows this id, so a new listener is registered at
                        // once, without pausing.
                        log.Info("Unknown Listener Exception: re-registering!");
                        this.ListenerId = null;
                        Register();
                    }
                    else
                    {
                        log.Info("Exception: ", fe);
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception e)
                {
                    log.Info("Exception: ",e);
                    // The pause keeps a repeating error from spinning the loop.
                    Thread.Sleep(1000);
                }
            }

            // Raised on the event thread once the loop has ended.
            if (this.LanvoVioEventProcessingStopped != null)
            {
                try
                {
                    this.LanvoVioEventProcessingStopped(this, null);
                }
                catch (Exception handlerEx)
                {
                    log.Error("Exception in LanvoVioEventProcessingStopped: ", handlerEx);
                }
            }
            log.Info("Event Processing Stopped!");
        }
    }
}
