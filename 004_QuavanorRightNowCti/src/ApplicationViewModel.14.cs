using System.Windows;
using BelteRen;
using Five9CommonLib;
using log4net;
using RightNow.AddIns.AddInViews;
using BelteRen.LanvoVio;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : Five9CommonLib.BaseViewModel
    {
        /// <summary>
        /// Identifies which call-related dialog to open: call info, skill voicemail, preview call,
        /// call queue, live callback, personal callbacks or callback.
        /// </summary>
        private enum Dialogs
        {
            CallInfo,
            SkillVoicemail,
            PreviewCall,
            CallQueue,
            LiveCallback,
            PresonalCallbacks,
            Callback
        }
    }
}
