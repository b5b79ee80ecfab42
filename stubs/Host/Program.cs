// Stand-in for the CRM agent desktop (the host), and the start: it does the host's part for the add-ins
// and no more. It places the build output where the installer add-ins look for the add-in (the
// update folder: ualFinished holding the version, the assemblies in that version's folder), starts the
// stand-ins of the agent adapter, the Connect web service, the statistics gateway and the chat/text
// server on this machine where the settings point (or leaves them to servers already there), creates the
// WPF application the add-ins dispatch on and a main window, creates the installer's [AddIn] classes and
// initializes them with its global context (the login and console-open events among them), sets their
// server configuration, hands the chat add-in its chat session, shows the controls they return, opens
// the editors they ask for, and raises console close and logout when the window closes. Its records are
// plain field bags kept in memory, opened, created and saved from the window (a saved contact or incident
// also goes to the Connect stand-in); a report shows only its filters.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel.Configuration;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BelteRen.LanvoVio;
using Quavanor.RightNow.Installer.RightNow.AddIns;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;
using Stubs.AgentAdapter;
using Stubs.ChatServer;
using Stubs.RightNowConnect;
using Stubs.Supervisor;

namespace Stubs.Host
{
    static class Program
    {
        /// <summary>The Connect stand-in that the host's saved contacts and incidents go to; null when none was started.</summary>
        static ConnectStandIn Crm;

        [STAThread]
        static void Main()
        {
            PlaceBuildOutput();
            using (AgentAdapterStandIn adapter = StartAgentAdapter())
            using (Servers servers = StartServers())
                Run();
        }

        /// <summary>Copies the build output into the update folder the installer reads, as a finished update.</summary>
        static void PlaceBuildOutput()
        {
            string ual = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Quavanor\\UAL\\";
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string folder = ual + "Quavanor.RightNow.Cti-" + version + ".jar";
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
            File.WriteAllText(ual + "ualFinished", version);
        }

        /// <summary>
        /// Starts the agent-adapter stand-in where the agentPort endpoint points, if the settings say so,
        /// with the one agent the settings describe.
        /// </summary>
        static AgentAdapterStandIn StartAgentAdapter()
        {
            if (!bool.Parse(Setting("StartAgentAdapterStandIn")))
                return null;
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            var adapter = new AgentAdapterStandIn(Root(client.Endpoints[0].Address.ToString()))
            {
                Version = "2.1",
                Status = new agentBridgeStatus(),
                UserName = Setting("AgentUserName"),
                Password = Setting("AgentPassword"),
                Self = new userInfo { id = 1, name = Setting("AgentUserName") },
                Details = new userDetails { domain = Setting("AgentDomain") },
                Permissions = new agentPermission()
            };
            adapter.Agents[1] = new agentInfo { name = Setting("AgentName") };
            foreach (string permission in List("AgentPermissions"))
                typeof(agentPermission).GetProperty(permission).SetValue(adapter.Permissions, true, null);
            adapter.Skills.AddRange(List("AgentSkills").Select((name, i) => new skillInfo { skillId = i + 1, name = name }));
            adapter.LogoutReasonCodes.AddRange(List("LogoutReasonCodes").Select((name, i) => new reasonCodeValue { id = i + 1, name = name }));
            adapter.NotReadyReasonCodes.AddRange(List("NotReadyReasonCodes").Select((name, i) => new reasonCodeValue { id = i + 1, name = name }));
            return adapter;
        }

