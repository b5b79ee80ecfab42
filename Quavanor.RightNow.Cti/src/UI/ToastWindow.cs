/*
 * Base window for toasts that close themselves after a given number of seconds. The constructor
 * sets up a 1-second timer, which Loaded starts and Closing stops. On Initialized, the window is
 * placed in the bottom-right corner of the work area. It also gets mouse handlers that track
 * whether the pointer is over the toast, and closing the window removes those handlers. Subclasses
 * override the tick to add their own behaviour.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using log4net;

namespace Quavanor.RightNow.Cti.UI
{
    public class ToastWindow : Window
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ToastWindow));

        private DispatcherTimer _dispatcherTimer;

        protected int duration;
        /// <summary>
        /// Set in the constructor, not on Loaded, so elapsed time includes any delay before the
        /// window is loaded.
        /// </summary>
        protected DateTime startTime;
        /// <summary>
        /// Whole seconds since startTime, truncated, refreshed on each tick and read by subclasses.
        /// </summary>
        protected int passedTime;

        protected DateTime LastActivity { get; set; }
        protected bool InactiveToast { get; set; }

        private ToastWindow() : base()
        {
        }

        public ToastWindow(int duration) : base()
        {
            this.duration = duration;
            this.startTime = DateTime.Now;

            _dispatcherTimer = new DispatcherTimer();
            _dispatcherTimer.Interval = TimeSpan.FromSeconds(1d);
            // The timer stays off until ToastWindow_Loaded, so ticks cannot reach a window that is
            // not yet shown.
            _dispatcherTimer.IsEnabled = false;
            _dispatcherTimer.Tick += m_DispatcherTimer_Tick;

            Loaded += ToastWindow_Loaded;
            Closing += ToastWindow_Closing;
            Initialized += ToastWindow_Initialized;
        }

        protected virtual void m_DispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Truncating means 2.9 seconds counts as 2, so with a duration of 3 the toast closes
            // on the tick after 3.0 seconds.
            passedTime = (int)(DateTime.Now - startTime).TotalSeconds;

            try
            {
                if (passedTime >= duration)
                {
                    // Close is queued on the application dispatcher instead of being called inside
                    // the tick. The timer then stops so the close is not queued again.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => Close()));
                    _dispatcherTimer.Stop();
                }
            }
            catch (Exception ex)
            {
                log.Error("DispatcherTimer exception", ex);
            }
        }

        private void ToastWindow_Initialized(object sender, EventArgs e)
        {
            PrepareToast(this);
        }

        /// <summary>
        /// Stops the timer so a window that is closing gets no further ticks.
        /// </summary>
        private void ToastWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _dispatcherTimer.Stop();
        }

        private void ToastWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _dispatcherTimer.Start();
        }

        /// <summary>
        /// The first pass sets the activity time 5 seconds ahead, and leaving with the mouse later
        /// sets it 3 seconds ahead.
        /// </summary>
        private void PrepareToast(ToastWindow _toast)
        {
            _toast.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;

            _toast.LastActivity = DateTime.Now.AddSeconds(5.0);
            _toast.InactiveToast = true;

            _toast.MouseEnter += toast_MouseEnter;
            _toast.MouseLeave += toast_MouseLeave;
            _toast.Closed += toast_Closed;

            Rect workArea = SystemParameters.WorkArea;

            // The toast keeps a 1-pixel margin. With the work area's right edge at 1920 and Width
            // 300, Left is 1619.
            _toast.Left = workArea.Right - (_toast.Width + 1);
            _toast.Top = workArea.Bottom - (_toast.Height + 1);
        }

        /// <summary>
        /// Removes all three handlers added in PrepareToast, so the closed window no longer holds
        /// references to these handlers.
        /// </summary>
        private void toast_Closed(object sender, EventArgs e)
        {
            ToastWindow _toast = (ToastWindow)sender;

            _toast.Closed -= toast_Closed;
            _toast.MouseLeave -= toast_MouseLeave;
            _toast.MouseEnter -= toast_MouseEnter;
        }

        private void toast_MouseLeave(object sender, MouseEventArgs e)
        {
            ToastWindow _toast = (ToastWindow)sender;

            _toast.LastActivity = DateTime.Now.AddSeconds(3.0);
            _toast.InactiveToast = true;
        }

        private void toast_MouseEnter(object sender, MouseEventArgs e)
        {
            ToastWindow _toast = (ToastWindow)sender;

            _toast.InactiveToast = false;
        }
    }
}
