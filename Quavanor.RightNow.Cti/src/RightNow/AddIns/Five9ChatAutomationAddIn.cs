using log4net;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.AddIns
{
    [AddIn("Quavanor Chat Automation", Version = "13.0.0.0")]
    public class Five9ChatAutomationAddIn : IChatAutomationClient, IAddInControl
    {
        /// <summary>
        /// This logger is created from the media bar add-in's type, so its messages appear under
        /// that logger's name rather than this class's.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9ExtensionBarAddIn));

        /// <summary>
        /// Implementation of AddInViews.IChatAutomationClient
        /// </summary>
        public IChatSession ChatSession
        {
            // Both accessors forward to the shared chat view model, so they fail until Initialize
            // has created it.
            get { return Five9ApplicationContext.Instance.RightNowChat.ChatSession; }
            set
            {
                Five9ApplicationContext.Instance.RightNowChat.ChatSession = value;
            }
        }
        
        /// <summary>
        /// Implementation of AddInViews.IAddInBase
        /// Method is where AddIns can do whatever it is that they do when external AddIns needs initialization.
        /// </summary>
        /// <param name="context">Global context which AddIn can do a number of things including write messages to the trace log file</param>
        /// <returns></returns>
        public bool Initialize(IGlobalContext context)
        {
            log.Info("Five9ChatAutomationAddIn initializing.");

            // Always true here, so this add-in never asks the host to stop loading it.
            bool continueLoading = true;

            // Connect to Quavanor if the context isn't already loaded (for instance if the exention bar was loaded first)
            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            // This replaces the chat view model on every call, so any chat session set on the
            // previous instance is lost.
            Five9ApplicationContext.Instance.RightNowChat = new UI.RNChatBarViewModel();

            log.Info("Five9ChatAutomationAddIn initialized.");
            return continueLoading;
        }

        private UI.ChatBarElementHost _chatBarElementHost;

        /// <summary>
        /// The chat bar over the chat view model; a single live instance is reused, as for the
        /// other bars.
        /// </summary>
        public System.Windows.Forms.Control GetControl()
        {
            if (_chatBarElementHost == null || _chatBarElementHost.IsDisposed)
            {
                _chatBarElementHost = new UI.ChatBarElementHost();
            }
            return _chatBarElementHost;
        }
    }
}
