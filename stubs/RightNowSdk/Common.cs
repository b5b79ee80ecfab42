// Stand-in for the CRM agent desktop's add-in SDK, namespace RightNow.AddIns.Common: the enums the
// add-ins (Quavanor.RightNow.Cti) name from it. Only the values the callers use; Unspecified is the
// default that a failed Enum.TryParse of a table name yields.
namespace RightNow.AddIns.Common
{
	public enum WorkspaceRecordType
	{
		Unspecified = 0,
		Contact,
		Incident,
		SfChatTranscript
	}

	public enum DockingType
	{
		HorizontalDock
	}
}
