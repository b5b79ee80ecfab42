/*
 * Exposes a ribbon button for the editor ribbon that keeps its display settings in plain backing
 * fields and raises OnClick when Click is called. Handlers can be attached through the constructor
 * or straight to the event. Every setting is virtual, so subclasses can override how it is
 * supplied.
 */
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.UI
{
    public class BaseEditorRibbonButton : IEditorRibbonButton
    {
        public BaseEditorRibbonButton() {}
        /// <summary>
        /// Passing a null handler leaves the event empty, so Click then does nothing.
        /// </summary>
        public BaseEditorRibbonButton(EditorRibbonButtonClickEventHandler handler)
        {
            this.OnClick += handler;
        }

        // fire the click EVENT
        public void Click()
        {
            // The check means Click is a no-op with no subscribers; the button passes itself so
            // one shared handler can tell which button fired.
            if (this.OnClick != null)
                this.OnClick(this);
        }

        

        #region IEditorRibbonButton
        public virtual string GroupName 
        {
            get { return _groupName; }
            set { _groupName = value; }
        }
        public virtual System.Drawing.Image Image16
        {
            get { return _image16; }
            set { _image16 = value; }
        }
        public virtual System.Drawing.Image Image32
        {
            get { return _image32; }
            set { _image32 = value; }
        }
        public virtual string KeyTips
        {
            get { return _keyTips; }
            set { _keyTips = value; }
        }
        public virtual System.Windows.Forms.Keys Shortcut
        {
            get { return _shortcut; }
            set { _shortcut = value; }
        }
        public virtual string Text
        {
            get { return _text; }
            set { _text = value; }
        }
        public virtual string Tooltip
        {
            get { return _toolTip; }
            set { _toolTip = value; }
        }
        #endregion
        #region variables
        /// <summary>
        /// Placeholder text shows until callers set real values; images and key tips start null,
        /// and the shortcut starts as Keys.None.
        /// </summary>
        private string _groupName = "Undefined Group";
        private System.Drawing.Image _image16;
        private System.Drawing.Image _image32;
        private string _keyTips;
        private System.Windows.Forms.Keys _shortcut;
        private string _text = "Undefined Text";
        private string _toolTip = "Undefined Tooltip";
        #endregion
        #region events
        public delegate void EditorRibbonButtonClickEventHandler(BaseEditorRibbonButton btn);
        public event EditorRibbonButtonClickEventHandler OnClick;
        #endregion
    }
}
