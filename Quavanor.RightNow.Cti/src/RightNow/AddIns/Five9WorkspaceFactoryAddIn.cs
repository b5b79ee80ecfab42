/*
 * Factory that the RightNow add-in framework uses to create Five9WorkspaceAddIn components and to
 * supply their icon, label and tooltip. Initialize stores the global context in the shared
 * Five9ApplicationContext and starts its login, but only when no context is stored yet.
 */
using System;
using System.Drawing;
using log4net;
using RightNow.AddIns.AddInViews;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Quavanor.RightNow.Cti.Properties;

namespace Quavanor.RightNow.Cti.RightNow.AddIns
{
    public class Five9WorkspaceFactoryAddIn : IWorkspaceComponentFactory2, IFactoryBase, IAddInBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9NavigationSectionFactory));

        #region IWorkspaceComponentFactory2 Members

        /// <summary>
        /// Passes the framework's design-mode flag and record context straight through, creating a
        /// separate component each time.
        /// </summary>
        public IWorkspaceComponent2 CreateControl(bool inDesignMode, IRecordContext context) {
            return new Five9WorkspaceAddIn(inDesignMode, context);
        }


        public Image Image16
        {
            get { return Properties.Resources.CallTabIcon; }
        }

        public string Text
        {
            get { return "Quavanor Click-to-dial Phone Control"; }
        }

        public string Tooltip
        {
            get { return "Quavanor Click-to-dial Phone Control"; }
        }

        #endregion

        #region IAddInBase Members

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Needed for add-in integration.")]
        public bool Initialize(IGlobalContext context)
        {
            log.Info("Quavanor Workspace Factory version " + Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

            // The null check makes the first factory to initialize set the context and call
            // OnLogin; later initializations skip both. The context is assigned before OnLogin
            // runs.
            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            context.LogMessage("Quavanor Workspace Factory Initialized");
            log.Info("Quavanor Workspace Factory Initialized");
            // Reports success unconditionally once logging is done.
            return true;
        }

        #endregion
    }
}
