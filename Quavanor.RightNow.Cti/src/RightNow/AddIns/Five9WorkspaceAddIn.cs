/*
 * Acts as a workspace component for the RightNow workspace. It keeps the design-mode flag and
 * record context it is given at construction and hands both to a new WorkspaceComponentElementHost
 * when its control is requested. Rule actions are ignored, and rule conditions answer an empty
 * string.
 */
using System.Windows.Forms;
using Quavanor.RightNow.Cti.UI;
using log4net;
using RightNow.AddIns.AddInViews;
using System.Diagnostics.CodeAnalysis;

namespace Quavanor.RightNow.Cti.RightNow.AddIns
{
    public class Five9WorkspaceAddIn : IWorkspaceComponent2, IAddInControl
    {
        private bool _inDesignMode;
        private IRecordContext _context;

        private static readonly ILog log = LogManager.GetLogger(typeof(Five9WorkspaceAddIn));


        public Five9WorkspaceAddIn(bool inDesignMode, IRecordContext context) {
            _inDesignMode = inDesignMode;
            _context = context;
        }

        #region IWorkspaceComponent2 Members
        public bool ReadOnly { get; set; }

        public void RuleActionInvoked(string actionName) {
        }

        public string RuleConditionInvoked(string conditionName) {
            return string.Empty;
        }
        #endregion

        #region IAddInControl Members
        public Control GetControl()
        {
            // A new host is built on every call, so each caller gets its own control instance.
            Control rval = new WorkspaceComponentElementHost(_inDesignMode, _context);
            return rval;
        }

        #endregion
    }
}
