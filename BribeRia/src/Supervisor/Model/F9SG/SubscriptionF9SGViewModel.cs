/*
 * Holds one statistic subscription on a services gateway and keeps a DataTable of its rows current
 * from the gateway's JSON messages. The subscribe, unsubscribe and get-statistics commands call
 * the gateway, either blocking or async depending on a bool command parameter. The gateway's
 * Subscribed and Unsubscribed events flip IsActive, which decides whether subscribe or unsubscribe
 * can run. Incoming messages are marshalled to the dispatcher thread and filtered in HandleEvent.
 * Each accepted message either rebuilds the table or applies keyed updates, stamps LastUpdateTime
 * and raises StatisticsReceived or StatisticsUpdateReceived.
 */
using System;
using System.Data;
using System.Windows;
using System.Threading;
using System.ServiceModel;
using System.Windows.Input;
using Five9CommonLib;
using BribeRia.Supervisor.Model.API;
using Newtonsoft.Json.Linq;

namespace BribeRia.Supervisor.Model.F9SG
{
    public class SubscriptionF9SGViewModel : BindableObject
    {
        #region Events
        public event EventHandler StatisticsReceived;
        public event EventHandler StatisticsUpdateReceived;
        #endregion
        #region Private Members
        private Five9ServicesGateway _f9sg;
        /// <summary>
        /// Comma-separated column list, passed unchanged to every subscribe call.
        /// </summary>
        private string _columnNames;
        /// <summary>
        /// One table for the object's lifetime. The handlers clear and refill it in place, so bound
        /// views keep the same instance.
        /// </summary>
        private DataTable _statisticsDataTable = new DataTable(); // Represents a DataTable access to our statistics
        private bool _isActive;
        /// <summary>
        /// HandleEvent accepts only messages whose type matches this value, by enum name or by
        /// integer value.
        /// </summary>
        private Five9ServicesGateway.StatisticType _statisticType;
        private DateTime _lastUpdateTime;
        #endregion
        #region Constructors
        public SubscriptionF9SGViewModel(Five9ServicesGateway f9sg, Five9ServicesGateway.StatisticType statType, string columnNamesCSV)
        {
            _f9sg = f9sg;
            _statisticType = statType;
            _columnNames = columnNamesCSV;
            // activate moves these handlers to the gateway it is given.
            _f9sg.Subscribed += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_Subscribed);
            _f9sg.Unsubscribed += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_Unsubscribed);
            _f9sg.EventReceived += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_EventReceived);
            _f9sg.StatisticsReceived += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_StatisticsReceived);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Removes all four handlers from the current gateway, then attaches them to the given one.
        /// Removal with new delegate instances still works because delegates compare equal by
        /// target and method. Passing the same gateway again therefore leaves each handler attached
        /// once, not twice.
        /// </summary>
        public void activate(Five9ServicesGateway f9sg)
        {
            _f9sg.Subscribed -= new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_Subscribed);
            _f9sg.Unsubscribed -= new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_Unsubscribed);
            _f9sg.EventReceived -= new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_EventReceived);
            _f9sg.StatisticsReceived -= new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_StatisticsReceived);
            _f9sg = f9sg;
            _f9sg.Subscribed += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_Subscribed);
            _f9sg.Unsubscribed += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_Unsubscribed);
            _f9sg.EventReceived += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_EventReceived);
            _f9sg.StatisticsReceived += new EventHandler<Five9ServicesGateway.Five9WSEventArgs>(_f9sg_StatisticsReceived);
            // The gateway passed here replaces the one from the constructor, whose handlers were
            // removed above.
            _f9sg.SubscribeAsync(_statisticType, _columnNames);
        }
        #endregion
        #region Public Properties
        public DataTable StatisticsDataTable
        {
            get { return _statisticsDataTable; }
            set
            {
                OnPropertyChanged(() => StatisticsDataTable);
            }
        }
        public bool IsActive
        {
            get { return _isActive; }
            // The gateway's Subscribed and Unsubscribed handlers set this. The subscribe and
            // unsubscribe commands read it to decide whether they can run.
            set
            {
                _isActive = value;
                OnPropertyChanged(() => IsActive);
            }
        }
        /// <summary>
        /// Enum.ToString gives the member name, or the number when the value has no named member.
        /// </summary>
        public string StatisticType
        {
            get { return _statisticType.ToString(); }
        }
        public DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set
            {
                _lastUpdateTime = value;
                OnPropertyChanged(() => LastUpdateTime);
            }
        }
        #endregion
        #region Subscribe Command
        private ICommand _subscribeCommand;
        public ICommand SubscribeCommand
        {
            get
            {
                // The command is created on first read and the same instance is returned
                // afterwards.
                if (_subscribeCommand == null)
                {
                    _subscribeCommand = new RelayCommand(
                        param => SubscribeCommand_Executed(param),
                        param => SubscribeCommand_CanExecute());
                }
                return _subscribeCommand;
            }
        }
        private bool SubscribeCommand_CanExecute()
        {
            return !IsActive;
        }
        /// <summary>
        /// A boxed true selects SubscribeAsync. Null, false or any non-bool parameter falls back to
        /// the blocking Subscribe.
        /// </summary>
        private void SubscribeCommand_Executed(object state)
        {
            bool async = false;
            if (state is bool)
                async = (bool)state;
            if (async)
                _f9sg.SubscribeAsync(_statisticType, _columnNames);
            else
                _f9sg.Subscribe(_statisticType, _columnNames);
        }
        /// <summary>
        /// The gateway may raise this on another thread. The handler then re-posts itself through
        /// BeginInvoke with the same arguments, and that second call runs on the dispatcher and
        /// sets IsActive.
        /// </summary>
        private void _f9sg_Subscribed(object sender, Five9ServicesGateway.Five9WSEventArgs e)
        {
            // Execute back on the UI thread
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new UIThreadDelegate(_f9sg_Subscribed), sender, e);
                return;
            }
            IsActive = true;
        }
        #endregion
        #region Unsubscribe Command
        private ICommand _unsubscribeCommand;
        public ICommand UnsubscribeCommand
        {
            get
            {
                if (_unsubscribeCommand == null)
                {
                    _unsubscribeCommand = new RelayCommand(
                        param => UnsubscribeCommand_Executed(param),
                        param => UnsubscribeCommand_CanExecute());
                }
                return _unsubscribeCommand;
            }
        }
        private bool UnsubscribeCommand_CanExecute()
        {
            return IsActive;
        }
        private void UnsubscribeCommand_Executed(object state)
        {
            bool async = false;
            if (state is bool)
                async = (bool)state;
            if (async)
                _f9sg.UnsubscribeAsync(_statisticType);
            else
                _f9sg.Unsubscribe(_statisticType);
        }
        /// <summary>
        /// Works the same way as _f9sg_Subscribed. Clearing IsActive makes SubscribeCommand
        /// runnable again and UnsubscribeCommand not.
        /// </summary>
        private void _f9sg_Unsubscribed(object sender, Five9ServicesGateway.Five9WSEventArgs e)
        {
            // Execute back on the UI thread
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new UIThreadDelegate(_f9sg_Unsubscribed), sender, e);
                return;
            }
            IsActive = false;
        }
        #endregion
        #region Get Statistics Command
        private ICommand _getStatisticsCommand;
        public ICommand GetStatisticsCommand
        {
            get
            {
                if (_getStatisticsCommand == null)
                {
                    _getStatisticsCommand = new RelayCommand(
                        param => GetStatisticsCommand_Executed(param),
                        param => GetStatisticsCommand_CanExecute());
                }
                return _getStatisticsCommand;
            }
        }
        /// <summary>
        /// Statistics can be requested whether or not the subscription is active.
        /// </summary>
        private bool GetStatisticsCommand_CanExecute()
        {
            return true;
        }
        private void GetStatisticsCommand_Executed(object state)
        {
            log.Info("GetStatistics[" + _statisticType.ToString() + "] - Executed: " + state);
            bool async = false;
            if (state is bool)
                async = (bool)state;
            if (async)
                _f9sg.GetSubscriptionStatisticsAsync(_statisticType);
            else
                _f9sg.GetSubscriptionStatistics(_statisticType);
        }
        /// <summary>
        /// The payload goes to HandleEvent like a stream event, but without the Timeout, Unknown
        /// Session and Exception text filter that _f9sg_EventReceived applies.
        /// </summary>
        private void _f9sg_StatisticsReceived(object sender, Five9ServicesGateway.Five9WSEventArgs e)
        {
            // Execute back on the UI thread
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new UIThreadDelegate(_f9sg_StatisticsReceived), sender, e);
                return;
            }
            HandleEvent((string)e.Data);
        }
        #endregion
        #region Event Handlers

        private void _f9sg_EventReceived(object sender, Five9ServicesGateway.Five9WSEventArgs e)
        {
            String evt = (String)e.Data;
            // A null payload skips the text filter and still goes on to HandleEvent.
            if (evt != null)
            {
                // Check for stream specific issues first...
                if (evt.Equals("Timeout") || evt.Contains("Unknown Session") || evt.Contains("Exception:"))
                {
                    // These status texts are dropped on the calling thread, before any hop to the
                    // dispatcher.
                    return;
                }
            }
            // Execute back on the UI thread
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new UIThreadDelegate(_f9sg_EventReceived), sender, e);
                return;
            }
            HandleEvent(evt);
        }
        #endregion
        #region Private Delegates
        /// <summary>
        /// Its signature matches the gateway handlers, so each handler can pass itself to
        /// Dispatcher.BeginInvoke.
        /// </summary>
        public delegate void UIThreadDelegate(object sender, Five9ServicesGateway.Five9WSEventArgs e);
        #endregion

        #region Private Methods

        /// <summary>
        /// Drops a message whose Exception token is non-empty (after logging it) or whose raw text
        /// contains "Queue Empty" anywhere. Of the rest, only stat_snapshot and stat_update
        /// messages for this statistic type go on. Any parse or cast failure inside the try is
        /// logged and the message is dropped.
        /// </summary>
        private void HandleEvent(String evt)
        {
            try
            {
                JObject evtObj = JObject.Parse(evt);
                String exception = (String)evtObj.SelectToken("Exception");
                if (!String.IsNullOrEmpty(exception))
                {
                    log.Info("EventReceived Exception for " + _statisticType.ToString() + ": " + exception);
                    return;
                }
                if (evt.Contains("Queue Empty"))
                    return;
                String msgType = (String)evtObj.SelectToken("msgtype");
                if (!String.IsNullOrEmpty(msgType))
                {
                    if (msgType.Equals("stat_snapshot") || msgType.Equals("stat_update"))
                    {
                        String objType = evtObj.SelectToken("type").ToString();
                        // The cast gives the enum's underlying number, so a type sent as "3"
                        // matches the member whose value is 3, just as its name would.
                        int objTypeInt = (int)_statisticType;
                        if ((objType != null && objType.Equals(_statisticType.ToString())) ||
                            (objType.Equals(objTypeInt.ToString())))
                        {
                            // The route depends on the dataUpdate array, not on msgtype: a message
                            // without it rebuilds the whole table, and one with it applies
                            // incremental changes.
                            JArray dataUpdate = (JArray)evtObj.SelectToken("dataUpdate");
                            if (dataUpdate == null)
                            {
                                HandleStatistics(evtObj);
                            }
                            else
                            {
                                HandleStatisticsUpdate(evtObj);
                            }
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                log.Info("EventReceived Exception for " + _statisticType.ToString() + ": " + exc.Message);
            }
        }

        //Handle statistic log "statistics" message
        private void HandleStatistics(JObject jsonStatistics)
        {
            // Rebuilds the table from scratch: it clears the columns, adds the new ones, then
            // appends one row per entry in rows.
            LastUpdateTime = DateTime.Now;
            log.Info("Received Statistics[" + _statisticType.ToString() + "] at " + LastUpdateTime);
            _statisticsDataTable.Columns.Clear();
            JArray columns = (JArray)jsonStatistics.SelectToken("columns.values.data");
            // Two shapes are accepted, a nested data array or a plain array directly under values;
            // rows use the same fallback.
            if (columns == null)
                columns = (JArray)jsonStatistics.SelectToken("columns.values");
            foreach (JToken column in columns)
            {
                String colName = (String)column;
                _statisticsDataTable.Columns.Add(colName);
            }
            _statisticsDataTable.Rows.Clear();
            JArray rows = (JArray)jsonStatistics.SelectToken("rows");
            if (rows != null)
            {
                foreach (JObject row in rows)
                {
                    JArray values = (JArray)row.SelectToken("values.data");
                    if (values == null)
                        values = (JArray)row.SelectToken("values");
                    // Rows.Add() with no arguments appends a row of DBNull cells. The loop below
                    // fills them by position, so a short value list leaves the trailing cells
                    // DBNull.
                    DataRow dtRow = _statisticsDataTable.Rows.Add();
                    int dtRowIndex = 0;
                    foreach (JToken value in values)
                    {
                        String val = (String)value;
                        dtRow[dtRowIndex++] = val;
                    }
                }
            }
            // Assigning the same table through the property raises PropertyChanged, so bound views
            // refresh after the in-place edits.
            StatisticsDataTable = _statisticsDataTable;

            // Notify observers
            if (StatisticsReceived != null)
                StatisticsReceived(this, new EventArgs());
        }

        //Handle statistic log "statisticsUpdate" message
        private void HandleStatisticsUpdate(JObject jsonStatisticsUpdate)
        {
            // The key column comes from the message's own type field, not from _statisticType.
            String type = jsonStatisticsUpdate.SelectToken("type").ToString();
            LastUpdateTime = DateTime.Now;
            log.Info("Received StatisticsUpdate[" + _statisticType.ToString() + "] at " + LastUpdateTime);
            String keyColumn = null;
            // Matching uses name fragments or numbers; for example, "2" or a name containing "ACD"
            // is keyed on "Skill Name". "AGENT" is tested first, so a type containing both "AGENT"
            // and "CAMPAIGN" is keyed on Username.
            if (type.Contains("AGENT") || type.Equals("0") || type.Equals("1"))
            {
                keyColumn = "Username";
            }
            else if (type.Contains("ACD") || type.Equals("2"))
            {
                keyColumn = "Skill Name";
            }
            else if (type.Contains("CAMPAIGN") || type.Equals("3") || type.Equals("4") || type.Equals("5") ||
                type.Equals("6") || type.Equals("7"))
            {
                keyColumn = "Campaign Name";
            }
            // Remove any deleted objects
            try
            {
                // Deletions run before data updates and in their own try, so a malformed
                // deletedObjects part is logged without blocking the updates.
                JArray deletedObjects = (JArray)jsonStatisticsUpdate.SelectToken("deletedObjects.values.data");
                if (deletedObjects == null)
                    deletedObjects = (JArray)jsonStatisticsUpdate.SelectToken("deletedObjects.values");
                foreach (JToken deletedObject in deletedObjects)
                {
                    String strDeletedObject = (String)deletedObject;
                    foreach (DataRow dtRow in _statisticsDataTable.Rows)
                    {
                        // Object.Equals against the string is true only when the cell holds an
                        // equal string, so a DBNull key cell never matches.
                        if (dtRow[keyColumn].Equals(strDeletedObject))
                        {
                            _statisticsDataTable.Rows.Remove(dtRow);
                            // Leaving the row loop right after Remove keeps it from enumerating
                            // the modified collection. Only the first row with each key is
                            // removed.
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                log.Info("DeletedObjects Exception: " + exc.Message);
            }

            // Update the data where applicable
            try
            {
                // Each entry sets one cell: objectName picks the row through the key column,
                // columnName the column and columnValue the new text.
                JArray dataUpdates = (JArray)jsonStatisticsUpdate.SelectToken("dataUpdate");

                foreach (JObject dataUpdate in dataUpdates)
                {
                    String objectName = (String)dataUpdate["objectName"];
                    String columnName = (String)dataUpdate["columnName"];
                    String columnValue = (String)dataUpdate["columnValue"];
                    foreach (DataRow dtRow in _statisticsDataTable.Rows)
                    {
                        if (dtRow[keyColumn].Equals(objectName))
                        {
                            // A columnName that is not in the current table is skipped, so the
                            // rest of this update batch still applies.
                            if (_statisticsDataTable.Columns.Contains(columnName))
                                dtRow[columnName] = columnValue;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                log.Info("DataUpdate Exception: " + exc.Message);
            }
            // Bound views are notified even when some updates were skipped, or when either section
            // ended in its catch.
            StatisticsDataTable = _statisticsDataTable;

            // Notify observers
            if (StatisticsUpdateReceived != null)
                StatisticsUpdateReceived(this, new EventArgs());
        }
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SubscriptionF9SGViewModel));
        #endregion
    }
}
