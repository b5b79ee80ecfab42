// Stand-in for the CRM agent desktop's add-in SDK, namespace RightNow.AddIns.AddInViews: the contracts
// through which the host loads the add-ins (Quavanor.RightNow.Cti, and the installer's proxies) and
// hands them its global context (with the address of the CRM's Connect web service and the agent's
// credentials for it), workspaces, records and chat session. Only the members the add-ins call or
// implement; the host's own side of them is not rebuilt here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows;
using System.Windows.Forms;
using RightNow.AddIns.Common;

namespace RightNow.AddIns.AddInViews
{
	/// <summary>Marks a class as an add-in for the host to find and load.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class AddInAttribute : Attribute
	{
		public AddInAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
		public string Publisher { get; set; }
		public string Version { get; set; }
	}

	/// <summary>Marks a property of an add-in whose value the host sets from the server's configuration.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ServerConfigPropertyAttribute : Attribute
	{
		public string DefaultValue { get; set; }
	}

	// --- add-in contracts

	public interface IAddInBase
	{
		bool Initialize(IGlobalContext context);
	}

	public interface IAddInControl
	{
		Control GetControl();
	}

	public interface IFactoryBase
	{
		Image Image16 { get; }
		string Text { get; }
		string Tooltip { get; }
	}

	public interface IFrameworkElementAddIn
	{
		FrameworkElement GetFrameworkElement();
	}

	public interface IGlobalDockWindowControl : IAddInBase, IAddInControl
	{
		string GroupName { get; }
		int Order { get; }
		Keys Shortcut { get; }
		void SetGDWContext(IGDWContext context);
		void ShortcutActivated();
	}

	public interface IStatusBarItem : IAddInBase, IAddInControl
	{
	}

	public interface INavigationSectionFactory2 : IFactoryBase, IAddInBase
	{
		INavigationSection2 CreateControl(bool inDesignMode);
	}

	public interface INavigationSection2 : IAddInControl
	{
		string HeaderText { get; }
	}

	public interface IWorkspaceComponentFactory2 : IFactoryBase, IAddInBase
	{
		IWorkspaceComponent2 CreateControl(bool inDesignMode, IRecordContext context);
	}

	public interface IWorkspaceComponent2 : IAddInControl
	{
		bool ReadOnly { get; set; }
		void RuleActionInvoked(string actionName);
		string RuleConditionInvoked(string conditionName);
	}

	public interface IChatAutomationClient : IAddInBase
	{
		IChatSession ChatSession { set; }
	}

	public interface IEventLogin : IAddInBase
	{
	}

	public interface IEventConsoleOpen : IAddInBase
	{
	}

	public interface IEventLogout : IAddInBase
	{
		void Notify();
	}

	public interface IEventConsoleClose : IAddInBase
	{
		void Notify(CloseReason reason);
	}

	// --- what the host hands in

	public interface IGlobalContext
	{
		void LogMessage(string message);
		IAutomationContext AutomationContext { get; }
		int AccountId { get; }
		/// <summary>The address of the CRM's Connect web service the add-ins query.</summary>
		string ConnectUrl { get; }
		/// <summary>The signed-in agent's credentials for that service.</summary>
		NetworkCredential ConnectCredentials { get; }
	}

	public interface IAutomationContext
	{
		IRecordContext CurrentWorkspace { get; }
		event EventHandler<EditorTabChangedEventArgs> CurrentEditorTabChanged;
		void OpenEditor(IContentPaneControl editor);
		bool IsEditorOpen(string uniqueId);
		void FindAndFocus(string uniqueId);
		void CloseEditor(string uniqueId);
		void EditWorkspaceRecord(WorkspaceRecordType type, long id);
		IRecordContext CreateWorkspaceRecord(WorkspaceRecordType type);
		void RunReport(int reportId, IList<IReportFilter2> filters);
	}

	public class EditorTabChangedEventArgs : EventArgs
	{
		public EditorTabChangedEventArgs(string oldTabIdentifier, string newTabIdentifier)
		{
			OldTabIdentifier = oldTabIdentifier;
			NewTabIdentifier = newTabIdentifier;
		}

		public string OldTabIdentifier { get; private set; }
		public string NewTabIdentifier { get; private set; }
	}

	public interface IGDWContext
	{
		DockingType Docking { set; }
		string Title { set; }
		void ResizeGDW();
	}

