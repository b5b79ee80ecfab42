/*
 * Opens and closes a per-call editor tab in the host application, found by an ID built from the
 * current call's session ID. Both methods share the _currentCallTab field: creation reuses it
 * unless it is null or disposed, and deletion clears it in a finally block, even when closing
 * throws. If creation fails, the error is logged and the field is reset to null, so the next call
 * builds a fresh host.
 */
using Quavanor.RightNow.Cti.UI;
using System;
using System.Windows;
using BelteRen.Model;
using Five9CommonLib;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        private void CreateRightNowCallTab()
        {
            try
            {
                // A disposed host is replaced rather than reused, since it cannot be shown again.
                if (_currentCallTab == null || _currentCallTab.IsDisposed)
                {
                    log.Info("Create new call content tab");

                    _currentCallTab = new CallContentPaneElementHost();
                }

                // The editor is looked up by the session-derived ID rather than by the host
                // object, so an open editor for this call is focused instead of being opened a
                // second time.
                if (Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.IsEditorOpen(CallContentPaneElementHost.UniqueIdForCall(_softphoneViewModel.Module.Call.CallInfo.callSessionId)))
                {
                    log.Info("Re-displaying call content tab");

                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.FindAndFocus(CallContentPaneElementHost.UniqueIdForCall(_softphoneViewModel.Module.Call.CallInfo.callSessionId));
                }
                else
                {
                    log.Info("Displaying call content tab");

                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.OpenEditor(_currentCallTab);
                }
            }
            catch (Exception e)
            {
                log.Error("Unable to create call content tab", e);

                _currentCallTab = null;
            }
        }

        private void DeleteRightNowCallTab()
        {
            try
            {
                log.Info("Delete existing call content tab: " + (_currentCallTab == null ? "null" : _currentCallTab.UniqueID));
                // The editor is closed only when the host is live and the editor for this call is
                // still open. In every other case nothing is closed, but the field is still
                // cleared in the finally block.
                if (_currentCallTab != null && !_currentCallTab.IsDisposed && Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.IsEditorOpen(CallContentPaneElementHost.UniqueIdForCall(_softphoneViewModel.Module.Call.CallInfo.callSessionId)))
                {
                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CloseEditor(CallContentPaneElementHost.UniqueIdForCall(_softphoneViewModel.Module.Call.CallInfo.callSessionId));
                }
            }
            catch (Exception e)
            {
                log.Error("Unable to delete call tab", e);
            }
            finally
            {
                _currentCallTab = null;
            }
        }
    }
}
