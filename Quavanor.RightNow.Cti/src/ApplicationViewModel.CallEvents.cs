/*
 * Reacts to softphone module events by opening and closing the RightNow call tab, starting
 * background screen-pop searches, showing or closing dialogs, and telling the agent what happened.
 * Call handlers read the current call from the module and route by call type or by the runtime
 * type of the event payload. Most handlers cast args.Payload directly to the event type they
 * expect, so any other payload type throws InvalidCastException. Voicemail, preview, callback and
 * live-callback events mostly pair a show on arrival with a close on end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using RightNow.AddIns.AddInViews;
using Five9CommonLib;
using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;
using TorviLin;
using log4net;
using log4net.Config;
using log4net.Appender;
using System.Security;
using System.Windows;
using System.Windows.Threading;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Reflection;
using Microsoft.Win32;

namespace Quavanor.RightNow.Cti
{
  public partial class ApplicationViewModel : BaseViewModel
  {
    #region SoftphoneModule event handlers
    private void Call_CallStarted(Object sender, Five9ModuleEventArgs args)
    {
      // The call type is read once from the current call and compared as an int against the enum
      // values.
      int currentCallType = Softphone.Module.Call.CallInfo.callType;
      // Only inbound, outbound, consult and 3-way voice calls get a call tab; manual preview and
      // email-with-voice calls get a screen pop without one.
      switch (currentCallType)
      {
        case (int)callType.AGENT_VOICE_CALL_INBOUND:
        case (int)callType.AGENT_VOICE_CALL_OUTBOUND:
        case (int)callType.AGENT_VOICE_CALL_CONSULT:
        case (int)callType.DIAL_3_WAY:
            CreateRightNowCallTab();
            break;
      }

      // This switch is independent of the first, so a consult call gets both a tab and a screen
      // pop; call types not listed get neither.
      switch (currentCallType)
      {
        case (int)callType.AGENT_VOICE_CALL_INBOUND:
        case (int)callType.AGENT_VOICE_CALL_OUTBOUND:
        case (int)callType.PREVIEW_CALL_MANUAL:
        case (int)callType.DIAL_3_WAY:
        case (int)callType.AGENT_VOICE_CALL_CONSULT:
        case (int)callType.EMAIL_INBOUND_WITH_VOICE:
        case (int)callType.EMAIL_OUTBOUND_WITH_VOICE:
            // Search & Popup window.
            RightNowScreenPopBackgroundWorker scrPopBgWorker = new RightNowScreenPopBackgroundWorker();
            // A new worker is made per call because a BackgroundWorker throws if RunWorkerAsync is
            // called while it is still busy; the search runs off the UI thread, so the handler
            // returns at once.
            scrPopBgWorker.RunWorkerAsync();
            break;
      }
    }
    private void Call_CallEnded(Object sender, Five9ModuleEventArgs args)
    {
      BelteRen.LanvoVio.@event evt = (BelteRen.LanvoVio.@event)args.Payload;
      // The tab is removed for every payload, before its type is checked, so also for payload
      // types that match none of the branches below.
      DeleteRightNowCallTab();
      if (evt is callEnded)
      {
        ShowCallInformationMessage("Call Disconnected.");
        // Only ended and parked calls close the call-info dialog; the three disconnect variants
        // below only show a message.
        this.CloseDialog(Dialogs.CallInfo);
      }
      else if (evt is callParked)
      {
        ShowCallInformationMessage("Call Parked.");
        this.CloseDialog(Dialogs.CallInfo);
      }
      else if (evt is parkedCallDisconnected)
      {
        ShowCallInformationMessage("Parked Call Disconnected.");
      }
      else if (evt is transferCallDisconnected)
      { 
        ShowCallInformationMessage("Caller Disconnected.");
      }
      else if (evt is consultCallDisconnected)
      {
        ShowCallInformationMessage("Consultant Disconnected.");
      }
    }
    private void Call_CallFinished(Object sender, Five9ModuleEventArgs args)
    {
      // Any finish event simply removes the call tab.
      DeleteRightNowCallTab();
    }
    private void Call_ParkedCallsChanged(Object sender, Five9ModuleEventArgs args)
    {
      BelteRen.LanvoVio.@event evt = (BelteRen.LanvoVio.@event)args.Payload;
      // Payloads of any other type are ignored without a message.
      if (evt is parkedCallsChanged)
      {
        parkedCallsChanged parkEvt = (parkedCallsChanged)evt;
        // A null or empty parked list shows nothing; a non-empty one shows one message whatever
        // the count.
        if (parkEvt.parkedCalls != null && parkEvt.parkedCalls.Length > 0)
        {
          ShowMessageInMainApp("There are parked calls waiting for your attention.", "Parked Calls",
                      MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
      }
    }
    private void Call_CallEndedByACW(Object sender, Five9ModuleEventArgs args)
    {
      BelteRen.LanvoVio.callEndedByACW evt = (BelteRen.LanvoVio.callEndedByACW)args.Payload;
      string timerInfo = "unknown";

      SelectionList<dispositionValue2> dispositionValues = (SelectionList<dispositionValue2>)_softphoneViewModel.Module.Call.DispositionValues;
      // The timeout arrives in milliseconds and integer division drops the remainder, so 90500 ms
      // becomes 90 s and shows as 01:30.
      long timeoutInSec = evt.timeout / 1000;
      TimeSpan ts = TimeSpan.FromSeconds(timeoutInSec);
      // Minutes count the whole limit, so a limit of an hour or more keeps its hours (3725 s shows
      // as 62:05).
      var formatted = String.Format("{0:D2}:{1:D2}", (int)ts.TotalMinutes, ts.Seconds);
      // Linear scan for the disposition whose id matches the event; the first match wins, and with
      // no match the text stays "unknown".
      for (int i = 0; i < dispositionValues.Count; ++i)
      {
        SelectionItem<dispositionValue2> item = dispositionValues[i];
        if (item.Item.id == evt.dispositionId)
        {
          timerInfo = item.Item.name;
          break;
        }
      }
      ShowMessageInMainApp("Wrap-up time has expired. The limit for wrap-up time is " + formatted + ".\nThis call was automatically dispositioned as " + timerInfo, "After Call Work Timeout",
                  MessageBoxButton.OK, MessageBoxImage.Warning);
    }
    private void Call_CallsWaiting(Object sender, Five9ModuleEventArgs args)
    {
    }
    private void Call_ConferenceParticipantRemoved(object sender, Five9ModuleEventArgs args)
    {
      conferenceParticipantRemoved conferenceParticipantRemovedEvent = (conferenceParticipantRemoved)args.Payload;
      // The participant's customer title is inserted into the text as it is.
      ShowCallInformationMessage(String.Format("Conference participant {0} has left the conference call.", conferenceParticipantRemovedEvent.info.customerTitle));
    }
    private void SkillVoicemail_IncomingVoicemail(Object sender, Five9ModuleEventArgs args)
    {
      // Incoming, accepted and resumed voicemail all show the same dialog; postponed and ended
      // close it.
      ShowDialog(Dialogs.SkillVoicemail, null);
    }
    private void SkillVoicemail_VoicemailAccepted(Object sender, Five9ModuleEventArgs args)
    {
      ShowDialog(Dialogs.SkillVoicemail, null);
    }
    private void SkillVoicemail_VoicemailPostponed(Object sender, Five9ModuleEventArgs args)
    {
      CloseDialog(Dialogs.SkillVoicemail);
    }
    private void SkillVoicemail_VoicemailResumed(Object sender, Five9ModuleEventArgs args)
    {
      ShowDialog(Dialogs.SkillVoicemail, null);
    }
    private void SkillVoicemail_VoicemailEnded(Object sender, Five9ModuleEventArgs args)
    {
      CloseDialog(Dialogs.SkillVoicemail);
    }
    private void PreviewCall_PreviewAvailable(Object sender, Five9ModuleEventArgs args)
    {
      // Search & Popup window.
      RightNowScreenPopBackgroundWorker scrPopBgWorker = new RightNowScreenPopBackgroundWorker();
      // The screen pop starts before the preview dialog is shown, so the search runs while the
      // agent sees the preview.
      scrPopBgWorker.RunWorkerAsync();

      this.ShowDialog(Dialogs.PreviewCall, null);
    }
    private void PreviewCall_PreviewDisposition(Object sender, Five9ModuleEventArgs args)
    {
      // Yes is the default button, so accepting the prompt keeps dialing.
      MessageBoxResult previewAnswer = ShowMessageInMainApp("Continue dialing additional numbers for this preview record?", "Preview Call", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
      // Both branches send the same wait-disposition id; only the flag differs, true for Yes and
      // false otherwise.
      KeyValuePair<long, bool>? parameters = null;
      if (previewAnswer == MessageBoxResult.Yes)
      {
        parameters = new KeyValuePair<long, bool>(_softphoneViewModel.Module.PreviewCall.PreviewWaitDispositionId, true);
      }
      else
      {
        parameters = new KeyValuePair<long, bool>(_softphoneViewModel.Module.PreviewCall.PreviewWaitDispositionId, false);
      }
      _softphoneViewModel.Module.PreviewCall.ContinuePreviewCommand.Execute(parameters);
    }
    private void PreviewCall_PreviewEnded(Object sender, Five9ModuleEventArgs args)
    {
      // The preview dialog closes both when the preview ends and when its call is started.
      this.CloseDialog(Dialogs.PreviewCall);
    }
    private void PreviewCall_PreviewCallInitiated(Object sender, Five9ModuleEventArgs args)
    {
      this.CloseDialog(Dialogs.PreviewCall);
    }
    private void PreviewCall_ErrorOccurred(Object sender, Five9ModuleEventArgs args)
    {
      // Only a failure to end previewing is reported; other error payloads pass silently.
      if (args.Payload is endOfPreviewingFailed)
      {
        ShowMessageInMainApp("An error occurred while ending the preview call", "Preview Call Error",
                MessageBoxButton.OK, MessageBoxImage.Error);
      }
    }
    private void Callback_CallbackAvailable(Object sender, Five9ModuleEventArgs args)
    {
      // Unlike the other dialogs here, the callback dialog receives the event args.
      this.ShowDialog(Dialogs.Callback, args);
    }
    private void Callback_CallbacksChanged(Object sender, Five9ModuleEventArgs args)
    {
    }
    private void Callback_ShowCallbackUpdateDialog(Object sender, Five9ModuleEventArgs args)
    {
      ShowAddCallback(true);
    }
    private void LiveCallback_LiveCallbackAvailable(Object sender, Five9ModuleEventArgs args)
    {
      // The live callback dialog is shown on arrival and closed when the live callback ends.
      this.ShowDialog(Dialogs.LiveCallback, null);
    }
    private void LiveCallback_LiveCallbackEnded(Object sender, Five9ModuleEventArgs args)
    {
      this.CloseDialog(Dialogs.LiveCallback);
    }
    #endregion
  }
}
