namespace LanvoVio.UI.Views
{
    public partial class CallbackDialog : DialogWindow
    {
        /// <summary>
        /// The callback that came due is shown: the payload is the callbackReminder event.
        /// </summary>
        public CallbackDialog(object payload)
        {
            callback.DataContext = payload;
        }
    }
}