        /// <summary>
        /// Starts the stand-ins of the Connect web service, the statistics gateway and the chat/text
        /// server at the addresses their settings name, if the settings say so.
        /// </summary>
        static Servers StartServers()
        {
            if (!bool.Parse(Setting("StartServerStandIns")))
                return null;
            Crm = new ConnectStandIn(Root(Setting("ConnectUrl"))) { UserName = Setting("ConnectUser"), Password = Setting("ConnectPassword") };
            var gateway = new StatProxyService(Root(Setting("F9SG_Url")));
            gateway.Board.Define("AGENT_STATE", "Username", "State");
            gateway.Board.Define("ACD_STATUS", "Skill Name", "Calls In Queue");
            gateway.Board.Define("AGENT_STATISTICS", "Username", "Total Calls");
            gateway.Board.Put("AGENT_STATE", Setting("AgentName"), "Logged Out");
            gateway.Board.Put("AGENT_STATISTICS", Setting("AgentName"), "0");
            foreach (string skill in List("AgentSkills"))
                gateway.Board.Put("ACD_STATUS", skill, "0");
            var chat = new ChatServerStandIn(new Uri(Setting("SccWebSocketURL")).Port);
            chat.Agents[Setting("AgentName")] = Setting("AgentPassword");
            return new Servers { Crm, gateway, chat };
        }

        /// <summary>The stand-ins of the servers, stopped together.</summary>
        class Servers : List<IDisposable>, IDisposable
        {
            public void Dispose()
            {
                ForEach(server => server.Dispose());
            }
        }

        /// <summary>
        /// Hands a saved contact or incident to the Connect stand-in, a contact with its phones as
        /// Phones.Number and, in digits only, Phones.RawNumber, as the screen pop searches them.
        /// </summary>
        public static void Store(Record record)
        {
            if (Crm == null || record.Type != WorkspaceRecordType.Contact && record.Type != WorkspaceRecordType.Incident)
                return;
            var fields = new List<string>();
            foreach (string phone in new[] { record.PhHome, record.PhOffice, record.PhMobile, record.PhAsst, record.PhFax }.Where(p => !String.IsNullOrEmpty(p)))
                fields.AddRange(new[] { "Phones.Number", phone, "Phones.RawNumber", Regex.Replace(phone, "[^0-9]", "") });
            lock (Crm.Records)
                Crm.Records.RemoveAll(r => r.Table == record.Type.ToString() && r.Id == record.ID);
            Crm.Add(record.Type.ToString(), record.ID, fields.ToArray());
        }

        static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>A setting's comma-separated values.</summary>
        static IEnumerable<string> List(string key)
        {
            return Setting(key).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(value => value.Trim());
        }

        /// <summary>The root of an address, where a stand-in answers whatever path the add-in asks.</summary>
        static string Root(string address)
        {
            return new Uri(address).GetLeftPart(UriPartial.Authority) + "/";
        }

        /// <summary>The add-ins dispatch on the WPF application; the window runs in the WinForms loop, which pumps its dispatcher too.</summary>
        static void Run()
        {
            new System.Windows.Application { ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown };
            Application.Run(new Desktop());
        }
    }

    /// <summary>The main window, and the global, automation and dock-window contexts the add-ins are handed.</summary>
    class Desktop : Form, IGlobalContext, IAutomationContext, IGDWContext
    {
        private readonly List<IAddInBase> _addIns = new List<IAddInBase>();
        private readonly ChatSession _chat = new ChatSession();
        private readonly Dictionary<string, Dictionary<string, object>> _saved = new Dictionary<string, Dictionary<string, object>>();
        private readonly GroupBox _dock = new GroupBox { Dock = DockStyle.Top };
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolStripComboBox _type = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ToolStripTextBox _id = new ToolStripTextBox();
        private string _tab;

        public Desktop()
        {
            Text = "CRM desktop (stand-in)";
            Size = new System.Drawing.Size(1200, 800);
            _type.Items.AddRange(Enum.GetNames(typeof(WorkspaceRecordType)));
            _type.SelectedIndex = (int)WorkspaceRecordType.Contact;
            var bar = new ToolStrip();
            bar.Items.AddRange(new ToolStripItem[] {
                _type, _id,
                new ToolStripButton("Open", null, (s, e) => EditWorkspaceRecord(SelectedType, long.Parse(_id.Text))),
                new ToolStripButton("New", null, (s, e) => CreateWorkspaceRecord(SelectedType)),
                new ToolStripButton("Save", null, (s, e) => { if (CurrentWorkspace != null) ((Workspace)CurrentWorkspace).Save(); }),
                new ToolStripButton("Close", null, (s, e) => { if (_tabs.SelectedTab != null) CloseEditor(_tabs.SelectedTab.Name); }) });
            _tabs.SelectedIndexChanged += Selected;
            Controls.Add(_tabs);
            Controls.Add(bar);
            Controls.Add(_dock);
            Load += (s, e) => LoadAddIns();
            FormClosing += ConsoleClose;
        }

