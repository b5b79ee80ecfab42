/*
 * Shows a call notification window on construction, which then closes on either button or once the
 * timer tick finds the duration elapsed, the toast inactive and LastActivity in the past;
 * duration, startTime and the activity state come from ToastWindow.
 */
using System;
using System.Windows;
using log4net;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for ToastCallView.xaml
    /// </summary>
    public partial class ToastCallView : ToastWindow
    {
        #region Private Members

        private static readonly ILog log = LogManager.GetLogger(typeof(ToastCallView));

        #endregion

        #region Constructors
        /// <summary>
        /// Show is called after InitializeComponent so the window appears with its XAML content
        /// already loaded.
        /// </summary>
        public ToastCallView(int duration) : base(duration)
        {
            //Create the view
            InitializeComponent();

            //Show it
            Show();
        }
        #endregion

        #region Timer handler
        protected override void m_DispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Exceptions are logged rather than rethrown, so a failing tick never escapes the
            // timer handler.
            try
            {
                // Whole elapsed seconds, truncated: 4.9 seconds gives 4.
                passedTime = (int)((DateTime.Now - startTime).TotalSeconds);

                //Close window
                if (passedTime >= duration && InactiveToast && LastActivity < DateTime.Now)
                {
                    // Close is queued on the application dispatcher with BeginInvoke rather than
                    // called inline.
                    Application.Current.Dispatcher.BeginInvoke(new Action(delegate { Close(); }));
                }
            }
            catch (Exception ex)
            {
                log.Error("DispatcherTimer exception", ex);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Answering only closes the toast; no other call handling happens here.
        /// </summary>
        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnReject_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
