/*
 * Keeps a supervisor session alive with a background thread that, once a minute, asks the view
 * model to refresh session parameters and reactivate stat subscriptions. The first successful pass
 * raises SessionInitialized and later ones raise SessionValid. A failed pass raises
 * SessionException, clears the initialized flag and asks the view model to reinitialize, so the
 * next success counts as a fresh initialization. The constructor hooks logging handlers onto the
 * view model's own session events and builds the thread. StartSession runs the thread, and
 * StopSession flags the loop to end and aborts the thread.
 */
using System;
using System.Threading;
using System.ServiceModel;
using BribeRia.Supervisor.Model.API;

namespace BribeRia.Supervisor
{
    public class Five9SupervisorSessionManager
    {
        #region Event Declarations

        public event EventHandler SessionInitialized;
        public event EventHandler SessionValid;
        public event SupervisorViewModel.Five9SupervisorExceptionHandler SessionException;
        #endregion
        #region Private Members
        private SupervisorViewModel _supervisorViewModel;
        private Thread _checkSessionThread;
        /// <summary>
        /// Loop condition for CheckSessionThread; it is cleared before the thread starts and set
        /// when stopping.
        /// </summary>
        private bool _endSession;
        /// <summary>
        /// Becomes true after the first successful check. A failed check makes it false again, so
        /// the next success raises SessionInitialized rather than SessionValid.
        /// </summary>
        private bool _isInitialized;
        #endregion
        #region Constructors

        public Five9SupervisorSessionManager(SupervisorViewModel supervisorViewModel)
        {
            _supervisorViewModel = supervisorViewModel;
            _supervisorViewModel.SessionInitialized += new EventHandler(supervisorViewModel_SessionInitialized);
            _supervisorViewModel.SessionValid += new EventHandler(supervisorViewModel_SessionValid);
            _supervisorViewModel.SessionException += new SupervisorViewModel.Five9SupervisorExceptionHandler(supervisorViewModel_SessionException);
            // The thread is built once per manager, and Thread.Start throws if called a second
            // time, so each manager supports a single StartSession.
            _checkSessionThread = new Thread(new ThreadStart(CheckSessionThread));
            _checkSessionThread.Name = "Five9SupervisorSessionManager_CheckSessionThread";
            // A background thread, so a running check loop does not keep the process alive at
            // exit.
            _checkSessionThread.IsBackground = true;
        }
        #endregion
        #region Public Member Functions
        public void StartSession()
        {
            _endSession = false;
            _checkSessionThread.Start();
        }
        public void StopSession()
        {
            _endSession = true;
            // Abort raises ThreadAbortException in the loop even during its minute-long Sleep, so
            // stopping does not wait for the next pass.
            _checkSessionThread.Abort();
        }
        #endregion
        #region Public Properties
        public bool IsInitialized
        {
            get { return _isInitialized; }
        }
        #endregion
        #region Private Thread Methods

        private void CheckSessionThread()
        {
            log.Info("CheckSessionThread: Started!");
            while (!_endSession)
            {
                try
                {
                    _supervisorViewModel.GetSessionParametersCommand.Execute(null);
                    // Resubscribe to any subscribed stats
                    _supervisorViewModel.ReactivateSubscriptions();
                    // Exceptions from subscribers are swallowed here, so a failing handler is not
                    // counted as a session failure and does not trigger reinitialization.
                    try
                    {
                        if (!_isInitialized)
                        {
                            _isInitialized = true;
                            if (SessionInitialized != null)
                                SessionInitialized(this, null);
                        }
                        else
                        {
                            if (SessionValid != null)
                                SessionValid(this, null);
                        }
                    }
                    catch { }
                }
                // The abort from StopSession is no session failure: it ends the thread unhandled.
                catch (Exception exc) when (!(exc is ThreadAbortException))
                {
                    if (exc is FaultException)
                        log.Info("CheckSessionThread FaultException: Code[" + ((FaultException)exc).Code + "], Reason[" + ((FaultException)exc).Reason + "]");
                    else
                        log.Info("CheckSessionThread General Exception: Message[" + exc.Message + "]");
                    try { if (SessionException != null) SessionException(this, exc); }
                    catch { }
                    // With the flag cleared, the next successful pass raises SessionInitialized
                    // instead of SessionValid.
                    _isInitialized = false;
                    _supervisorViewModel.ReinitializeSession();
                }
                // A failed pass also waits the full interval before it retries.
                Thread.Sleep(60000); // Check session each minute
            }
            log.Info("CheckSessionThread Stopped!");
        }
        #endregion
        #region Private Event Handlers
        private void supervisorViewModel_SessionInitialized(object sender, EventArgs e)
        {
            log.Info("Five9SupervisorSessionManager: SessionInitialized");
        }
        private void supervisorViewModel_SessionValid(object sender, EventArgs e)
        {
            log.Info("Five9SupervisorSessionManager: SessionValid");
            // Subscriptions are reactivated again whenever the view model itself reports a valid
            // session, not only on the check loop's own pass.
            _supervisorViewModel.ReactivateSubscriptions();
        }
        private void supervisorViewModel_SessionException(object sender, Exception exc)
        {
            log.Info("Five9SupervisorSessionManager: SessionException[" + exc.Message + "]");
            if (exc != null)
            {
                log.Info("Unable to handle exception for supervisor session.");
            }
        }
        #endregion

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Five9SupervisorSessionManager));
    }
}