        private WorkspaceRecordType SelectedType { get { return (WorkspaceRecordType)_type.SelectedIndex; } }

        /// <summary>
        /// Creates the installer's add-ins and initializes them (the login and console-open events among
        /// them), then sets their server configuration, hands the chat add-in the chat session and shows
        /// their controls.
        /// </summary>
        private void LoadAddIns()
        {
            foreach (Type type in typeof(Five9ExtensionBarAddIn).Assembly.GetTypes().Where(t => t.IsDefined(typeof(AddInAttribute), false)))
            {
                var addIn = (IAddInBase)Activator.CreateInstance(type);
                if (addIn.Initialize(this))
                    _addIns.Add(addIn);
            }
            foreach (IAddInBase addIn in _addIns)
            {
                Configure(addIn);
                if (addIn is IChatAutomationClient)
                    ((IChatAutomationClient)addIn).ChatSession = _chat;
                if (addIn is IGlobalDockWindowControl)
                {
                    ((IGlobalDockWindowControl)addIn).SetGDWContext(this);
                    _dock.Controls.Add(Fill(((IGlobalDockWindowControl)addIn).GetControl()));
                    ResizeGDW();
                }
                if (addIn is IStatusBarItem)
                {
                    Control status = ((IStatusBarItem)addIn).GetControl();
                    status.Dock = DockStyle.Bottom;
                    Controls.Add(status);
                }
                if (addIn is INavigationSectionFactory2)
                {
                    INavigationSection2 section = ((INavigationSectionFactory2)addIn).CreateControl(false);
                    var box = new GroupBox { Text = section.HeaderText, Dock = DockStyle.Left, Width = 220 };
                    box.Controls.Add(Fill(section.GetControl()));
                    Controls.Add(box);
                }
            }
        }

        /// <summary>Sets each server configuration property to the setting of its name, else to its default.</summary>
        private static void Configure(IAddInBase addIn)
        {
            foreach (PropertyInfo property in addIn.GetType().GetProperties())
                foreach (ServerConfigPropertyAttribute config in property.GetCustomAttributes(typeof(ServerConfigPropertyAttribute), false))
                    property.SetValue(addIn, Convert.ChangeType(ConfigurationManager.AppSettings[property.Name] ?? config.DefaultValue, property.PropertyType, CultureInfo.InvariantCulture), null);
        }

        private void ConsoleClose(object sender, FormClosingEventArgs e)
        {
            foreach (IEventConsoleClose close in _addIns.OfType<IEventConsoleClose>())
                close.Notify(e.CloseReason);
            foreach (IEventLogout logout in _addIns.OfType<IEventLogout>())
                logout.Notify();
        }

        private static Control Fill(Control control)
        {
            control.Dock = DockStyle.Fill;
            return control;
        }

        private void Open(TabPage tab)
        {
            _tabs.TabPages.Add(tab);
            _tabs.SelectedTab = tab;
            if (tab is Workspace)
                ((Workspace)tab).Loaded();
        }

        private void Selected(object sender, EventArgs e)
        {
            string old = _tab;
            _tab = _tabs.SelectedTab == null ? null : _tabs.SelectedTab.Name;
            var changed = CurrentEditorTabChanged;
            if (changed != null)
                changed(this, new EditorTabChangedEventArgs(old, _tab));
        }

        // --- IGlobalContext

