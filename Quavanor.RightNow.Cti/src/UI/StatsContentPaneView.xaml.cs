using Five9CommonLib;
using LanvoVio.Statistics;
using BelteRen.LanvoVio;
using BelteRen.Model;
using log4net;
using RightNow.AddIns.AddInViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for StatsContentPaneView.xaml
    /// </summary>
    [Export]
    public partial class StatsContentPaneView : UserControl, INotifyPropertyChanged
    {
        private List<IEditorRibbonButton> buttons = new List<IEditorRibbonButton>();
        private List<IEditorRibbonButton> _buttons = new List<IEditorRibbonButton>();
        static readonly ILog log = LogManager.GetLogger(typeof(StatsContentPaneView));

        private ApplicationViewModel _viewModel = null;
        private DispatcherTimer m_DispatcherTimer = null;
        private SoftphoneViewModel _softphoneViewModel;
        private StatisticsViewModel _statisticsViewModel;
        public SoftphoneViewModel SoftphoneViewModel { get; private set; }

        private bool _showOnlyMySkills;
        private bool _hideLoggedOutAgents;
        private string _lastUpdate;
        private DataTable _agentState;
        private DataTable _ACDStatusDataTable = new DataTable();
        private DataTable _AgentStatisticsDataTable = new DataTable();

        public StatsContentPaneView()
        {
            InitializeComponent();

            // Set the data context for the view
            _softphoneViewModel = Five9ApplicationContext.Instance.Softphone;
            this.SoftphoneViewModel = _softphoneViewModel;

            // Restore showOnlyMySkills and hideLoggedOutAgents from the last time we ran on this computer
            _showOnlyMySkills = _softphoneViewModel.Module.Options.ShowOnlyMySkills;
            // Both filter flags are restored before any table is built, so the first refresh
            // already uses them.
            chkShowOnlyMySkills.IsChecked = _showOnlyMySkills;
            _hideLoggedOutAgents = _softphoneViewModel.Module.Options.HideLoggedOutAgents;
            chkHideLoggedOutAgents.IsChecked = _hideLoggedOutAgents;

            // Hook up to the statistics notifications for ACDStatus, AgentState, and AgentStatistics
            _statisticsViewModel = _softphoneViewModel.Module.Statistics;

            _statisticsViewModel.AgentState.StatisticsReceived += AgentState_StatisticsReceived;
            _statisticsViewModel.AgentState.StatisticsUpdateReceived += AgentState_StatisticsUpdateReceived;
            _statisticsViewModel.ACDStatus.StatisticsReceived += ACDStatus_StatisticsReceived;
            _statisticsViewModel.ACDStatus.StatisticsUpdateReceived += ACDStatus_StatisticsUpdateReceived;

            // Enable/Disable the AgentStatistics control based on the web service option
            // Show the Agent and ACD statistics in the grids for this softphone
            if (Five9ApplicationContext.Instance.ApplicationViewModel.EnableStatistics == false)
            {
                // Hide the Agent Statistics grid
                this.AgentStatisticsBox.Visibility = Visibility.Collapsed;
                // With agent statistics hidden, the state and ACD section moves up to row 0 and
                // spans three rows so it fills the space above the status bar.
                this.AgentAndACDStats.SetValue(Grid.RowProperty, 0);
                this.AgentAndACDStats.SetValue(Grid.RowSpanProperty, 3);
                this.AgentAndACDStats.InvalidateVisual();
            }
            else
            {
                // Show the Agent Statistics grid
                this.AgentStatisticsBox.Visibility = Visibility.Visible;
                // With agent statistics shown, that grid takes row 0 and this section spans rows 1
                // and 2.
                this.AgentAndACDStats.SetValue(Grid.RowProperty, 1);
                this.AgentAndACDStats.SetValue(Grid.RowSpanProperty, 2);
                this.AgentAndACDStats.InvalidateVisual();

                // Hook up to the notifications for the AgentStatistics
                _statisticsViewModel.AgentStatistics.StatisticsReceived += AgentStatistics_StatisticsReceived;
                // These handlers are added only when statistics are enabled. Unloaded removes them
                // and Loaded adds them back under the same condition.
                _statisticsViewModel.AgentStatistics.StatisticsUpdateReceived += AgentStatistics_StatisticsUpdateReceived;

                // Subscribe to the ACD Status unless already subscribed, otherwise refresh from the current data
                if (_statisticsViewModel.ACDStatus.IsActive)
                    UpdateACDStatusDataTable();
                else
                    _statisticsViewModel.ACDStatus.SubscribeCommand.Execute(true);

                // Subscribe to the Agent State unless already subscribed, otherwise refresh from the current data
                if (_statisticsViewModel.AgentState.IsActive)
                    ApplyAgentStateFilters();
                else
                    _statisticsViewModel.AgentState.SubscribeCommand.Execute(true);

                // Subscribe to the Agent Statistics unless already subscribed, otherwise refresh from the current data
                if (_statisticsViewModel.AgentStatistics.IsActive)
                    UpdateAgentStatisticsDataTable();
                else
                    _statisticsViewModel.AgentStatistics.SubscribeCommand.Execute(true);
            }

            m_DispatcherTimer = new DispatcherTimer();
            // Every 250 ms, ask WPF to re-query CanExecute so command-bound controls update their
            // enabled state without waiting for user input.
            m_DispatcherTimer.Interval = TimeSpan.FromMilliseconds(250);
            m_DispatcherTimer.IsEnabled = true;
            m_DispatcherTimer.Tick +=
                (object sender, EventArgs e) =>
                {
                    CommandManager.InvalidateRequerySuggested();
                };
        }

        /// <summary>
        /// Refresh once the pane is in the visual tree, so both grids reflect the current data and
        /// the restored filters.
        /// </summary>
        private void StatsContentPane_Loaded(object sender, RoutedEventArgs e)
        {
            // A pane loaded again takes back what Unloaded removed: the handlers (once each, as
            // the constructor added them before the first load) and the timer.
            _statisticsViewModel.AgentState.StatisticsReceived -= AgentState_StatisticsReceived;
            _statisticsViewModel.AgentState.StatisticsReceived += AgentState_StatisticsReceived;
            _statisticsViewModel.AgentState.StatisticsUpdateReceived -= AgentState_StatisticsUpdateReceived;
            _statisticsViewModel.AgentState.StatisticsUpdateReceived += AgentState_StatisticsUpdateReceived;
            _statisticsViewModel.ACDStatus.StatisticsReceived -= ACDStatus_StatisticsReceived;
            _statisticsViewModel.ACDStatus.StatisticsReceived += ACDStatus_StatisticsReceived;
            _statisticsViewModel.ACDStatus.StatisticsUpdateReceived -= ACDStatus_StatisticsUpdateReceived;
            _statisticsViewModel.ACDStatus.StatisticsUpdateReceived += ACDStatus_StatisticsUpdateReceived;
            if (Five9ApplicationContext.Instance.ApplicationViewModel.EnableStatistics)
            {
                _statisticsViewModel.AgentStatistics.StatisticsReceived -= AgentStatistics_StatisticsReceived;
                _statisticsViewModel.AgentStatistics.StatisticsReceived += AgentStatistics_StatisticsReceived;
                _statisticsViewModel.AgentStatistics.StatisticsUpdateReceived -= AgentStatistics_StatisticsUpdateReceived;
                _statisticsViewModel.AgentStatistics.StatisticsUpdateReceived += AgentStatistics_StatisticsUpdateReceived;
            }
            m_DispatcherTimer.Start();

            // Update the filters and labels with the last time attempted to connect.
            ApplyAgentStateFilters();
            UpdateACDStatusDataTable();
        }

        void StatsContentPane_Unloaded(object sender, RoutedEventArgs e)
        {
            _statisticsViewModel.AgentState.StatisticsReceived -= AgentState_StatisticsReceived;
            _statisticsViewModel.AgentState.StatisticsUpdateReceived -= AgentState_StatisticsUpdateReceived;
            _statisticsViewModel.ACDStatus.StatisticsReceived -= ACDStatus_StatisticsReceived;
            _statisticsViewModel.ACDStatus.StatisticsUpdateReceived -= ACDStatus_StatisticsUpdateReceived;

            // Unhook from the Agent Statistics if enabled
            if (Five9ApplicationContext.Instance.ApplicationViewModel.EnableStatistics)
            {
                _statisticsViewModel.AgentStatistics.StatisticsReceived -= AgentStatistics_StatisticsReceived;
                _statisticsViewModel.AgentStatistics.StatisticsUpdateReceived -= AgentStatistics_StatisticsUpdateReceived;
            }
            m_DispatcherTimer.Stop();
        }

        private void StatsContentPane_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _viewModel = (ApplicationViewModel)this.DataContext;
        }

        public List<IEditorRibbonButton> Buttons
        {
            get
            {
                return _buttons;
            }
        }

        public string LastUpdate
        {
            get
            {
                // Until the first update sets a value, the label shows a connecting message. Its
                // text depends on whether statistics come from the statistics proxy or from the
                // local web services.
                if (_lastUpdate == null)
                {                
                    if (Five9ApplicationContext.Instance.ApplicationViewModel.EnableStatistics)
                    {
                        _lastUpdate = "Attempting to connect to the Quavanor Statistics Proxy (" + Five9ApplicationContext.Instance.ApplicationViewModel.F9SG_Url + ")...";
                    }
                    else
                    {
                        _lastUpdate = "Attempting to connect to the localhost Quavanor CTI Web services...";
                    }
                }
                return _lastUpdate;
            }
            set
            {
                _lastUpdate = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("LastUpdate"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // Public property for binding statistics data into the ACDStatus grid
        public DataTable ACDStatusDataTable
        {
            get
            {
                return _ACDStatusDataTable;
            }
            set
            {
                _ACDStatusDataTable = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ACDStatusDataTable"));
                }
            }
        }

        // Quote a value for use inside a string literal of a filter expression
        private static string EscapeFilterValue(string value)
        {
            if (value == null)
                return value;
            // A single quote would end the string literal in the filter expression, so it is
            // doubled. For example, O'Neil becomes O''Neil.
            return value.Replace("'", "''");
        }

        // Quote a value for use inside a LIKE pattern of a filter expression
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
                return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // LIKE treats * and % as wildcards and [ ] as bracket syntax, so each of these is
                // wrapped in brackets to match it literally. For example, "a*b" becomes "a[*]b". A
                // single quote is doubled because the pattern sits inside a quoted string literal.
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        #region ACD Status

        // Notification that the ACDStatus statistics were received so we can hook up to updates
        private void ACDStatus_StatisticsReceived(object sender, EventArgs e)
        {
            log.Debug("ACDStatus statistics received");
            // Refresh
            UpdateACDStatusDataTable();
        }

        // Notification that the ACDStatus statistics were updated
        private void ACDStatus_StatisticsUpdateReceived(object sender, EventArgs e)
        {
            log.Debug("ACDStatus statistics update received");
            // Refresh
            UpdateACDStatusDataTable();
        }

        // Update the ACDStatus statistics datatable
        private void UpdateACDStatusDataTable()
        {
            log.Debug("+++UpdateACDStatusDataTable");
            // First make a copy of the original data
            DataTable statisticsTable = _statisticsViewModel.ACDStatus.StatisticsDataTable.Copy();

            // Apply the filter for skills
            try
            {
                // Show only my skills
                string filter = "";
                if (_showOnlyMySkills == true)
                {
                    // Only skills marked as selected in the agent's skill list are included, and
                    // the conditions are combined with OR. If none are selected, the filter stays
                    // empty and all skills are shown.
                    foreach (SelectionItem<skillInfo> skill in _softphoneViewModel.Module.Agent.Skills)
                    {
                        if (skill.IsSelected)
                        {
                            if (filter.Length > 0)
                                filter += " OR ";
                            filter += "[Skill Name] = '" + EscapeFilterValue(skill.Item.name) + "'";
                        }
                    }
                }

                // Clear any earlier filter first. An empty filter string leaves the table
                // unfiltered, so every row is shown.
                statisticsTable.DefaultView.RowFilter = null;
                if (filter.Length > 0)
                    statisticsTable.DefaultView.RowFilter = filter;
            }
            catch (Exception ex)
            {
                // Not possible
                log.Error("Exception in UpdateACDStatusDataTable (displaying unfiltered table)", ex);
            }

            // Apply sort and publish
            DataView view = statisticsTable.DefaultView;
            // Reuse the sort the user set on the previously published table so a column sort
            // survives each refresh. ToTable keeps only the filtered rows in view order, but the
            // new table's view starts unsorted, so the sort is set on it again below.
            view.Sort = this.ACDStatusDataTable.DefaultView.Sort;
            this.ACDStatusDataTable = view.ToTable();
            this.ACDStatusDataTable.DefaultView.Sort = view.Sort;

            // Update the label
            this.LastUpdate = "ACD Status - " + DateTime.Now.ToString();
            log.Debug("---UpdateACDStatusDataTable");
        }

        // Selection changed in the ACD Status grid
        private void dgACDStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clear the selection
            if (dgACDStatus.SelectedItem != null)
                dgACDStatus.SelectedItem = null;
        }

        // Refresh the grid with show only my skills
        private void chkShowOnlyMySkills_Click(object sender, RoutedEventArgs e)
        {
            // A null checkbox state counts as unchecked. Saving the value in Options lets the
            // constructor restore it the next time the pane is created.
            _showOnlyMySkills = chkShowOnlyMySkills.IsChecked ?? false;
            _softphoneViewModel.Module.Options.ShowOnlyMySkills = _showOnlyMySkills;
            UpdateACDStatusDataTable();
        }
        #endregion

        #region Agent State

        // Public property for binding statistics data into the AgentState grid
        public DataTable AgentState
        {
            get
            {
                // The table is created on first access so the grid binding never receives null.
                if (_agentState == null)
                    _agentState = new DataTable();
                return _agentState;
            }
            set
            {
                _agentState = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("AgentState"));
                }
            }
        }

        // Notification that the AgentState statistics were received
        private void AgentState_StatisticsReceived(object sender, EventArgs e)
        {
            ApplyAgentStateFilters();
        }

        // Notification that the AgentState statistics were updated
        private void AgentState_StatisticsUpdateReceived(object sender, EventArgs e)
        {
            ApplyAgentStateFilters();
        }

        // Apply the Search and Hide Logged Out filters on the AgentState statistics
        private void tbxSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.ApplyAgentStateFilters();
        }

        private void ApplyAgentStateFilters()
        {
            try
            {
                // First make a copy of the original data
                DataTable statisticsTable = _statisticsViewModel.AgentState.StatisticsDataTable.Copy();

                string filter = "";
                if (_hideLoggedOutAgents == true)
                {
                    // The pattern has no wildcards, so this drops only rows whose State is exactly
                    // 'Logged Out'.
                    filter = "[State] NOT LIKE 'Logged Out'";
                }
                if (tbxSearch.Text.Length > 0)
                {
                    if (filter.Length > 0)
                        filter += " AND ";
                    // Search words are split on single spaces and each word must appear somewhere
                    // in the full name. For example, "ann lee" gives [Full Name] LIKE '%ann%' AND
                    // [Full Name] LIKE '%lee%'. The loop stops at the first empty word, so with
                    // "ann  lee" (two spaces) only "ann" is used. A leading space makes the first
                    // word empty, which gives '%%' and matches every non-null name.
                    string[] names = tbxSearch.Text.Split(" ".ToCharArray());
                    filter = filter + "[Full Name] LIKE '%" + EscapeLikeValue(names[0]) + "%'";
                    for (int i = 1; i < names.Length && names[i].Length > 0; i++)
                    {
                        filter = filter + " AND [Full Name] LIKE '%" + EscapeLikeValue(names[i]) + "%'";
                    }
                }

                // Clear any earlier filter first. With neither the search text nor the checkbox
                // set, every agent is shown.
                statisticsTable.DefaultView.RowFilter = null;
                if (filter.Length > 0)
                    statisticsTable.DefaultView.RowFilter = filter;

                // Apply sort and publish
                DataView view = statisticsTable.DefaultView;
                // Carry the user's column sort over from the previously published table. ToTable
                // copies only the rows that pass the filter, in sorted order, and the sort is set
                // again on the new table's view so the next refresh can read it back.
                view.Sort = this.AgentState.DefaultView.Sort;
                this.AgentState = view.ToTable();
                this.AgentState.DefaultView.Sort = view.Sort;

                // Update the label
                this.LastUpdate = "Agent State - " + DateTime.Now.ToString();
            }
            catch (Exception ex)
            {
                // Any failure while filtering leaves the previously published table and label
                // unchanged.
                log.Error("ApplyAgentStateFilters Exception", ex);
            }
        }

        // Selection changed in the Agent State grid
        private void dgAgentState_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clear the selection
            if (dgAgentState.SelectedItem != null)
                dgAgentState.SelectedItem = null;
        }

        // Refresh the grid with hide logged out agents
        private void chkHideLoggedOutAgents_Click(object sender, RoutedEventArgs e)
        {
            // A null checkbox state counts as unchecked. The choice is saved to Options and
            // restored by the constructor.
            _hideLoggedOutAgents = chkHideLoggedOutAgents.IsChecked ?? false;
            _softphoneViewModel.Module.Options.HideLoggedOutAgents = _hideLoggedOutAgents;
            ApplyAgentStateFilters();
        }
        #endregion

        #region Agent Statistics

        // Public property for binding statistics data into the AgentStatistics grid
        public DataTable AgentStatisticsDataTable
        {
            get
            {
                return _AgentStatisticsDataTable;
            }
            set
            {
                _AgentStatisticsDataTable = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("AgentStatisticsDataTable"));
                }
            }
        }

        // Notification that the Agent Statistics were updated
        private void AgentStatistics_StatisticsUpdateReceived(object sender, EventArgs e)
        {
            log.Debug("Agent Statistics received");

            // refresh
            UpdateAgentStatisticsDataTable();
        }

        // Notification that the Agent Statistics were received so we can hook up to updates
        private void AgentStatistics_StatisticsReceived(object sender, EventArgs e)
        {
            log.Debug("Agent Statistics update received");

            // refresh
            UpdateAgentStatisticsDataTable();
        }

        // Update the Agent Statistics datatable
        private void UpdateAgentStatisticsDataTable()
        {
            log.Debug("+++UpdateAgentStatisticsDataTable");
            // First make a copy of the original data
            DataTable statisticsTable = _statisticsViewModel.AgentStatistics.StatisticsDataTable.Copy();

            // agent filter
            try
            {
                // Keep only the row for the logged-in agent's own username.
                statisticsTable.DefaultView.RowFilter = "[Username] = '" + EscapeFilterValue(_softphoneViewModel.AgentInfo.name) + "'";
            }
            catch (Exception ex)
            {
                // Not possible
                log.Error("Exception in filtering UpdateAgentStatisticsDataTable (displaying no statistics)", ex);
                // On a filter error, return before publishing, so the grid keeps whatever table it
                // showed before.
                return;
            }
            // The whole copy is published and the grid shows it through its DefaultView, which
            // carries the RowFilter set above.
            this.AgentStatisticsDataTable = statisticsTable;

            // Update the label
            this.LastUpdate = "Agent Statistics - " + DateTime.Now.ToString();
            log.Debug("---UpdateAgentStatisticsDataTable");
        }
        #endregion
    }
}
