namespace LanvoVio.UI.Views
{
    public partial class AddCallbackDialog : DialogWindow
    {
        /// <summary>
        /// The save command gets updateFlag: true updates the callback being edited, false adds a
        /// new one.
        /// </summary>
        public AddCallbackDialog(bool updateFlag)
        {
            save.CommandParameter = updateFlag;
            if (updateFlag)
            {
                Title = "Update Callback";
            }
        }
    }
}