	public interface IRecordContext
	{
		IWorkspaceRecord GetWorkspaceRecord(WorkspaceRecordType type);
		WorkspaceRecordType WorkspaceType { get; }
		event EventHandler DataLoaded;
		event CancelEventHandler Saving;
		event EventHandler Saved;
		event CancelEventHandler Closing;
	}

	// --- records

	public interface IWorkspaceRecord : INotifyPropertyChanged
	{
	}

	public interface IContact : IWorkspaceRecord
	{
		string PhHome { get; set; }
		string PhOffice { get; set; }
		string PhMobile { get; set; }
		string PhAsst { get; set; }
		string PhFax { get; set; }
	}

	public interface IIncident : IWorkspaceRecord
	{
		int ID { get; }
		IIncidentStatus Status { get; }
		IIncidentAssigned Assigned { get; }
		int? DispositionID { get; }
		int? QueueID { get; }
	}

	public interface IIncidentStatus : INotifyPropertyChanged
	{
		int StatusID { get; }
	}

	public interface IIncidentAssigned : INotifyPropertyChanged
	{
		int? AcctID { get; }
	}

	public interface IChat : IWorkspaceRecord
	{
		long ID { get; }
	}

	public interface IGenericObject : INotifyPropertyChanged
	{
		IList<IGenericField> GenericFields { get; }
		int Id { get; }
		IGenericObjectType ObjectType { get; }
	}

	public interface IGenericField
	{
	}

	public interface IGenericObjectType
	{
		string NameSpace { get; }
		string TypeName { get; }
	}

	// --- reports

	public interface IReportFilter2
	{
		string Expression { get; set; }
		ReportFilterOperatorType OperatorType { get; set; }
		string Value { get; set; }
	}

	public enum ReportFilterOperatorType
	{
		Contains
	}

	// --- editors (content panes) and their ribbon

	public interface IContentPaneControl : IAddInControl
	{
		bool BeforeClose();
		void Closed();
		Image Image16 { get; }
		string Text { get; }
		IList<IEditorRibbonButton> RibbonButtons { get; }
		string UniqueID { get; }
	}

	public interface IEditorRibbonButton
	{
		string GroupName { get; }
		Image Image16 { get; }
		Image Image32 { get; }
		string KeyTips { get; }
		Keys Shortcut { get; }
		string Text { get; }
		string Tooltip { get; }
		void Click();
	}

	// --- chat

	public interface IChatSession
	{
		event EventHandler<ChatEngagementAssignmentEventArgs> EngagementAssignmentEvent;
		event EventHandler<ChatEngagementRemovedEventArgs> EngagementRemovedEvent;
		event EventHandler<ChatSessionStatusEventArgs> SessionStatusEvent;
		event EventHandler<ChatSystemErrorEventArgs> SystemErrorEvent;
		IEnumerable<IChatAgentStatus> EnumerateAgentStatuses();
		void SetAgentStatus(ChatActivityState state, int statusId);
		void Login(bool force);
		void Logoff(bool force);
		void Conclude(long engagementId);
		void Release(long engagementId);
	}

	public interface IChatAgentStatus
	{
		ChatActivityState StatusType { get; }
		int StatusId { get; }
	}

	public enum ChatActivityState
	{
		Available,
		Unavailable
	}

	public class ChatSessionStatusEventArgs : EventArgs
	{
		public ChatSessionStatusEventArgs(long clientId, bool loggedIn, ChatActivityState statusType)
		{
			ClientId = clientId;
			LoggedIn = loggedIn;
			StatusType = statusType;
		}

		public long ClientId { get; private set; }
		public bool LoggedIn { get; private set; }
		public ChatActivityState StatusType { get; private set; }
	}

	public class ChatEngagementAssignmentEventArgs : EventArgs
	{
		public ChatEngagementAssignmentEventArgs(long engagementId)
		{
			EngagementId = engagementId;
		}

		public long EngagementId { get; private set; }
	}

	public class ChatEngagementRemovedEventArgs : EventArgs
	{
		public ChatEngagementRemovedEventArgs(long engagementId)
		{
			EngagementId = engagementId;
		}

		public long EngagementId { get; private set; }
	}

	public class ChatSystemErrorEventArgs : EventArgs
	{
	}
}
