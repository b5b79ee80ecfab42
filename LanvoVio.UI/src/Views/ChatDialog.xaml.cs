using System;

namespace LanvoVio.UI.Views
{
    /// <summary>
    /// DataContext is the chat, from the messaging module's Chats; Send Message writes to its
    /// requestor.
    /// </summary>
    public partial class ChatDialog : DialogWindow
    {
        /// <summary>
        /// Closing the window leaves the chat.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            dynamic chat = DataContext;
            chat.Close();
        }
    }
}
