namespace LanvoVio.UI.Views
{
    public partial class AddCallbackDialog : DialogWindow
    {
        /// <summary>
        /// updateFlag only names the window: the save command updates the callback when
        /// CallbackInfo holds one loaded by EditCallbackCommand (it has an id) and adds it otherwise.
        /// </summary>
        public AddCallbackDialog(bool updateFlag)
        {
            if (updateFlag)
            {
                Title = "Update Callback";
            }
        }
    }
}
