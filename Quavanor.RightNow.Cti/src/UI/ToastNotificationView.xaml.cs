/*
 * A toast with a title, a message and an OK button. It is shown at once and closes on OK or when
 * the base countdown runs out.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using log4net;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.UI
{
    public partial class ToastNotificationView : ToastWindow
    {
        public ToastNotificationView(string title, string message, int duration)
            : base(duration)
        {
            InitializeComponent();

            this.Title = title;
            textBlock.Text = message;

            Show();
        }

        /// <summary>
        /// Adds nothing to the base tick, so the toast closes itself on the base timer.
        /// </summary>
        protected override void m_DispatcherTimer_Tick(object sender, EventArgs e)
        {
            base.m_DispatcherTimer_Tick(sender, e);
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
