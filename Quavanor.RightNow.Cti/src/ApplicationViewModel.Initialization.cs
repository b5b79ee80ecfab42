using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using BelteRen.Model;
using Five9CommonLib;
using Microsoft.Win32;
using Quavanor.RightNow.Cti;
using System.Security.Principal;
using LanvoVio.UI;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        /// <summary>
        /// Hands the shared utilities and softphone view model to the CTI UI singleton, then wires
        /// softphone, social-care, statistics and call settings on the loaded module through late
        /// binding, so member names are only checked when each line runs.
        /// </summary>
        private void InitializeViewModel()
        {
            // Pass the Quavanor application objects into the CTI UI instance.
            LanvoVioUI.Instance.CTIUtils = _ctiUtils;
            // The softphone must be assigned here before any module event fires, because the CTI
            // UI reads it from the singleton.
            LanvoVioUI.Instance.Softphone = _softphoneViewModel;

            // Subscribe to Softphone ViewModel events
            _softphoneViewModel.InvalidVersion += Softphone_InvalidVersion;
            // Handlers are added with +=, so calling this method again would subscribe each one a
            // second time and run it twice per event.
            _softphoneViewModel.BridgeForcedLogout += Softphone_BridgeForcedLogout;
            // Subscribing before the logged-in check below means bridge events raised from that
            // replayed logout already reach these handlers.
            _softphoneViewModel.BridgeConnected += Softphone_BridgeConnected;
            _softphoneViewModel.BridgeDisconnected += Softphone_BridgeDisconnected;
            // Data-center changes arrive through the same view model as bridge status.
            _softphoneViewModel.DataCenterChanged += Softphone_DataCenterChanged;
            _softphoneViewModel.ModuleEvent += SoftphoneViewModel_ModuleEvent;

            // Pass the RightNow web socket properties to Quavanor SoCo Care module
            _softphoneViewModel.Module.SoCoCare.SccEventHandlers.SccConnected += new EventHandler(Softphone_SccConnected);
            _softphoneViewModel.Module.SoCoCare.SccEventHandlers.SccDisconnected += new EventHandler(Softphone_SccDisconnected);
            _softphoneViewModel.Module.SoCoCare.SccEventHandlers.SccConnectionLost += new EventHandler(Softphone_SccConnectionLost);
            _softphoneViewModel.Module.SoCoCare.RightNowAccountId = Five9ApplicationContext.Instance.RightNowGlobalContext.AccountId;
            _softphoneViewModel.Module.SoCoCare.SccWebSocketURL = Five9ApplicationContext.Instance.ApplicationViewModel.SccWebSocketURL;
            _softphoneViewModel.Module.SoCoCare.UseConfigForSccLogin = Five9ApplicationContext.Instance.ApplicationViewModel.UseConfigForSccLogin;

            // Enable Statistics and pass the Statistics URL to the CTI API
            _softphoneViewModel.Module.Statistics.EnableStatistics = EnableStatistics;
            _softphoneViewModel.Module.Statistics.F9SG_URL = F9SG_Url;
            // Disable the CTI API event handling for the CTI connector since RNCTI handles this event
            _softphoneViewModel.Module.Call.HandleConnectors = false;
            // Since application bridge is already logged in and subscribed the CTI API's
            //   native event system will have missed those events.
            // Force a publish Logout event in the CTI API to get current agent status.
            if (_softphoneViewModel.AgentBridgeStatus.loggedIn)
            {
                Softphone.Module.Agent.LogoutCommand.Execute(0L);
            }
        }
        
    }
   

}
