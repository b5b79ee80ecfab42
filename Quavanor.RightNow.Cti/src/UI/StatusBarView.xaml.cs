/*
 * Shows an after-call-work counter and a flashing highlight in a WPF status bar, hosted inside a
 * Windows Forms panel. The constructor subscribes to LanvoVio events, moves each one onto the UI
 * dispatcher, and routes it to this view's attributed handlers. A "callWrapupTimerStarted" event
 * starts a one-second timer that reads the wrap-up time and timeout from the view model. A
 * "callFinished" event stops the timer and resets the display. The timer relies on _viewModel,
 * which is only set when the DataContext changes, so the host must assign a DataContext before any
 * wrap-up starts.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel.Composition;
using System.Windows.Threading;
using BelteRen;
using Five9CommonLib;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using log4net;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for StatusBarView.xaml
    /// </summary>
    [Export]
    public partial class StatusBarView : System.Windows.Controls.UserControl, INotifyPropertyChanged
    {
        private static readonly log4net.ILog log = LogManager.GetLogger(typeof(StatusBarView));

        public event PropertyChangedEventHandler PropertyChanged;

        private ApplicationViewModel _viewModel;

        /// <summary>
        /// Created once per view and only started or stopped by the CTI handlers, so a second start
        /// while it is running does nothing new.
        /// </summary>
        private DispatcherTimer _afterCallWorkTimer;

        private Brush _ACWBrush;
        private String _counter;
        
        public StatusBarView()
        {
            InitializeComponent();

            _afterCallWorkTimer = new DispatcherTimer();
            // One tick per second drives both the blink rate and the counter refresh.
            _afterCallWorkTimer.Interval = new TimeSpan(0, 0, 1);
            _afterCallWorkTimer.Tick += new EventHandler(UpdateTimerUI);

            //initialize event handling
            Five9ApplicationContext.Instance.LanvoVioUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(LanvoVioUtils_LanvoVioEventReceived);

            log.Debug("StatusBarView initialized");
        }

        private void StatusBar_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // This is the only place _viewModel is assigned, and UpdateTimerUI reads it on every
            // tick.
            _viewModel = (ApplicationViewModel)this.DataContext;
        }

        private void LanvoVioUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // Events may arrive on a non-UI thread. In that case this same handler is queued on
            // the UI dispatcher with the same event, and the queued call passes this check and
            // dispatches it.
            if (!System.Windows.Application.Current.Dispatcher.CheckAccess())
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                    new LanvoVioUtilities.LanvoVioEventHandler(LanvoVioUtils_LanvoVioEventReceived),
                    evt);
                return;
            }

            // This view is passed as the target, so its methods marked with LanvoVioEventHandler
            // can receive the event.
            Five9ApplicationContext.Instance.LanvoVioUtils.DispatchEvent(evt, this);
        }

        public Brush ACWBrush
        {
            get
            {
                return _ACWBrush;
            }
            set
            {
                // Comparing references skips PropertyChanged when the same brush is assigned
                // again, which happens on every tick once the timeout is 30000 or more.
                if(value == _ACWBrush) return;
                _ACWBrush = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ACWBrush"));
            }
        }

        public String Counter
        {
            get
            {
                // A null or empty value is stored back as "00:00:00", so bindings never show a
                // blank counter.
                if (string.IsNullOrEmpty(_counter))
                {
                    _counter = "00:00:00";
                }
                return String.Format("{0:HH:mm:ss}", _counter);
            }
            set
            {
                _counter = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Counter"));
            }
        }

        private void UpdateTimerUI(object sender, EventArgs e)
        {
            // Below 30000 the brush alternates on every tick. Starting from the null initial
            // brush, the first tick sets Transparent because null is not Transparent, the next
            // tick sets Red, then Transparent again, and so on.
            if (_viewModel.Softphone.Module.Call.CallWrapupTimeout < 30000)
            {
                if(ACWBrush == Brushes.Transparent)
                {
                    ACWBrush = Brushes.Red;
                } 
                else 
                {
                    ACWBrush = Brushes.Transparent;
                }
            } 
            else 
            {
                ACWBrush = Brushes.Transparent;
            }
            Counter = _viewModel.Softphone.Module.Call.CallWrapupTime;
        }

        //Event Handlers

        //*********************************
        //**** CTI event handlers
        //*********************************

        [LanvoVioEventHandler("callWrapupTimerStarted")]
        public void callWrapupTimerStartedHandler(BelteRen.LanvoVio.@event evt)
        {
            _afterCallWorkTimer.Start();
        }

        [LanvoVioEventHandler("callFinished")]
        public void callFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
            _afterCallWorkTimer.Stop();
            Counter = "00:00:00";
            ACWBrush = Brushes.Transparent;
        }

        private void StatusBar_Loaded(object sender, RoutedEventArgs e)
        {
            // Dividing by the device transform cancels system DPI scaling. At 144 DPI, M11 is 1.5,
            // so the scale is about 0.667.
            var matrix = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
            var dpiTransform = new ScaleTransform(1 / matrix.M11, 1 / matrix.M22);
            // Freezing the shared transform makes it read-only and lets WPF skip change tracking
            // on it.
            if(dpiTransform.CanFreeze){
                dpiTransform.Freeze();
            }
            LayoutTransform = dpiTransform;
        }

    }

    /// <summary>
    /// Wraps the StatusBarView user control
    /// </summary>
    public class StatusBarElementHost : System.Windows.Forms.Panel
    {
        private static readonly log4net.ILog log = LogManager.GetLogger(typeof(StatusBarElementHost));

        private StatusBarView _statusBarView;

        public StatusBarElementHost()
        {
            BackColor = System.Drawing.Color.Transparent;
            // This fixed height applies only until layout asks GetPreferredSize.
            Height = 50;
            _statusBarView = new StatusBarView()
            {
                DataContext = Five9ApplicationContext.Instance.ApplicationViewModel,
            };
            var elementHost = new ElementHost() {
                Dock = System.Windows.Forms.DockStyle.Fill,
                Child = _statusBarView
            };

            Controls.Add(elementHost);
        }

        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            // The width is the larger of MinWidth and the proposed width, less 5. With MinWidth
            // 200, a proposed width of 150 gives 195 and 400 gives 395. The proposed height is
            // ignored.
            var width = (int)_statusBarView.MinWidth;
            if (proposedSize.Width > width)
            {
                width = proposedSize.Width;
            }
            var height = (int)_statusBarView.MinHeight;
            return new System.Drawing.Size(width-5, height);
        } 
    }
}
