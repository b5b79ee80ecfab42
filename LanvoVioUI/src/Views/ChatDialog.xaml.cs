using System;
using System.Windows;

namespace LanvoVio.UI.Views
{
    /// <summary>
    /// DataContext is the chat, from the messaging module's Chats.
    /// </summary>
    public partial class ChatDialog : DialogWindow
    {
        private void Send_Click(object sender, RoutedEventArgs e)
        {
            dynamic chat = DataContext;
            chat.SendMessageCommand.Execute(message.Text);
            message.Clear();
        }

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
