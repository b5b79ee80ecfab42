/*
 * Keeps one live view of a single supervisor statistic type: it fetches a full snapshot, then
 * long-polls for changes and folds them into the stored rows and a DataTable. Commands queue the
 * work on the thread pool. Activate fetches a snapshot, and HandleStatistics then starts a
 * background poller thread that calls GetStatisticsUpdate until IsActive goes false. Both handlers
 * record the server timestamp at once, then hop to the WPF dispatcher before touching bound
 * properties, so the next poll sends the newest timestamp. _shouldActivate, _isActivating,
 * _isActive and _eventThread are shared across the pool, poller and UI threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BribeRia.Five9SUP;
using log4net;
using System.Threading;
using Five9CommonLib;
using System.Windows.Input;
using System.Data;
using System.Windows;
using System.Windows.Threading;
using System.Data.SqlTypes;

namespace BribeRia.Supervisor.Model.API
{
	public class SubscriptionViewModel : BindableObject
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(SubscriptionViewModel));

		/// <summary>
		/// Its signature matches HandleStatistics, so the same delegate type also re-posts that
		/// method to the dispatcher.
		/// </summary>
		public delegate void Five9StatisticsEventHandler(statisticType statisticType, statistics evt);
		public event Five9StatisticsEventHandler StatisticsReceived;

		/// <summary>
		/// Its signature matches HandleStatisticsUpdate, which uses it to re-post itself to the
		/// dispatcher.
		/// </summary>
		public delegate void Five9StatisticsUpdateEventHandler(statisticType statisticType, statisticsUpdate evt);
		public event Five9StatisticsUpdateEventHandler StatisticsUpdateReceived;

		/// <summary>
		/// The poller that currently owns the subscription; EventThread keeps looping only while
		/// this field names its own thread, so replacing it retires an older loop.
		/// </summary>
		private Thread _eventThread;
		/// <summary>
		/// Set by Activate and consumed by HandleStatistics, so only a snapshot fetched for
		/// activation starts a poller; plain refreshes do not.
		/// </summary>
		private bool _shouldActivate;
		/// <summary>
		/// True from the activate click until the poller starts, the subscription is deactivated,
		/// or activation is refused as invalid; it keeps a second click from queuing another
		/// activation.
		/// </summary>
		private bool _isActivating;

		private Five9SupervisorUtilities _supervisorUtils;
		private string[] _columnNames;

		private DataTable _statisticsDataTable = new DataTable();

		/// <summary>
		/// Milliseconds sent as the server's long-poll wait and also used as the client-side
		/// back-off; the constructor replaces this default.
		/// </summary>
		private long _longPollingTimeout = 5000;
		/// <summary>
		/// -1 means no snapshot has arrived yet; update requests are only enabled once a real
		/// timestamp replaces it.
		/// </summary>
		private long _previousTimestamp = -1;

		/// <summary>
		/// Only stores its arguments; no request is sent until one of the commands runs.
		/// </summary>
		public SubscriptionViewModel(Five9SupervisorUtilities supervisorUtils, statisticType statType, string[] columnNames, long longPollingTimeout)
		{
			_supervisorUtils = supervisorUtils;
			_statisticType = statType;
			_columnNames = columnNames;
			_longPollingTimeout = longPollingTimeout;
		}

		public DataTable StatisticsDataTable
		{
			get
			{
				return _statisticsDataTable;
			}
			set
			{
				OnPropertyChanged(() => StatisticsDataTable);
			}
		}

		private statistics _statistics;
		public statistics Statistics
		{
			get
			{
				return _statistics;
			}
			set
			{
				_statistics = value;
				OnPropertyChanged(() => Statistics);
			}
		}


		public long LongPollingTimeout
		{
			get
			{
				return _longPollingTimeout;
			}
			set
			{
				_longPollingTimeout = value;
				OnPropertyChanged(() => LongPollingTimeout);
			}
		}

		public long PreviousTimestamp
		{
			get
			{
				return _previousTimestamp;
			}
			set
			{
				_previousTimestamp = value;
				OnPropertyChanged(() => PreviousTimestamp);
			}
		}

		private bool _isActive;
		public bool IsActive
		{
			get
			{
				return _isActive;
			}
			set
			{
				_isActive = value;
				OnPropertyChanged(() => IsActive);
			}
		}

		private bool _isInvalid;
		public bool IsInvalid
		{
			get
			{
				return _isInvalid;
			}
			set
			{
				_isInvalid = value;
				OnPropertyChanged(() => IsInvalid);
			}
		}

		private statisticType _statisticType;
		/// <summary>
		/// Read-only, since the statistic type is fixed by the constructor.
		/// </summary>
		public string StatisticType
		{
			get
			{
				return _statisticType.ToString();
			}
		}

		private DateTime _lastUpdateTime;
		public DateTime LastUpdateTime
		{
			get
			{
				return _lastUpdateTime;
			}
			set
			{
				_lastUpdateTime = value;
				OnPropertyChanged(() => LastUpdateTime);
			}
		}

		private ICommand _activateCommand;
		public ICommand ActivateCommand
		{
			get
			{
				// Created on first read and reused, so bindings always see the same command
				// instance.
				if (_activateCommand == null)
				{
					_activateCommand = new RelayCommand(
						param => this.ActivateCommand_Executed(param),
						param => this.ActivateCommand_CanExecute());
				}

				return _activateCommand;
			}
		}

		/// <summary>
		/// Refuses while running or while an activation is already queued.
		/// </summary>
		private bool ActivateCommand_CanExecute()
		{
			return (!IsActive && !_isActivating);
		}

		private void ActivateCommand_Executed(object state)
		{
			// Checked again because Execute can be called without the binding consulting
			// CanExecute first.
			if (!ActivateCommand_CanExecute())
				return;

			// Set before queuing so the command disables itself before the pool thread starts.
			_isActivating = true;

			ThreadPool.QueueUserWorkItem(new WaitCallback(Activate), state);
		}


		private ICommand _deactivateCommand;
		public ICommand DeactivateCommand
		{
			get
			{
				if (_deactivateCommand == null)
				{
					_deactivateCommand = new RelayCommand(
						param => this.DeactivateCommand_Executed(param),
						param => this.DeactivateCommand_CanExecute());
				}

				return _deactivateCommand;
			}
		}

		private bool DeactivateCommand_CanExecute()
		{
			// The poller loop tests the same flag, so clearing it is enough to stop polling.
			return IsActive;
		}

		private void DeactivateCommand_Executed(object state)
		{
			// Only flags are cleared; the poller notices after its current long poll returns,
			// which can take up to LongPollingTimeout.
			Deactivate(state);
		}


		private ICommand _getStatisticsCommand;
		public ICommand GetStatisticsCommand
		{
			get
			{
				if (_getStatisticsCommand == null)
				{
					_getStatisticsCommand = new RelayCommand(
						param => this.GetStatisticsCommand_Executed(param),
						param => this.GetStatisticsCommand_CanExecute());
				}

				return _getStatisticsCommand;
			}
		}

		private bool GetStatisticsCommand_CanExecute()
		{
			return true;
		}

		private void GetStatisticsCommand_Executed(object state)
		{
			log.Info("GetStatistics[" + _statisticType.ToString() + "] - Executed: " + state);
			// A manual refresh; with _shouldActivate false, HandleStatistics will not start a
			// poller from it.
			ThreadPool.QueueUserWorkItem(new WaitCallback(GetStatistics), state);
		}


		private ICommand _getStatisticsUpdateCommand;
		public ICommand GetStatisticsUpdateCommand
		{
			get
			{
				if (_getStatisticsUpdateCommand == null)
				{
					_getStatisticsUpdateCommand = new RelayCommand(
						param => this.GetStatisticsUpdateCommand_Executed(param),
						param => this.GetStatisticsUpdateCommand_CanExecute());
				}

				return _getStatisticsUpdateCommand;
			}
		}

		private bool GetStatisticsUpdateCommand_CanExecute()
		{
			// Updates are relative to the last snapshot timestamp, so none can be requested before
			// one exists.
			return (_previousTimestamp != -1);
		}

		private void GetStatisticsUpdateCommand_Executed(object state)
		{
			log.Info("GetStatisticsUpdate[" + _statisticType.ToString() + "] - Executed: " + state);
			ThreadPool.QueueUserWorkItem(new WaitCallback(GetStatisticsUpdate), state);
		}

		private void Activate(object state)
		{
			log.Info("Activate[" + _statisticType.ToString() + "] - Executed: " + state);

			// An invalid subscription refuses to start and resets its flags so the UI shows it
			// stopped. It stays invalid until IsInvalid is cleared elsewhere. It is only logged: this
			// runs on a pool thread or the poller, where nothing would catch an exception.
			if (_isInvalid)
			{
				_isActivating = false;
				IsActive = false;
				log.Info("Subscription[" + _statisticType.ToString() + "] has invalid properties and cannot be activiated without user intervention.");
				return;
			}

			// Read by HandleStatistics once the snapshot is applied; if the fetch fails the flag
			// stays set and the next successful snapshot starts the poller.
			_shouldActivate = true;

			GetStatistics(state);
		}

		private void Deactivate(object state)
		{
			log.Info("Deactivate[" + _statisticType.ToString() + "] - Executed: " + state);

			IsActive = false;
			_isActivating = false;
		}

		private void GetStatistics(object state)
		{
			log.Info("GetStatistics[" + _statisticType.ToString() + "]: " + state);
			// Requests the statistic type with columnNames null; the columns come back in the
			// response's statistics.
			getStatistics getStatParams = new getStatistics();
			getStatParams.statisticTypeSpecified = true;
			getStatParams.statisticType = _statisticType;
			getStatParams.columnNames = null;

			getStatisticsResponse getStatisticsResponse = null;

			try
			{
				getStatisticsResponse = _supervisorUtils.SupervisorClient.getStatistics(getStatParams);
				if (getStatisticsResponse != null)
				{
					HandleStatistics(_statisticType, getStatisticsResponse.@return);
				}
			}
			catch (Exception ex)
			{
				log.Info("GetStatistics[" + _statisticType.ToString() + "] Exception: ", ex);
			    // Marks the subscription invalid so Activate refuses it from now on; the error is
			    // logged, not rethrown.
			    IsInvalid = true;
			}
		}

		private void GetStatisticsUpdate(object state)
		{
			log.Info("GetStatisticsUpdate[" + _statisticType.ToString() + "]: " +
				"PreviousTimestamp[" + _previousTimestamp + "], " +
				"LongPollingTimeout[" + _longPollingTimeout + "]");

			getStatisticsUpdate getStatisticsUpdateParams = new getStatisticsUpdate();
			getStatisticsUpdateParams.longPollingTimeout = _longPollingTimeout;
			getStatisticsUpdateParams.previousTimestamp = _previousTimestamp;
			getStatisticsUpdateParams.statisticTypeSpecified = true;
			getStatisticsUpdateParams.statisticType = _statisticType;

			getStatisticsUpdateResponse getStatisticsUpdateResponse = null;

			log.Debug("GetStatisticsUpdate[" + _statisticType.ToString() + "]: Calling...");

			DateTime calledAt = DateTime.Now;

			// Not wrapped in try: exceptions go to the caller, where EventThread catches them when
			// polling.
			getStatisticsUpdateResponse = _supervisorUtils.SupervisorClient.getStatisticsUpdate(getStatisticsUpdateParams);

			DateTime returnedAt = DateTime.Now;
			TimeSpan duration = returnedAt.Subtract(calledAt);

			log.Debug("GetStatisticsUpdate[" + _statisticType.ToString() + "]: Returned in " +
                duration.Seconds + "." + 
                duration.Milliseconds + " seconds!");

			if (getStatisticsUpdateResponse != null && getStatisticsUpdateResponse.@return != null)
			{
				HandleStatisticsUpdate(_statisticType, getStatisticsUpdateResponse.@return);
			}
			else
			{
				log.Debug("GetStatisticsUpdate[" + _statisticType.ToString() + "]: No response returned!");

				// If the server answered early with nothing, e.g. after 1200 ms with a 5000 ms
				// timeout, the client sleeps 5000 ms so the loop does not spin; a reply after 5000
				// ms or more goes straight to the next poll.
				if (duration.TotalMilliseconds < _longPollingTimeout)
				{
					log.Debug("GetStatisticsUpdate[" + _statisticType.ToString() + "]: Returned before the polling timeout with no response.  Sleeping on client side for " + _longPollingTimeout + " milliseocnds");
					Thread.Sleep((int)_longPollingTimeout);
				}
			}
		}

		/// <summary>
		/// Body of the poller thread started by HandleStatistics; each pass is one long-poll
		/// request.
		/// </summary>
		private void EventThread()
		{
			log.Info("Subscription Event Processing Started! - [" + _statisticType.ToString() + "]");

			// The loop runs until IsActive becomes false, or until a later activation has started
			// another poller. Any failure deactivates, so a single error ends polling rather than
			// retrying in a tight loop.
			while (_isActive && _eventThread == Thread.CurrentThread)
			{
				try
				{
					GetStatisticsUpdate(null);
				}
				catch(System.ServiceModel.FaultException faultEx)
				{
					log.Info("GetStatisticsUpdate[" + _statisticType.ToString() + "] FaultException: Code[" + faultEx.Code + "], Reason[" + faultEx.Reason + "]");

					Deactivate(null);

					if (faultEx.Reason != null)
					{
						string reason = faultEx.Reason.ToString();

						// A fault whose reason begins with "Added:" or "Removed:" is handled by
						// resubscribing. Activate fetches a fresh snapshot, which starts a new poller
						// thread and so ends this loop. Any other fault leaves the subscription
						// stopped.
						if (reason.StartsWith("Added:") || reason.StartsWith("Removed:"))
						{
							Activate(null);
						}
					}
				}
				catch(Exception ex)
				{
					log.Info("GetStatisticsUpdate[" + _statisticType.ToString() + "] General Exception: Message[" + ex.Message + "]");
					Deactivate(null);
				}
			}

			log.Info("Subscription Event Processing Stopped! - [" + _statisticType.ToString() + "]");

			// Only the thread reference is cleared here, and only while it still names this thread.
			// The next activation creates a new thread in HandleStatistics.
			Interlocked.CompareExchange(ref _eventThread, null, Thread.CurrentThread);
		}

		/// <summary>
		/// Applies a full snapshot; it is called on a pool thread or the poller, then re-posted,
		/// and on the second pass it runs on the UI thread.
		/// </summary>
		public void HandleStatistics(statisticType statisticType, statistics statistics)
		{
			if (statistics == null)
			{
				log.Debug("HandleStatistics[" + statisticType.ToString() + "]: No statistics to process!");
				return;
			}

			// Stored before marshaling so a poll made before the dispatcher runs already uses this
			// timestamp.
			_previousTimestamp = statistics.timestamp;

			// Without a WPF Application, as in a host with no UI, the work runs on the calling
			// thread.
			if(Application.Current != null)
			{
				if(!Application.Current.Dispatcher.CheckAccess())
				{
					Application.Current.Dispatcher.BeginInvoke(new Five9StatisticsEventHandler(HandleStatistics), statisticType, statistics);
					return;
				}
			}

			log.Info("Received Statistics[" + _statisticType.ToString() + "]: PreviousTimestamp[" + statistics.timestamp + "]");

			// Update stuff...

			LastUpdateTime = DateTime.Now;

			PreviousTimestamp = statistics.timestamp;
			Statistics = statistics;

			// The utilities rebuild the table from the snapshot, starting from the current
			// _statisticsDataTable.
			StatisticsDataTable = Five9SupervisorUtilities.HandleStatistics(statisticType, statistics, _statisticsDataTable);

			// Starts the poller only for an activation request that has a real timestamp and no
			// running poller.
			if (_shouldActivate && _previousTimestamp != -1 && !IsActive)
			{
				// Assigned before Start so the new loop's _eventThread check passes on its first
				// test.
				_eventThread = new Thread(EventThread);
				_eventThread.Name = "Subscription_EventProcessingThread_" + _statisticType.ToString();
				_eventThread.IsBackground = true;

				// Set before Start, because the loop exits at once if IsActive is still false.
				IsActive = true;
				_isActivating = false;

				_eventThread.Start();

				// Cleared so later refreshes do not start a second poller.
				_shouldActivate = false;
			}

			// Invoke external event handlers...

			if (StatisticsReceived != null)
				StatisticsReceived(_statisticType, statistics);
		}

		/// <summary>
		/// Applies one incremental update; it marshals the same way as HandleStatistics.
		/// </summary>
		public void HandleStatisticsUpdate(statisticType statisticType, statisticsUpdate statisticsUpdate)
		{
			if (statisticsUpdate == null)
			{
				log.Debug("HandleStatisticsUpdate[" + statisticType.ToString() + "]: No statistics to process!");
				return;
			}

			_previousTimestamp = statisticsUpdate.lastTimestamp;

			if (Application.Current != null)
			{
				if (!Application.Current.Dispatcher.CheckAccess())
				{
					Application.Current.Dispatcher.BeginInvoke(new Five9StatisticsUpdateEventHandler(HandleStatisticsUpdate), statisticType, statisticsUpdate);
					return;
				}
			}
			log.Info("Received StatisticsUpdate[" + _statisticType.ToString() + "]: PreviousTimestamp[" + statisticsUpdate.lastTimestamp + "]");

			// Update stuff...

			LastUpdateTime = DateTime.Now;

			PreviousTimestamp = statisticsUpdate.lastTimestamp;
			// Changes the rows of the stored snapshot in place, so Statistics reflects the update
			// too.
			UpdateStatistics(_statistics, statisticsUpdate);

			StatisticsDataTable = Five9SupervisorUtilities.HandleStatisticsUpdate(statisticType, statisticsUpdate, _statisticsDataTable);

			// Invoke external event handlers...

			if (StatisticsUpdateReceived != null)
				StatisticsUpdateReceived(_statisticType, statisticsUpdate);
		}

		/// <summary>
		/// Merges an update into _statistics by finding rows through one identifying column chosen
		/// from the statistic type.
		/// </summary>
		private void UpdateStatistics(statistics statistics, statisticsUpdate statisticsUpdate)
		{
			string identifier = null;
			// Agent types are keyed by "Username", ACDStatus by "Skill Name" and campaign types by
			// "Campaign Name".
			if (_statisticType == statisticType.AgentState || _statisticType == statisticType.AgentStatistics)
				identifier = "Username";
			else if (_statisticType == statisticType.ACDStatus)
				identifier = "Skill Name";
			else if (_statisticType == statisticType.CampaignState 					|| 
					_statisticType == statisticType.OutboundCampaignManager 		||
					_statisticType == statisticType.AutodialCampaignStatistics		|| 
					_statisticType == statisticType.InboundCampaignStatistics		|| 
					_statisticType == statisticType.OutboundCampaignStatistics)
				identifier = "Campaign Name";

			// Column position of the key, e.g. 0 when the columns are ["Username", "State"].
			int identifierIndex = FindIndex(_statistics.columns.values, identifier);

			// Copied into a list so rows can be removed; the array is replaced at the end.
			List<row> rows = new List<row>(_statistics.rows);

			// Each deleted value removes the first row whose key column equals it, e.g. "bob"
			// removes the row keyed "bob".
			foreach (string value in statisticsUpdate.deletedObjects.values)
			{
				foreach (row row in rows)
				{
					if (row.values[identifierIndex].Equals(value))
					{
						rows.Remove(row);
						// Stopping after the removal is also required because the loop enumerates
						// the list it just changed.
						break;
					}
				}
			}

			foreach (itemUpdate item in statisticsUpdate.dataUpdate)
			{
				string objectName = item.objectName;

				// Every row whose key matches the object name gets the new value, not just the
				// first.
				foreach (row row in rows)
				{
					if (row.values[identifierIndex].Equals(objectName))
					{
						// The column index is looked up per item, since each item names its own
						// column.
						int valueIndex = FindIndex(_statistics.columns.values, item.columnName);
						row.values[valueIndex] = item.columnValue;
					}
				}
			}

			// Writes back the filtered list, dropping the deleted rows from the snapshot.
			_statistics.rows = rows.ToArray();
		}

		/// <summary>
		/// Linear search using ordinal string equality; it returns the first matching position, or
		/// -1 if none matches.
		/// </summary>
		private int FindIndex(string[] array, string value)
		{
			int index = -1;

			for (int lcv = 0; lcv < array.Length; lcv++)
			{
				// Equals is called on the array element, so a null search value never matches and
				// -1 is returned.
				if (array[lcv].Equals(value))
				{
					index = lcv;
					break;
				}
			}

			return index;
		}
	}
}
