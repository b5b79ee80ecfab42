/*
 * Handles call events from the softphone module by showing modal dialogs and error messages. Error
 * events are matched by their concrete type to pick a message title. For make-call, conference and
 * transfer failures whose cause mentions an invalid phone number, the matching dial command is
 * re-run through the dispatcher so the user can retry. Starting a call first offers a contact
 * number picker when a Contact workspace is open, storing the chosen number in the shared
 * MakeCallInfo before the general make-call dialog appears. Transfer and conference dialogs bind
 * to the same softphone view model.
 */
using log4net;
using System;
using Five9CommonLib;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using BelteRen.LanvoVio;
using BelteRen.Model;
using BelteRen;
using System.Drawing;
using DrawingSize = System.Drawing.Size;
using RightNow.AddIns.AddInViews;
using Quavanor.RightNow.Cti.UI;
using LanvoVio.UI.Views;
using LanvoVio.MediaSelection;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        private void Call_ErrorOccurred(object sender, Five9ModuleEventArgs args)
        {
            // The direct cast throws InvalidCastException if the payload is not an @event, and
            // that exception leaves this handler.
            var ev = (@event)args.Payload;
            // Only the make-call, conference-error and transfer branches set both cause and
            // ShowDialWindow, so callError and conferenceCreateFailed never reopen a window.
            // Starting from a non-null value keeps the later Contains call from failing when no
            // branch matches.
            string cause = "";
            ICommand ShowDialWindow = null;
            if (ev is makeCallFailed)
            {
                var evt = ev as makeCallFailed;
                cause = evt.cause;
                ShowMessageInMainApp(evt.cause, "Make Call Failed", MessageBoxButton.OK, MessageBoxImage.Error);
                // Storing the command now and executing it later through BeginInvoke lets the
                // error message box close before the dial window opens again.
                ShowDialWindow = Five9ApplicationContext.Instance.ApplicationViewModel.Softphone.Module.Call.MakeCallCommand;
            }
            else if (ev is callError)
            {
                var evt = ev as callError;
                ShowMessageInMainApp(evt.cause, "Call Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else if (ev is conferenceCreateFailed)
            {
                var evt = ev as conferenceCreateFailed;
                ShowMessageInMainApp(evt.reason, "Conference Creation Failed", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else if (ev is conferenceError)
            {
                var evt = ev as conferenceError;
                cause = evt.cause;
                ShowMessageInMainApp(evt.cause, "Conference Error", MessageBoxButton.OK, MessageBoxImage.Error);
                ShowDialWindow = Five9ApplicationContext.Instance.ApplicationViewModel.Softphone.Module.Call.ConferenceCommand;
            }
            else if (ev is transferError)
            {
                var evt = ev as transferError;
                cause = evt.cause;
                ShowMessageInMainApp(evt.cause, "Transfer Error", MessageBoxButton.OK, MessageBoxImage.Error);
                ShowDialWindow = Five9ApplicationContext.Instance.ApplicationViewModel.Softphone.Module.Call.TransferCommand;
            }

            // If the error is "Invalid phone number", reopen the dial window of the failed action.
            if (cause.Contains("Invalid phone number") && ShowDialWindow != null)
                Application.Current.Dispatcher.BeginInvoke(new Action(() => ShowDialWindow.Execute(null)));     
        }

        private void Call_CallStateChanged(object sender, Five9ModuleEventArgs args)
        {
            // Only logs the new state and changes nothing.
            log.Info("CallStateChanged: " + _softphoneViewModel.Module.Call.CurrentCallState);
        }
        
        private void Call_MakeCallInit(object sender, Five9ModuleEventArgs args)
        {
            // Any failure while reading the workspace or contact is logged and swallowed, so the
            // general make-call dialog below still opens.
            try
            {
                IRecordContext currentWorkspaceContext = Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CurrentWorkspace;
                if (currentWorkspaceContext != null &&
                    currentWorkspaceContext.WorkspaceType == global::RightNow.AddIns.Common.WorkspaceRecordType.Contact)
                {
                    IContact contactContext = currentWorkspaceContext.GetWorkspaceRecord(global::RightNow.AddIns.Common.WorkspaceRecordType.Contact) as IContact;
                    if (contactContext != null)
                    {
                        // The picker appears only when at least one of the home, office or mobile
                        // numbers is non-empty.
                        if (!(string.IsNullOrEmpty(contactContext.PhHome) &&
                              string.IsNullOrEmpty(contactContext.PhOffice) &&
                              string.IsNullOrEmpty(contactContext.PhMobile)))
                        {
                            CallContactDialog callDialog = new CallContactDialog(contactContext);
                            PrepareDialogWindow(callDialog);

                            bool? result = callDialog.ShowDialog();
                            // Only an explicit true result writes the number, with the
                            // international prefix applied, into Destination. Cancel or null
                            // leaves the earlier value in place.
                            if (result == true)
                                _softphoneViewModel.Module.Call.MakeCallInfo.Destination = Five9ApplicationContext.Instance.ApplicationViewModel.ApplyInternationalPrefix(callDialog.Number);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Info("Call_MakeCallInit for opened contact is failed: " + e);
            }

            // This runs on every path, whether or not the picker was shown, so a number chosen
            // there arrives as the prefilled destination.
            var dlg = new MakeCallDialog();
            dlg.DataContext = _softphoneViewModel;
            PrepareDialogWindow(dlg);

            bool? res = dlg.ShowDialog();
            // Only a false result clears MakeCallInfo. A null result keeps whatever was entered.
            if (res == false)
            {
                _softphoneViewModel.Module.Call.MakeCallInfo.Clear();
            }
        }
       
        private void Call_MakeCallInMM(object sender, Five9ModuleEventArgs args)
        {
            // In maintenance mode the request ends here with a warning, and no dialog opens.
            ShowMessageInMainApp("It is not possible to make the call in the Maintenance Mode", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        private void Call_TransferInit(object sender, Five9ModuleEventArgs args)
        {
            var dlg = new TransferDialog();
            dlg.DataContext = _softphoneViewModel;
            PrepareDialogWindow(dlg);

            // The dialog result is not read here.
            dlg.ShowDialog();
        }

        private void Call_ConferenceInit(object sender, Five9ModuleEventArgs args)
        {
            var dlg = new ConferenceDialog();
            dlg.DataContext = _softphoneViewModel;
            PrepareDialogWindow(dlg);

            dlg.ShowDialog();
        }

        private void Call_CallArriving(object sender, Five9ModuleEventArgs args)
        {
            if (args.Payload is incomingCall)
            {
                incomingCall incoming = (incomingCall)args.Payload;
                // Only call types 4 and 7 open a call tab. Other types, and payloads that are not
                // incomingCall, are ignored.
                if (incoming.callinfo.callType == 4 || incoming.callinfo.callType == 7)
                {
                    CreateRightNowCallTab();
                }
            }
        }

    }
}
