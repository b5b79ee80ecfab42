/*
 * Wraps a statistics web service reached by plain HTTP GET requests under one base address. Each
 * reply comes back as raw text and is also announced through one event per operation. Every
 * operation has a blocking form, which returns the reply and raises its event on the caller's
 * thread, and an Async form, which starts the request and raises the same event from a completion
 * callback. Register stores the session id from the reply, and the unregister, getEvents,
 * subscribe, getSubscriptionStatistics and unsubscribe requests all send that stored id, so
 * Register has to succeed first. Subscribe and Unsubscribe add and drop one DataTable per
 * statistic type, and GetStatistics hands those tables out. A private simulate flag makes every
 * operation skip the network and answer with fixed replies.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
using System.Net.Cache;
using System.ServiceModel;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Reflection.Emit;
using System.Data.Odbc;
using System.Data.SqlClient;
using log4net;
using log4net.Config;


namespace BribeRia.Supervisor
{
    /// <summary>
    /// One instance holds one session. The base address, cookie container, cache policy and session
    /// id are shared by every request it creates, so two separate sessions need two instances.
    /// </summary>
    public class Five9ServicesGateway
	{
		#region Constants
        /// <summary>
        /// Reported by Version and VersionAsync only in simulate mode; the live calls hand back the
        /// server's reply instead.
        /// </summary>
        private const string version = "1.0";
        /// <summary>
        /// Shared by all instances. Requests, replies and failures are written here at Info and
        /// Error level.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9ServicesGateway));
		#endregion

		#region Member Variables
		/// <summary>
		/// Every endpoint path is resolved against this address, so whether it ends with a slash
		/// decides which path segment an endpoint replaces.
		/// </summary>
		private Uri mBaseUri;
		/// <summary>
		/// One container serves every request of the instance, so cookies the server sets on one
		/// reply are sent back on the following requests.
		/// </summary>
		private CookieContainer mCookieContainer;
		/// <summary>
		/// NoCacheNoStore makes every call reach the server and keeps replies out of any cache.
		/// This matters because the same URL is polled again and again for changing statistics and
		/// events.
		/// </summary>
		private RequestCachePolicy mCachePolicy;
		/// <summary>
		/// When true, operations answer with built-in replies and make no request. Only the private
		/// constructor sets it.
		/// </summary>
		private bool mSimulate;
        /// <summary>
        /// Null until Register reads a SessionId from a reply, and set back to null by a successful
        /// Unregister. A null id is sent as an empty SessionId= value.
        /// </summary>
        private string mSessionId;
		#endregion

        #region Delegates
        /// <summary>
        /// Each event carries the reply text, or an {"Exception": ...} object, in the event
        /// arguments' Data. Blocking calls raise it on the caller's thread, live Async calls on the
        /// thread that completes the response, and simulated Async calls on a pool thread through
        /// delegate BeginInvoke.
        /// </summary>
        public event EventHandler<Five9WSEventArgs> VersionReceived;
        public event EventHandler<Five9WSEventArgs> Registered;
        public event EventHandler<Five9WSEventArgs> Unregistered;
        public event EventHandler<Five9WSEventArgs> Subscribed;
        public event EventHandler<Five9WSEventArgs> Unsubscribed;
        /// <summary>
        /// Each GetEventsAsync call leads to one raise of this event; a steady stream of events
        /// needs repeated calls.
        /// </summary>
        public event EventHandler<Five9WSEventArgs> EventReceived;
        public event EventHandler<Five9WSEventArgs> StatisticsReceived;
        #endregion

		/// <summary>
		/// The public entry point; it always builds a gateway that talks to the live service.
		/// </summary>
		public Five9ServicesGateway(Uri baseUri): 
			this(baseUri, false)
		{
		}
		
		/// <summary>
		/// Stores the settings and builds each AsyncCallback once, so every later BeginGetResponse
		/// reuses the same delegate. The base address must not be null, because its ToString is
		/// logged right away.
		/// </summary>
		private Five9ServicesGateway(Uri baseUri, bool simulate)
		{
			this.mBaseUri = baseUri;
            log.Info("mBaseUrl = " + this.mBaseUri.ToString());
			this.mSimulate = simulate;                                    
            log.Info("mSimulate = " + mSimulate);
			this.mCachePolicy = 
                new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
            this.mCookieContainer = new CookieContainer();
            // Each callback is bound to its matching *Response method, which finishes the request
            // passed as the async state.
            this.versionCallback = new AsyncCallback(VersionResponse);
            this.registerCallback = new AsyncCallback(RegisterResponse);
            this.unregisterCallback = new AsyncCallback(UnregisterResponse);
            this.subscribeCallback = new AsyncCallback(SubscribeResponse);
            this.unsubscribeCallback = new AsyncCallback(UnsubscribeResponse);
            this.getEventsCallback = new AsyncCallback(GetEventsResponse);
            this.getStatisticsCallback = new AsyncCallback(GetStatisticsResponse);
        }

        #region Properties
		/// <summary>
		/// Read-only, so the address can't change after construction and every request of an
		/// instance goes to the same service.
		/// </summary>
		public Uri BaseUri
		{
            get { return this.mBaseUri; }
		}
        #endregion

		#region Data Statistics
        /// <summary>
        /// The member names are sent verbatim as the statisticType query value and also key the
        /// snapshot table. Renaming a member therefore changes both the request and the key. For
        /// example, AGENT_STATE.ToString() gives "AGENT_STATE".
        /// </summary>
        public  enum StatisticType
        {
            AGENT_STATE,
            AGENT_STATISTICS,
            ACD_STATUS,
            CAMPAIGN_STATE,
            AUTODIAL_CAMPAIGN_STATISTICS,
            INBOUND_CAMPAIGN_STATISTICS,
            OUTBOUND_CAMPAIGN_STATISTICS,
            OUTBOUND_CAMPAIGN_MANAGER
        };

        /// <summary>
        /// Keyed by the enum name. Subscribe and SubscribeAsync add an empty table for a type;
        /// Unsubscribe and UnsubscribeAsync remove it. GetStatistics returns the stored table
        /// object itself, so every caller shares it.
        /// </summary>
        private Dictionary<string, DataTable> statisticsSnapshots = new Dictionary<string, DataTable>();

        /// <summary>
        /// Looks the type up by its enum name and returns null when the type was never subscribed
        /// or has since been unsubscribed. For example, GetStatistics(ACD_STATUS) before any
        /// Subscribe gives null.
        /// </summary>
        public DataTable GetStatistics(StatisticType statisticType)
        {
            DataTable statisticsSnapshot = null;

            if (this.statisticsSnapshots.ContainsKey(statisticType.ToString()))
            {
                statisticsSnapshot = this.statisticsSnapshots[statisticType.ToString()];
            }

            return statisticsSnapshot;
        }
        #endregion

		#region HTTP Requests and Responses
		private HttpWebRequest CreateHttpWebRequest(string param)
		{
			HttpWebRequest httpWebRequest = 
                (HttpWebRequest)WebRequest.Create (new Uri(this.mBaseUri, param));
            httpWebRequest.Method = "GET";
            // KeepAlive false closes the connection after each reply, so every call opens a fresh
            // one.
            httpWebRequest.KeepAlive = false;
            // Attaching the shared container is what carries cookies from one call to the next; a
            // request built without it would send none.
            httpWebRequest.CookieContainer = mCookieContainer;
            httpWebRequest.CachePolicy = this.mCachePolicy;
            // Only scheme, host and path are logged. GetLeftPart drops the query, so the session
            // id and the register password never reach the log.
            log.Info(httpWebRequest.RequestUri.GetLeftPart(UriPartial.Path));
			return httpWebRequest;
		}

        /// <summary>
        /// Percent-encodes one query value so characters such as &amp; or = can't split it: "a
        /// b&amp;c" becomes "a%20b%26c". Null stays null, and once concatenated it leaves an empty
        /// value such as "domain=".
        /// </summary>
        private static string EscapeQueryValue(string value)
        {
            return value == null ? null : Uri.EscapeDataString(value);
        }
        
        /// <summary>
        /// Blocking request that waits for the reply and returns the whole body. A network error or
        /// an HTTP error status comes out of GetResponse as a WebException; it is not caught here,
        /// so it reaches the caller.
        /// </summary>
        private string SyncHttpWebRequest(string param)
        {
            HttpWebRequest httpWebRequest = CreateHttpWebRequest(param);
        			
		    // The two using blocks dispose the response and the reader even when reading fails,
		    // which releases the connection.
		    using (HttpWebResponse httpWebResponse =
                (HttpWebResponse)httpWebRequest.GetResponse())
		    using (StreamReader httpWebResponseStreamReader = 
                new StreamReader(httpWebResponse.GetResponseStream(),
                                 Encoding.GetEncoding("utf-8")))
            {
                // The body is decoded as UTF-8 whatever charset the response headers name.
                return httpWebResponseStreamReader.ReadToEnd();
            }
        }

		/// <summary>
		/// Finishes an Async request. Every Async method passes its HttpWebRequest as the async
		/// state, so casting it back gives the request to end. EndGetResponse rethrows here any
		/// failure of that request.
		/// </summary>
		private string GetResponse(IAsyncResult result)
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)result.AsyncState;
			using (HttpWebResponse httpWebResponse =
                (HttpWebResponse)httpWebRequest.EndGetResponse(result))
		    using (StreamReader httpWebResponseStreamReader = 
                new StreamReader(httpWebResponse.GetResponseStream(),
                                 Encoding.GetEncoding("utf-8")))
            {
                // The whole body is read before the response is disposed.
                return httpWebResponseStreamReader.ReadToEnd();
            }
		}

        // The reply that tells a caller of a failure, as the gateway itself answers one.
        private static string ExceptionResponse(string message)
        {
            // Formatting.None gives compact text: a message of "timeout" becomes
            // {"Exception":"timeout"}. Building the text through JObject escapes any quotes or
            // backslashes in the message, so the result stays valid JSON.
            return new JObject(new JProperty("Exception", message)).ToString(Formatting.None);
        }

        // The logged response, or the reply that tells of the failure to get it.
        private string GetResponse(IAsyncResult result, string request)
        {
            // Catches everything, so a completion callback using this never throws. A failed
            // request becomes the same Exception object that ExceptionResponse builds, and the
            // caller raises its event with whichever text comes back.
            try
            {
                string webServicesResponse = GetResponse(result);
                // The request text only labels the log lines, giving entries such as "Version
                // response = ...".
                log.Info(request + " response = " + webServicesResponse);
                return webServicesResponse;
            }
            catch (Exception e)
            {
                log.Error("Exception in " + request + " response", e);
                return ExceptionResponse(e.Message);
            }
        }
		#endregion
		
		#region Version
        /// <summary>
        /// Blocking: raises VersionReceived with the reply and returns it. In simulate mode it
        /// returns the version constant without raising the event. A failed request throws to the
        /// caller.
        /// </summary>
        public string Version()
        {
            if (mSimulate==true)
            {
                return version;
            }
            string webServicesResponse = SyncHttpWebRequest("StatProxy/version");
            log.Info("Version response = " + webServicesResponse);
            if (VersionReceived != null)
            {
                VersionReceived(this, new Five9WSEventArgs(webServicesResponse));
            }
            return webServicesResponse;
        }

        /// <summary>
        /// In simulate mode the handler is started through BeginInvoke, so it runs on a pool thread
        /// after this method has returned. Otherwise the reply arrives later through
        /// VersionResponse.
        /// </summary>
        public void VersionAsync()
        {
            if (mSimulate == true)
            {
                if (VersionReceived != null)
                {
                    VersionReceived.BeginInvoke(this, new Five9WSEventArgs(version), null, null);
                }
                return;
            }
            HttpWebRequest httpWebRequest = CreateHttpWebRequest("StatProxy/version");
            // The request itself is the async state, so GetResponse can end it from the callback.
            httpWebRequest.BeginGetResponse(versionCallback, httpWebRequest);
        }

		private AsyncCallback versionCallback;
		/// <summary>
		/// Runs on the thread that completes the response. A failure arrives as the Exception
		/// object, not as a thrown exception, so the handler is raised in every case.
		/// </summary>
		private void VersionResponse(IAsyncResult result)
		{
			string webServicesResponse = GetResponse(result, "Version");
            if (VersionReceived != null)
            {
                VersionReceived(this, new Five9WSEventArgs(webServicesResponse));
            }
        }
		#endregion

        #region Register
        /// <summary>
        /// Sends the credentials as escaped query values, keeps the returned SessionId for later
        /// calls and raises Registered. Any failure is caught and returned as an Exception object:
        /// a network error, a reply that isn't a JSON object, or a reply with a non-empty
        /// Exception. In that case Registered is not raised and the stored session id keeps its
        /// earlier value.
        /// </summary>
        public string Register(string domain, string username, string password)
        {
            string response = null;

            try
            {
                if (mSimulate == true)
                {
                    // The simulated reply has the same shape as a live one, but it does not set
                    // the stored session id.
                    string json = @"{""SessionId"":""867a8d787b87654212334f4354a0""}";
                    if (Registered != null)
                    {
                        Registered(this, new Five9WSEventArgs(json));
                    }
                    return json;
                }

                response = SyncHttpWebRequest(
                    "StatProxy/register" +
                        "?domain=" + EscapeQueryValue(domain) +
                        "&username=" + EscapeQueryValue(username) +
                        "&password=" + EscapeQueryValue(password));
                log.Info("Register response = " + response);
                // JObject.Parse throws on text that isn't a JSON object, which sends control to
                // the catch below.
                JObject reply = JObject.Parse(response);
                // SelectToken gives null when the property is missing, and the string cast keeps
                // that null. Only a present, non-empty Exception value therefore counts as a
                // failure.
                string exception = (string) reply.SelectToken("Exception");
                if (!String.IsNullOrEmpty(exception))
                {
                    // Thrown only to reach the catch below, which turns the message back into an
                    // Exception reply.
                    throw new Exception(exception);
                }
                // A reply with neither Exception nor SessionId sets the stored id to null.
                this.mSessionId = (string) reply.SelectToken("SessionId");

                if (Registered != null)
                {
                    Registered(this, new Five9WSEventArgs(response));
                }
            }
            catch (Exception ex)
            {
                // A handler that throws inside the try also ends up here, so its message is
                // returned even though the session id was already stored.
                response = ExceptionResponse(ex.Message);
            }
            return response;
        }

        /// <summary>
        /// Sends the same request as Register, but the reply is handled in RegisterResponse. The
        /// simulated path raises Registered on a pool thread and leaves the stored session id
        /// unchanged.
        /// </summary>
        public void RegisterAsync(string domain, string username, string password)
        {
            if (mSimulate == true)
            {
                if (Registered != null)
                {
                    Registered.BeginInvoke(this,
                        new Five9WSEventArgs(@"{""SessionId"":""867a8d787b87654212334f4354a0""}"),
                        null, null);
                }
                return;
            }
            HttpWebRequest httpWebRequest = CreateHttpWebRequest(
                "StatProxy/register" +
                    "?domain=" + EscapeQueryValue(domain) +
                    "&username=" + EscapeQueryValue(username) +
                    "&password=" + EscapeQueryValue(password));
            // Returns at once; the stored session id changes only once RegisterResponse runs, so
            // calls that need it must wait for Registered.
            httpWebRequest.BeginGetResponse(registerCallback, httpWebRequest);
        }

        private AsyncCallback registerCallback;
        /// <summary>
        /// A network failure, or a reply that fails to parse, is caught, logged and passed to
        /// Registered as an Exception object. In that case the stored session id is not touched.
        /// </summary>
        private void RegisterResponse(IAsyncResult result)
        {
            try
            {
                string response = GetResponse(result);
                log.Info("Register response = " + response);
                JObject reply = JObject.Parse(response);
                            
                // A reply without a session id carries the gateway's Exception, passed on as it is.
                this.mSessionId = (string) reply.SelectToken("SessionId");
                // A handler that throws here lands in the catch below, so Registered is raised a
                // second time, this time with that handler's exception message.
                if (Registered != null)
                {
                    Registered(this, new Five9WSEventArgs(response));
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception in RegisterResponse", ex);
                if (Registered != null)
                {
                    Registered(this,
                        new Five9WSEventArgs(ExceptionResponse(ex.Message)));
                }                
            }
        }
        #endregion

        #region Unregister
        /// <summary>
        /// Blocking: sends the stored session id, clears it once a reply has been read, and raises
        /// Unregistered. A failed request throws to the caller and leaves the id in place.
        /// </summary>
        public string Unregister()
        {
            if (mSimulate == true)
            {
                // The simulated reply is the same fixed SessionId object that Register's
                // simulation returns.
                string json = @"{""SessionId"":""867a8d787b87654212334f4354a0""}";
                if (Unregistered != null)
                {
                    Unregistered(this, new Five9WSEventArgs(json));
                }
                return json;
            }
            string webServicesResponse = SyncHttpWebRequest(
                    "StatProxy/unregister?SessionId=" + this.mSessionId);
            log.Info("Unregister response = " + webServicesResponse);
            // Cleared before the event is raised, so handlers already see the gateway as
            // unregistered.
            this.mSessionId = null;
            if (Unregistered != null)
            {
                Unregistered(this, new Five9WSEventArgs(webServicesResponse));
            }
            return webServicesResponse;
        }

        public void UnregisterAsync()
        {
            if (mSimulate == true)
            {
                if (Unregistered != null)
                {
                    Unregistered.BeginInvoke(this,
                        new Five9WSEventArgs(@"{""SessionId"":""867a8d787b87654212334f4354a0""}"),
                        null, null);
                }
                return;
            }
            // The URL takes the id stored at this moment; a Register that completes later does not
            // change the request.
            HttpWebRequest httpWebRequest = CreateHttpWebRequest(
                    "StatProxy/unregister?SessionId=" + this.mSessionId);
            httpWebRequest.BeginGetResponse(unregisterCallback, httpWebRequest);
        }

        private AsyncCallback unregisterCallback;
        /// <summary>
        /// On success the id is cleared before Unregistered is raised. On failure the id stays, and
        /// Unregistered receives an Exception object.
        /// </summary>
        private void UnregisterResponse(IAsyncResult result)
        {
            try
            {
                string webServicesResponse = GetResponse(result);
                log.Info("Unregister response = " + webServicesResponse);
                this.mSessionId = null;
                if (Unregistered != null)
                {
                    Unregistered(this, new Five9WSEventArgs(webServicesResponse));
                }
            }
            catch (Exception e)
            {
                log.Error("Exception in UnregisterResponse", e);
                if (Unregistered != null)
                {
                    Unregistered(this, new Five9WSEventArgs(ExceptionResponse(e.Message)));
                }
            }
        }
        #endregion

        #region Get Events
        /// <summary>
        /// Starts one getEvents poll. In simulate mode each handler instead gets a fixed "Queue
        /// Empty" payload on a pool thread.
        /// </summary>
        public void GetEventsAsync()
        {
            if (mSimulate == true)
            {
                if (EventReceived != null)
                {
                    // Delegate BeginInvoke needs a delegate with a single target, so the
                    // invocation list is walked and each handler is started on its own.
                    foreach (EventHandler<Five9WSEventArgs> eventListener  in EventReceived.GetInvocationList())
                    {
                        eventListener.BeginInvoke(this,
                            new Five9WSEventArgs(@"{ ""Queue Empty""}"),
                            null, null);
                    }
                }
                return;
            }
            HttpWebRequest httpWebRequest = CreateHttpWebRequest(
                "StatProxy/getEvents?SessionId=" + this.mSessionId);
            httpWebRequest.BeginGetResponse(getEventsCallback, httpWebRequest);
        }

        private AsyncCallback getEventsCallback;
        /// <summary>
        /// A failure is logged at Info level with its message only, then reported to EventReceived
        /// as an Exception object. Pollers therefore see errors through the same event as data.
        /// </summary>
        private void GetEventsResponse(IAsyncResult result)
        {
            try
            {
                string webServicesResponse = GetResponse(result);
                log.Info("GetEvents response = " + webServicesResponse);
                if (EventReceived != null)
                {
                    EventReceived(this, new Five9WSEventArgs(webServicesResponse));
                }
            }
            catch (Exception e)
            {
                log.Info("GetEvents Exception: " + e.Message);
                if (EventReceived != null)
                {
                    EventReceived(this,
                        new Five9WSEventArgs(ExceptionResponse(e.Message)));
                }
            }
        }
        #endregion

        #region Subscribe
        /// <summary>
        /// Blocking: asks the server to subscribe the session to one statistic type with the given
        /// columns, makes sure a snapshot table exists for that type, and raises Subscribed. A
        /// failed request throws before the table is added.
        /// </summary>
        public string Subscribe(StatisticType statisticType, string columnsCSV)
        {
            if (mSimulate == true)
            {
                if (Subscribed != null)
                {
                    // The simulated reply is the enum name as a JSON string literal, quotes
                    // included: AGENT_STATE gives "AGENT_STATE".
                    Subscribed(this, new Five9WSEventArgs(@"""" + statisticType.ToString() + @""""));
                }
                return @"""" + statisticType.ToString() + @"""";
            }
            string webServicesResponse = SyncHttpWebRequest(
                    String.Format("StatProxy/subscribe?SessionId={0}&statisticType={1}&columns={2}",
                    this.mSessionId, statisticType.ToString(), columnsCSV));
            log.Info("Subscribe response = " + webServicesResponse);

            // The guard stops a second Subscribe for the same type from throwing, since
            // Dictionary.Add rejects a key that already exists. The existing table is kept.
            if (!this.statisticsSnapshots.ContainsKey(statisticType.ToString()))
            {
                this.statisticsSnapshots.Add(statisticType.ToString(), new DataTable());
            }
            if (Subscribed != null)
            {
                Subscribed(this, new Five9WSEventArgs(webServicesResponse));
            }
            return webServicesResponse;
        }

        /// <summary>
        /// Adds the snapshot table before the request is even sent. GetStatistics therefore returns
        /// a table for the type whatever the reply turns out to be.
        /// </summary>
        public void SubscribeAsync(StatisticType statisticType, string columnsCSV)
        {
            if (mSimulate == true)
            {
                if (Subscribed != null)
                {
                    foreach (EventHandler<Five9WSEventArgs> eventListener in Subscribed.GetInvocationList())
                    {
                        eventListener.BeginInvoke(this,
                            new Five9WSEventArgs(@"""" + statisticType.ToString() + @""""),
                            null, null);
                    }
                }
                return;
            }
            HttpWebRequest httpWebRequest = CreateHttpWebRequest(
                    String.Format("StatProxy/subscribe?SessionId={0}&statisticType={1}&columns={2}",
                    this.mSessionId, statisticType.ToString(), columnsCSV));

            // Same duplicate-key guard as in Subscribe.
            if (!this.statisticsSnapshots.ContainsKey(statisticType.ToString()))
            {
                this.statisticsSnapshots.Add(statisticType.ToString(), new DataTable());
            }
            httpWebRequest.BeginGetResponse(subscribeCallback, httpWebRequest);
        }

        private AsyncCallback subscribeCallback;
        /// <summary>
        /// A failure is only logged and Subscribed is not raised for it, so handlers on this path
        /// receive only replies that were read successfully.
        /// </summary>
        private void SubscribeResponse(IAsyncResult result)
        {
            try
            {
                string webServicesResponse = GetResponse(result);
                log.Info("Subscribe response = " + webServicesResponse);
                if (Subscribed != null)
                {
                    Subscribed(this, new Five9WSEventArgs(webServicesResponse));
                }
            }
            catch (Exception e)
            {
                log.Error("Exception in SubscribeResponse", e);
            }
        }
        #endregion
        
        #region Get Subscription Statistics
        /// <summary>
        /// Blocking: fetches the current snapshot for one type, raises StatisticsReceived and
        /// returns the text. In simulate mode it answers with a canned snapshot for four of the
        /// types; the other four leave dataStatistics null, and that null is both raised and
        /// returned.
        /// </summary>
        public string GetSubscriptionStatistics(StatisticType statisticType)
        {
            if (mSimulate == true)
            {
                string dataStatistics = null;
                // Each canned snapshot has the shape of a live one. It holds a columns.values.data
                // array of headers and a rows array whose entries each hold a values.data array
                // with one cell per header, followed by timestamp, msgtype and type fields.
                if (statisticType == StatisticType.AGENT_STATE)
                {
                    dataStatistics = @"{""columns"":{""values"":{""data"":[""Username"",""Full Name"",""State"",""State Since"",""Call Type""]}},""rows"":[{""values"":{""data"":[""w2c.North@demotenant.example"",""w2c North"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""w2c.South@demotenant.example"",""w2c South"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""w2c.East@demotenant.example"",""w2c East"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""w2c.West@demotenant.example"",""w2c West"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""Inbound.1@demotenant.example"",""Inbound One"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""hd.agent3@demotenant.example"",""hd agent3"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""hd.agent1@demotenant.example"",""hd agent1"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""hd.agent2@demotenant.example"",""hd agent2"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""dc.supervisor@demotenant.example"",""DC Supervisor"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""hd.agent4@demotenant.example"",""hd agent4"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""demotenant"",""demotenant"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""dc.agent2@demotenant.example"",""DC Agent2"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""dc.agent1@demotenant.example"",""DC Agent1"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""hd.agent5@demotenant.example"",""hd agent5"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""hd.agent6@demotenant.example"",""hd agent6"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""dc.agent5@demotenant.example"",""DC Agent5"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""dc.agent4@demotenant.example"",""DC Agent4"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""cs.agent1@demotenant.example"",""cs.agent1@demotenant.example "",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""dc.agent3@demotenant.example"",""DC Agent3"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""sample.user@demotenant.example"",""Sample User"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""JUnitStatProxy@demotenant.example"",""JUnit Stat Proxy"",""Logged Out"",""2011-12-14 22:22:19"",""""]}}],""timestamp"":1323973899919,""msgtype"":""stat_snapshot"",""type"":""AGENT_STATE""}";
                }
                else if (statisticType == StatisticType.AGENT_STATISTICS)
                {
                    dataStatistics = @"{""columns"":{""values"":{""data"":[""Username"",""Full Name"",""Total Calls"",""Call Charges"",""Avg Call Time"",""Avg Wrap Time""]}},""rows"":[{""values"":{""data"":[""w2c.North@demotenant.example"",""w2c North"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""[None]"",null,""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""w2c.South@demotenant.example"",""w2c South"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""w2c.East@demotenant.example"",""w2c East"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""w2c.West@demotenant.example"",""w2c West"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""Inbound.1@demotenant.example"",""Inbound One"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent3@demotenant.example"",""hd agent3"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent1@demotenant.example"",""hd agent1"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent2@demotenant.example"",""hd agent2"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.supervisor@demotenant.example"",""DC Supervisor"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent4@demotenant.example"",""hd agent4"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""demotenant"",""demotenant"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent2@demotenant.example"",""DC Agent2"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent1@demotenant.example"",""DC Agent1"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent5@demotenant.example"",""hd agent5"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent6@demotenant.example"",""hd agent6"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent5@demotenant.example"",""DC Agent5"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent4@demotenant.example"",""DC Agent4"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""cs.agent1@demotenant.example"",""cs.agent1@demotenant.example "",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent3@demotenant.example"",""DC Agent3"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""sample.user@demotenant.example"",""Sample User"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""JUnitStatProxy@demotenant.example"",""JUnit Stat Proxy"",""0"",""0.0"",""0"",""0""]}}],""timestamp"":1323973910666,""msgtype"":""stat_snapshot"",""type"":""AGENT_STATISTICS""}";
                }
                else if (statisticType == StatisticType.CAMPAIGN_STATE)
                {
                    dataStatistics = @"{""columns"":{""values"":{""data"":[""Campaign Name"",""Type"",""State"",""Current Action"",""State Since"",""Mode""]}},""rows"":[{""values"":{""data"":[""HD Orders"",""Inbound"",""Not Running"",null,""2011-12-14 22:22:16"",""""]}},{""values"":{""data"":[""HD Billing"",""Inbound"",""Not Running"",null,""2011-12-14 22:22:16"",""""]}},{""values"":{""data"":[""W2C Grade B South"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""W2C Grade B North"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""DC Outbound"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:16"",""""]}},{""values"":{""data"":[""W2C Grade B West"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""Inbound"",""Inbound"",""Running"",null,""2011-12-14 22:22:18"",""Basic Mode""]}},{""values"":{""data"":[""W2C Grade A East"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""W2C Grade B East"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""W2C Grade A North"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""W2C Grade A South"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""CS Inbound"",""Inbound"",""Running"",null,""2011-12-14 22:22:19"",""Basic Mode""]}},{""values"":{""data"":[""W2C Grade A West"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}}],""timestamp"":1323973920971,""msgtype"":""stat_snapshot"",""type"":""CAMPAIGN_STATE""}";
                }
                else if (statisticType == StatisticType.ACD_STATUS)
                {
                    dataStatistics = @"{""columns"":{""values"":{""data"":[""Skill Name"",""Agents Logged In"",""Calls In Queue"",""Current Longest Queue Time""]}},""rows"":[{""values"":{""data"":[""Default"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""W2C East"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Other"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Internet"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Printer"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""W2C North"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""HD Billing"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""W2C West"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""HD Orders"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""Inbound"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""W2C South"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""DC Outbound"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Program"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Login"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Photos"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Documents"",""0 (0)"",""0"",""0""]}}],""timestamp"":1323973893341,""msgtype"":""stat_snapshot"",""type"":""ACD_STATUS""}";
                }
                if (StatisticsReceived != null)
                {
                    StatisticsReceived(this, new Five9WSEventArgs(dataStatistics));
                }
                return dataStatistics;
            }
            // A failed request throws to the caller before StatisticsReceived is raised.
            string webServicesResponse = SyncHttpWebRequest(
                    String.Format("StatProxy/getSubscriptionStatistics?SessionId={0}&statisticType={1}",
                    this.mSessionId, statisticType.ToString()));
            log.Info("GetSubscriptionStatistics response = " + webServicesResponse);
            if (StatisticsReceived != null)
            {
                StatisticsReceived(this, new Five9WSEventArgs(webServicesResponse));
            }
            return webServicesResponse;
        }
        
        /// <summary>
        /// Gives the same canned replies as GetSubscriptionStatistics in simulate mode, but starts
        /// the event on a pool thread through BeginInvoke. Live calls complete in
        /// GetStatisticsResponse.
        /// </summary>
        public void GetSubscriptionStatisticsAsync(StatisticType statisticType)
        {
            if (mSimulate == true)
            {
                string dataStatistics = null;
                if (statisticType == StatisticType.AGENT_STATE)
                {
                    dataStatistics = @"{""columns"":{""values"":{""data"":[""Username"",""Full Name"",""State"",""State Since"",""Call Type""]}},""rows"":[{""values"":{""data"":[""w2c.North@demotenant.example"",""w2c North"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""w2c.South@demotenant.example"",""w2c South"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""w2c.East@demotenant.example"",""w2c East"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""w2c.West@demotenant.example"",""w2c West"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""Inbound.1@demotenant.example"",""Inbound One"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""hd.agent3@demotenant.example"",""hd agent3"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""hd.agent1@demotenant.example"",""hd agent1"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""hd.agent2@demotenant.example"",""hd agent2"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""dc.supervisor@demotenant.example"",""DC Supervisor"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""hd.agent4@demotenant.example"",""hd agent4"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""demotenant"",""demotenant"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""dc.agent2@demotenant.example"",""DC Agent2"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""dc.agent1@demotenant.example"",""DC Agent1"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""hd.agent5@demotenant.example"",""hd agent5"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""hd.agent6@demotenant.example"",""hd agent6"",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""dc.agent5@demotenant.example"",""DC Agent5"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""dc.agent4@demotenant.example"",""DC Agent4"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""cs.agent1@demotenant.example"",""cs.agent1@demotenant.example "",""Logged Out"",""2011-12-14 22:22:19"",""""]}},{""values"":{""data"":[""dc.agent3@demotenant.example"",""DC Agent3"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""sample.user@demotenant.example"",""Sample User"",""Logged Out"",""2011-12-14 22:22:18"",""""]}},{""values"":{""data"":[""JUnitStatProxy@demotenant.example"",""JUnit Stat Proxy"",""Logged Out"",""2011-12-14 22:22:19"",""""]}}],""timestamp"":1323973899919,""msgtype"":""stat_snapshot"",""type"":""AGENT_STATE""}";
                }
                else if (statisticType == StatisticType.AGENT_STATISTICS)
                {
                    dataStatistics = @"{""columns"":{""values"":{""data"":[""Username"",""Full Name"",""Total Calls"",""Call Charges"",""Avg Call Time"",""Avg Wrap Time""]}},""rows"":[{""values"":{""data"":[""w2c.North@demotenant.example"",""w2c North"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""[None]"",null,""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""w2c.South@demotenant.example"",""w2c South"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""w2c.East@demotenant.example"",""w2c East"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""w2c.West@demotenant.example"",""w2c West"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""Inbound.1@demotenant.example"",""Inbound One"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent3@demotenant.example"",""hd agent3"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent1@demotenant.example"",""hd agent1"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent2@demotenant.example"",""hd agent2"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.supervisor@demotenant.example"",""DC Supervisor"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent4@demotenant.example"",""hd agent4"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""demotenant"",""demotenant"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent2@demotenant.example"",""DC Agent2"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent1@demotenant.example"",""DC Agent1"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent5@demotenant.example"",""hd agent5"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""hd.agent6@demotenant.example"",""hd agent6"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent5@demotenant.example"",""DC Agent5"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent4@demotenant.example"",""DC Agent4"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""cs.agent1@demotenant.example"",""cs.agent1@demotenant.example "",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""dc.agent3@demotenant.example"",""DC Agent3"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""sample.user@demotenant.example"",""Sample User"",""0"",""0.0"",""0"",""0""]}},{""values"":{""data"":[""JUnitStatProxy@demotenant.example"",""JUnit Stat Proxy"",""0"",""0.0"",""0"",""0""]}}],""timestamp"":1323973910666,""msgtype"":""stat_snapshot"",""type"":""AGENT_STATISTICS""}";
                }
                else if (statisticType == StatisticType.CAMPAIGN_STATE)
                {
                    dataStatistics = @"{""columns"":{""values"":{""data"":[""Campaign Name"",""Type"",""State"",""Current Action"",""State Since"",""Mode""]}},""rows"":[{""values"":{""data"":[""HD Orders"",""Inbound"",""Not Running"",null,""2011-12-14 22:22:16"",""""]}},{""values"":{""data"":[""HD Billing"",""Inbound"",""Not Running"",null,""2011-12-14 22:22:16"",""""]}},{""values"":{""data"":[""W2C Grade B South"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""W2C Grade B North"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""DC Outbound"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:16"",""""]}},{""values"":{""data"":[""W2C Grade B West"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""Inbound"",""Inbound"",""Running"",null,""2011-12-14 22:22:18"",""Basic Mode""]}},{""values"":{""data"":[""W2C Grade A East"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""W2C Grade B East"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""W2C Grade A North"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""W2C Grade A South"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}},{""values"":{""data"":[""CS Inbound"",""Inbound"",""Running"",null,""2011-12-14 22:22:19"",""Basic Mode""]}},{""values"":{""data"":[""W2C Grade A West"",""Outbound"",""Not Running"",null,""2011-12-14 22:22:17"",""""]}}],""timestamp"":1323973920971,""msgtype"":""stat_snapshot"",""type"":""CAMPAIGN_STATE""}";
                }
                else if (statisticType == StatisticType.ACD_STATUS)
                {
                    dataStatistics = @"{""columns"":{""values"":{""data"":[""Skill Name"",""Agents Logged In"",""Calls In Queue"",""Current Longest Queue Time""]}},""rows"":[{""values"":{""data"":[""Default"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""W2C East"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Other"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Internet"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Printer"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""W2C North"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""HD Billing"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""W2C West"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""HD Orders"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""Inbound"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""W2C South"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""DC Outbound"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Program"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Login"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Photos"",""0 (0)"",""0"",""0""]}},{""values"":{""data"":[""CS_Documents"",""0 (0)"",""0"",""0""]}}],""timestamp"":1323973893341,""msgtype"":""stat_snapshot"",""type"":""ACD_STATUS""}";
                }
                if (StatisticsReceived != null)
                {
                    StatisticsReceived.BeginInvoke(this, new Five9WSEventArgs(dataStatistics), null, null);
                }
                return;
            }
            HttpWebRequest httpWebRequest = CreateHttpWebRequest(
                    String.Format("StatProxy/getSubscriptionStatistics?SessionId={0}&statisticType={1}",
                    this.mSessionId, statisticType.ToString()));
            // The reply reaches callers only through StatisticsReceived; this method returns
            // before it arrives.
            httpWebRequest.BeginGetResponse(getStatisticsCallback, httpWebRequest);
        }

        private AsyncCallback getStatisticsCallback;
        /// <summary>
        /// Failures arrive from GetResponse as an Exception object, so StatisticsReceived fires for
        /// every completed request.
        /// </summary>
        private void GetStatisticsResponse(IAsyncResult result)
        {
            string webServicesResponse = GetResponse(result, "GetSubscriptionStatistics");
            if (StatisticsReceived != null)
            {
                StatisticsReceived(this, new Five9WSEventArgs(webServicesResponse));
            }
        }
        #endregion

        #region Unsubscribe
        /// <summary>
        /// Blocking: unsubscribes the type, drops its snapshot table and raises Unsubscribed. A
        /// failed request throws first, so the table survives. Unsubscribing a type that was never
        /// subscribed finds no table to remove.
        /// </summary>
        public string Unsubscribe(StatisticType statisticType)
        {
            if (mSimulate == true)
            {
                if (Unsubscribed != null)
                {
                    Unsubscribed(this, new Five9WSEventArgs(@"""" + statisticType.ToString() + @""""));
                }
                return @"""" + statisticType.ToString() + @"""";
            }
            string webServicesResponse = SyncHttpWebRequest(
                    String.Format("StatProxy/unsubscribe?SessionId={0}&statisticType={1}",
                    this.mSessionId, statisticType.ToString()));
            log.Info("Unsubscribe response = " + webServicesResponse);

            if (this.statisticsSnapshots.ContainsKey(statisticType.ToString()))
            {
                this.statisticsSnapshots.Remove(statisticType.ToString());
            }
            if (Unsubscribed != null)
            {
                Unsubscribed(this, new Five9WSEventArgs(webServicesResponse));
            }
            return webServicesResponse;
        }

        /// <summary>
        /// Drops the snapshot table as soon as the request is started, before the server answers.
        /// GetStatistics returns null for the type from then on, even if the unsubscribe later
        /// fails.
        /// </summary>
        public void UnsubscribeAsync(StatisticType statisticType)
        {
            if (mSimulate == true)
            {
                if (Unsubscribed != null)
                {
                    Unsubscribed.BeginInvoke(this,
                        new Five9WSEventArgs(@"""" + statisticType.ToString() + @""""),
                        null, null);
                }
                return;
            }
            
            HttpWebRequest httpWebRequest = CreateHttpWebRequest(
                    String.Format("StatProxy/unsubscribe?SessionId={0}&statisticType={1}",
                    this.mSessionId, statisticType.ToString()));

            if (this.statisticsSnapshots.ContainsKey(statisticType.ToString()))
            {
                this.statisticsSnapshots.Remove(statisticType.ToString());
            }
            httpWebRequest.BeginGetResponse(unsubscribeCallback, httpWebRequest);
        }
        
        private AsyncCallback unsubscribeCallback;
        /// <summary>
        /// As in the other callbacks, a failed request raises Unsubscribed with an Exception object
        /// instead of throwing.
        /// </summary>
        private void UnsubscribeResponse(IAsyncResult result)
        {
            string webServicesResponse = GetResponse(result, "Unsubscribe");
            if (Unsubscribed != null)
            {
                Unsubscribed(this, new Five9WSEventArgs(webServicesResponse));
            }
        }
		#endregion

		#region Event and Data Statistics Arguments
        /// <summary>
        /// Wraps one reply. In this class Data is always a reply string, an Exception object as
        /// text, or null for a simulated statistic type without a canned snapshot.
        /// </summary>
        public class Five9WSEventArgs : EventArgs
        {
            private object _data;
            public Five9WSEventArgs(object data)
            {
                _data = data;
            }

            public object Data
            {
                get { return _data; }
                // Settable. A single raise passes one args object to every handler in the list, so
                // a handler that replaces Data changes what the handlers after it see.
                set { _data = value; }
            }
        }
		#endregion
	}
}
