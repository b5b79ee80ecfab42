namespace LanvoVio.UI.Views
{
    public partial class CallbackDialog : DialogWindow
    {
        /// <summary>
        /// The callback that came due is shown, and handed to the snooze and dismiss commands.
        /// </summary>
        public CallbackDialog(object payload)
        {
            callback.DataContext = payload;
        }
    }
}
