/*
 * A toast for an incoming interaction. Each toast counts down on its Reject button, and the open
 * toasts stack upward from the bottom-right corner. A static list shared by every instance records
 * the stacking order. Opening a toast moves it above the ones already open, and closing a toast
 * moves the ones after it down into the gap.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using log4net;

namespace Quavanor.RightNow.Cti.UI
{
    public partial class ToastInteractionView : ToastWindow
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ToastInteractionView));

        private string buttonRejectContent;
        /// <summary>
        /// Shared by all instances, so a toast's position is set by how many toasts are still open.
        /// </summary>
        private static List<ToastInteractionView> listToastInteractions = new List<ToastInteractionView>();

        public LanvoVio.SoCoCare.Interaction Interaction { get; set; }

        public ToastInteractionView(int duration, LanvoVio.SoCoCare.Interaction interaction) : base(duration)
        {
            Interaction = interaction;

            InitializeComponent();

            SetButtonRejectContent();

            Show();
        }

        /// <summary>
        /// base.OnInitialized raises Initialized, and PrepareToast then places the toast at the
        /// bottom of the work area. Only after that does this toast join the list and move up. With
        /// Height 100 and this as the second toast, Top rises by 204.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            listToastInteractions.Add(this);

            Top -= ((this.Height + 2) * listToastInteractions.Count);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            
            // Toasts after the removed one move down by this toast's Height plus the 2-pixel gap,
            // one slot each.
            int index = listToastInteractions.IndexOf(this);
            
            if (index < 0)
            {
                log.Error("Screen pop index was not found. Index: " + index);
                return;
            }

            listToastInteractions.RemoveAt(index);
            
            for (int i = index; i < listToastInteractions.Count; i++)
            {
                listToastInteractions[i].Top += (this.Height + 2);
            }
        }

        /// <summary>
        /// The base tick runs first so that passedTime is current when the label is rebuilt.
        /// </summary>
        protected override void m_DispatcherTimer_Tick(object sender, EventArgs e)
        {
            base.m_DispatcherTimer_Tick(sender, e);

            SetButtonRejectContent();
        }

        private void SetButtonRejectContent()
        {
            // The XAML label is captured once, so the countdown suffix is not appended again on
            // every tick.
            if (buttonRejectContent == null)
            {
                buttonRejectContent = btnReject.Content.ToString();
            }

            // With a duration of 10 and 3 seconds passed, the button reads "Reject (7)". Before
            // the first tick, passedTime is 0 and the button shows the full duration.
            btnReject.Content = string.Format("{0} ({1})", buttonRejectContent, duration - passedTime);
        }

        private void btnAccept_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnReject_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
