// Stand-in for the CRM agent desktop (the host) as the add-ins see it: the global context it hands
// them (the signed-in account, the address of the CRM's Connect web service and the credentials for
// it, a log), and the automation context, which records the records it is asked to open, create or
// report on, keeps the editors opened, and holds the workspace in front (which a test sets). A
// workspace holds its record; a test saves and closes it, raising the events the host raises then.
// Records raise PropertyChanged when a field is set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;

namespace Stubs.RightNowHost
{
    public class HostContext : IGlobalContext
    {
        public HostContext()
        {
            Automation = new HostAutomation();
            Log = new List<string>();
        }

        public HostAutomation Automation { get; private set; }
        public IAutomationContext AutomationContext { get { return Automation; } }
        public int AccountId { get; set; }
        public string ConnectUrl { get; set; }
        public NetworkCredential ConnectCredentials { get; set; }
        public List<string> Log { get; private set; }

        public void LogMessage(string message)
        {
            lock (Log)
                Log.Add(message);
        }
    }

    public class HostAutomation : IAutomationContext
    {
        private readonly Dictionary<string, IContentPaneControl> _editors = new Dictionary<string, IContentPaneControl>();

        public HostAutomation()
        {
            Opened = new List<KeyValuePair<WorkspaceRecordType, long>>();
            Created = new List<HostWorkspace>();
            Reports = new List<KeyValuePair<int, IList<IReportFilter2>>>();
        }

        /// <summary>The records asked to be opened for editing, by type and id, oldest first.</summary>
        public List<KeyValuePair<WorkspaceRecordType, long>> Opened { get; private set; }
        /// <summary>The workspaces of new records, oldest first.</summary>
        public List<HostWorkspace> Created { get; private set; }
        /// <summary>The reports run, by id with their filters, oldest first.</summary>
        public List<KeyValuePair<int, IList<IReportFilter2>>> Reports { get; private set; }

        public IRecordContext CurrentWorkspace { get; set; }

        public event EventHandler<EditorTabChangedEventArgs> CurrentEditorTabChanged;

        public void OpenEditor(IContentPaneControl editor)
        {
            _editors[editor.UniqueID] = editor;
        }

        public bool IsEditorOpen(string uniqueId)
        {
            return _editors.ContainsKey(uniqueId);
        }

        public void FindAndFocus(string uniqueId)
        {
        }

        public void CloseEditor(string uniqueId)
        {
            _editors.Remove(uniqueId);
        }

        public void EditWorkspaceRecord(WorkspaceRecordType type, long id)
        {
            lock (Opened)
                Opened.Add(new KeyValuePair<WorkspaceRecordType, long>(type, id));
        }

        /// <summary>A new contact's workspace (the only kind the add-ins create), in front.</summary>
        public IRecordContext CreateWorkspaceRecord(WorkspaceRecordType type)
        {
            HostWorkspace workspace = new HostWorkspace(type, new HostContact());
            lock (Created)
                Created.Add(workspace);
            CurrentWorkspace = workspace;
            return workspace;
        }

        public void RunReport(int reportId, IList<IReportFilter2> filters)
        {
            lock (Reports)
                Reports.Add(new KeyValuePair<int, IList<IReportFilter2>>(reportId, filters));
        }
    }

    public class HostWorkspace : IRecordContext
    {
        public HostWorkspace(WorkspaceRecordType type, IWorkspaceRecord record)
        {
            WorkspaceType = type;
            Record = record;
        }

        public WorkspaceRecordType WorkspaceType { get; private set; }
        public IWorkspaceRecord Record { get; private set; }

        public event EventHandler DataLoaded;
        public event CancelEventHandler Saving;
        public event EventHandler Saved;
        public event CancelEventHandler Closing;

        public IWorkspaceRecord GetWorkspaceRecord(WorkspaceRecordType type)
        {
            return type == WorkspaceType ? Record : null;
        }

        /// <summary>The record loads after the workspace opened: DataLoaded is raised.</summary>
        public void Load(IWorkspaceRecord record)
        {
            Record = record;
            if (DataLoaded != null)
                DataLoaded(this, EventArgs.Empty);
        }

        /// <summary>Saves unless a Saving handler cancels; true when saved.</summary>
        public bool Save()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (Saving != null)
                Saving(this, e);
            if (!e.Cancel && Saved != null)
                Saved(this, EventArgs.Empty);
            return !e.Cancel;
        }

        /// <summary>Closes unless a Closing handler cancels; true when closed.</summary>
        public bool Close()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (Closing != null)
                Closing(this, e);
            return !e.Cancel;
        }
    }

    public abstract class HostRecord : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, string name)
        {
            field = value;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    public class HostContact : HostRecord, IContact
    {
        private string _phHome, _phOffice, _phMobile, _phAsst, _phFax;

        public string PhHome { get { return _phHome; } set { Set(ref _phHome, value, "PhHome"); } }
        public string PhOffice { get { return _phOffice; } set { Set(ref _phOffice, value, "PhOffice"); } }
        public string PhMobile { get { return _phMobile; } set { Set(ref _phMobile, value, "PhMobile"); } }
        public string PhAsst { get { return _phAsst; } set { Set(ref _phAsst, value, "PhAsst"); } }
        public string PhFax { get { return _phFax; } set { Set(ref _phFax, value, "PhFax"); } }
    }

    public class HostIncident : HostRecord, IIncident
    {
        private int? _dispositionId, _queueId;

        public HostIncident(int id)
        {
            ID = id;
            Status = new HostIncidentStatus();
            Assigned = new HostIncidentAssigned();
        }

        public int ID { get; private set; }
        public HostIncidentStatus Status { get; private set; }
        public HostIncidentAssigned Assigned { get; private set; }
        IIncidentStatus IIncident.Status { get { return Status; } }
        IIncidentAssigned IIncident.Assigned { get { return Assigned; } }
        public int? DispositionID { get { return _dispositionId; } set { Set(ref _dispositionId, value, "DispositionID"); } }
        public int? QueueID { get { return _queueId; } set { Set(ref _queueId, value, "QueueID"); } }
    }

    public class HostIncidentStatus : HostRecord, IIncidentStatus
    {
        private int _statusId;

        public int StatusID { get { return _statusId; } set { Set(ref _statusId, value, "StatusID"); } }
    }

    public class HostIncidentAssigned : HostRecord, IIncidentAssigned
    {
        private int? _acctId;

        public int? AcctID { get { return _acctId; } set { Set(ref _acctId, value, "AcctID"); } }
    }

    public class HostChat : HostRecord, IChat
    {
        public HostChat(long id)
        {
            ID = id;
        }

        public long ID { get; private set; }
    }
}