        public void LogMessage(string message)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + message);
        }

        public IAutomationContext AutomationContext { get { return this; } }

        public int AccountId { get { return int.Parse(ConfigurationManager.AppSettings["AccountId"]); } }

        public string ConnectUrl { get { return ConfigurationManager.AppSettings["ConnectUrl"]; } }

        public System.Net.NetworkCredential ConnectCredentials
        {
            get { return new System.Net.NetworkCredential(ConfigurationManager.AppSettings["ConnectUser"], ConfigurationManager.AppSettings["ConnectPassword"]); }
        }

        // --- IGDWContext: the media bar's group at the top of the window

        public DockingType Docking { set { } } // horizontal, the one docking there is: the group is docked at the top

        public string Title { set { _dock.Text = value; } }

        public void ResizeGDW()
        {
            if (_dock.Controls.Count > 0)
                _dock.Height += _dock.Controls[0].PreferredSize.Height - _dock.DisplayRectangle.Height;
        }

        // --- IAutomationContext: editors and records are tabs, named by their identifier

        public IRecordContext CurrentWorkspace { get { return _tabs.SelectedTab as Workspace; } }

        public event EventHandler<EditorTabChangedEventArgs> CurrentEditorTabChanged;

        public void OpenEditor(IContentPaneControl editor)
        {
            var tab = new TabPage(editor.Text) { Name = editor.UniqueID, Tag = editor };
            tab.Controls.Add(Fill(editor.GetControl()));
            var ribbon = new ToolStrip();
            foreach (IEditorRibbonButton button in editor.RibbonButtons)
                ribbon.Items.Add(new ToolStripButton(button.Text, button.Image16, (s, e) => button.Click()) { ToolTipText = button.Tooltip });
            tab.Controls.Add(ribbon);
            Open(tab);
        }

        public bool IsEditorOpen(string uniqueId)
        {
            return _tabs.TabPages.ContainsKey(uniqueId);
        }

        public void FindAndFocus(string uniqueId)
        {
            _tabs.SelectTab(uniqueId);
        }

        public void CloseEditor(string uniqueId)
        {
            TabPage tab = _tabs.TabPages[uniqueId];
            var editor = tab.Tag as IContentPaneControl;
            if (tab is Workspace && !((Workspace)tab).Close() || editor != null && !editor.BeforeClose())
                return;
            _tabs.TabPages.Remove(tab);
            if (editor != null)
                editor.Closed();
        }

        public void EditWorkspaceRecord(WorkspaceRecordType type, long id)
        {
            string name = Workspace.Id(type, id);
            if (!IsEditorOpen(name))
            {
                Dictionary<string, object> fields;
                _saved.TryGetValue(name, out fields);
                Open(new Workspace(new Record(type, id, fields), _addIns.OfType<IWorkspaceComponentFactory2>(), _saved));
            }
            FindAndFocus(name);
        }

        public IRecordContext CreateWorkspaceRecord(WorkspaceRecordType type)
        {
            long id = 1;
            while (_saved.ContainsKey(Workspace.Id(type, id)) || IsEditorOpen(Workspace.Id(type, id)))
                id++;
            var workspace = new Workspace(new Record(type, id, null), _addIns.OfType<IWorkspaceComponentFactory2>(), _saved);
            Open(workspace);
            return workspace;
        }

        public void RunReport(int reportId, IList<IReportFilter2> filters)
        {
            var tab = new TabPage("Report " + reportId) { Name = "Report" + reportId };
            tab.Controls.Add(Fill(new Label { Text = string.Join(Environment.NewLine, filters.Select(f => f.Expression + " " + f.OperatorType + " " + f.Value)) }));
            Open(tab);
        }
    }

    /// <summary>
    /// A record's tab and the record context the add-ins are handed: the record's fields to edit, and on a
    /// contact the add-ins' workspace controls. Saving keeps a copy of the fields, which opening reads.
    /// </summary>
    class Workspace : TabPage, IRecordContext
    {
        private readonly Record _record;
        private readonly Dictionary<string, Dictionary<string, object>> _saved;

        public Workspace(Record record, IEnumerable<IWorkspaceComponentFactory2> factories, Dictionary<string, Dictionary<string, object>> saved)
        {
            _record = record;
            _saved = saved;
            Name = Id(record.Type, record.ID);
            Text = record.Type + " " + record.ID;
            Controls.Add(new PropertyGrid { SelectedObject = record, Dock = DockStyle.Fill });
            if (record.Type == WorkspaceRecordType.Contact)
                foreach (IWorkspaceComponentFactory2 factory in factories)
                {
                    Control component = factory.CreateControl(false, this).GetControl();
                    component.Dock = DockStyle.Top;
                    Controls.Add(component);
                }
        }

        /// <summary>The tab's identifier: incidents' hold "IId", chats' "ChatId", as the add-ins look for them.</summary>
        public static string Id(WorkspaceRecordType type, long id)
        {
            return (type == WorkspaceRecordType.Incident ? "IId" : type == WorkspaceRecordType.SfChatTranscript ? "ChatId" : type + "Id") + id;
        }

        public event EventHandler DataLoaded;
        public event CancelEventHandler Saving;
        public event EventHandler Saved;
        public event CancelEventHandler Closing;

        public WorkspaceRecordType WorkspaceType { get { return _record.Type; } }

        public IWorkspaceRecord GetWorkspaceRecord(WorkspaceRecordType type)
        {
            return type == _record.Type ? _record : null;
        }

        public void Loaded()
        {
            if (DataLoaded != null)
                DataLoaded(this, EventArgs.Empty);
        }

        public void Save()
        {
            if (Raise(Saving))
                return;
            _saved[Name] = new Dictionary<string, object>(_record.Fields);
            Program.Store(_record);
            if (Saved != null)
                Saved(this, EventArgs.Empty);
        }

        /// <summary>Raises Closing; false if a handler cancels.</summary>
        public bool Close()
        {
            return !Raise(Closing);
        }

        private bool Raise(CancelEventHandler handler)
        {
            var e = new CancelEventArgs();
            if (handler != null)
                handler(this, e);
            return e.Cancel;
        }
    }

    /// <summary>A record, plain: its type, number and the fields the add-ins read and write, each change told.</summary>
    class Record : IContact, IIncident, IIncidentStatus, IIncidentAssigned, IChat
    {
        public Record(WorkspaceRecordType type, long id, Dictionary<string, object> fields)
        {
            Type = type;
            ID = id;
            Fields = fields == null ? new Dictionary<string, object>() : new Dictionary<string, object>(fields);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false)]
        public Dictionary<string, object> Fields { get; private set; }
        public WorkspaceRecordType Type { get; private set; }
        public long ID { get; private set; }
        int IIncident.ID { get { return (int)ID; } }

        public string PhHome { get { return Get<string>(); } set { Set(value); } }
        public string PhOffice { get { return Get<string>(); } set { Set(value); } }
        public string PhMobile { get { return Get<string>(); } set { Set(value); } }
        public string PhAsst { get { return Get<string>(); } set { Set(value); } }
        public string PhFax { get { return Get<string>(); } set { Set(value); } }
        public int StatusID { get { return Get<int>(); } set { Set(value); } }
        public int? AcctID { get { return Get<int?>(); } set { Set(value); } }
        public int? DispositionID { get { return Get<int?>(); } set { Set(value); } }
        public int? QueueID { get { return Get<int?>(); } set { Set(value); } }
        IIncidentStatus IIncident.Status { get { return this; } }
        IIncidentAssigned IIncident.Assigned { get { return this; } }

        private T Get<T>([CallerMemberName] string name = null)
        {
            object value;
            return Fields.TryGetValue(name, out value) ? (T)value : default(T);
        }

        private void Set(object value, [CallerMemberName] string name = null)
        {
            Fields[name] = value;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
