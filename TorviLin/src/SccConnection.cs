/*
 * Wraps one WebSocket4Net socket with a background worker thread that opens the socket and reopens
 * it after it closes. A 10-second timer wakes the worker through a ManualResetEvent and sends a
 * keep-alive once nothing has been sent for more than 120 seconds. lockObject serializes socket
 * creation, sending and teardown between the worker, the timer, socket callbacks and callers.
 * Callers call Connect once, then SendMessage, then Disconnect. Received messages, opens and
 * closes are forwarded as events on whichever thread raised them.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Timers;
using WebSocket4Net;
using log4net;
using System.Threading;
using System.Windows;

namespace TorviLin
{
    class SccConnection
    {
        #region Delegates & Events

        public delegate void MessageReceived(object sender, MessageReceivedEventArgs e);
        public event MessageReceived MessageReceivedEvent;

        public delegate void WebsocketOpened(object sender, EventArgs e);
        public event WebsocketOpened ConnectionOpened;

        public delegate void WebsocketClosed(object sender, EventArgs e);
        public event WebsocketClosed ConnectionClosed;
        #endregion

        #region private members
        private static readonly ILog log = LogManager.GetLogger(typeof(SccConnection));

        /// <summary>
        /// Seconds; compared against DateTime ticks, which are 100 ns each, so the limit is 120 *
        /// 10,000,000 ticks.
        /// </summary>
        private const int keepAliveTimeout = 120; //120 sec
        /// <summary>
        /// Compared with connectingTime, which grows by 10 per worker pass while the socket sits
        /// Closed. Starting from 0, the first pass makes it 10; on the next pass 10 &gt; 8, so the
        /// socket is torn down.
        /// </summary>
        private const int loginTimeout = 8; //Timeout for trying to connect to failing server

        private String url;
        /// <summary>
        /// Replaced with null by websocket_Closed and recreated by the worker thread on its next
        /// pass.
        /// </summary>
        private volatile WebSocket websocket;
        private readonly Thread connectionThread;
        private readonly object lockObject;
        /// <summary>
        /// Fires every 10 s, waking the worker and checking the keep-alive. The worker starts it
        /// and Disconnect stops it.
        /// </summary>
        private readonly System.Timers.Timer connectionTimer;
        /// <summary>
        /// The worker waits on this between passes; the timer and Disconnect set it.
        /// </summary>
        private readonly System.Threading.ManualResetEvent manResetEvent;
        private int connectingTime;
        /// <summary>
        /// Holds DateTime.Now.Ticks as decimal text, which the timer parses back.
        /// </summary>
        private volatile string lastSentMessageTime;
        private volatile bool disconnecting;
        #endregion

        #region Methods
        public bool Disconnecting
        {
            get { return disconnecting; }
            private set { disconnecting = value; }
        }

        public SccConnection()
        {
            lockObject = new object();
            connectionTimer = new System.Timers.Timer(10000);
            manResetEvent = new System.Threading.ManualResetEvent(false);

            //Initial last sent message time is current time, because we create connection and nothing wrong happened
            //If message will not be sent from this time keep alive message will be sent in appropreate time 
            lastSentMessageTime = DateTime.Now.Ticks.ToString();

            // A background thread does not keep the process alive on exit.
            connectionThread = new Thread(ConnectionThread);
            connectionThread.Name = "SccConnectionThread";
            connectionThread.IsBackground = true;
            Disconnecting = false;

            connectionTimer.Elapsed += new System.Timers.ElapsedEventHandler(connectionTimer_Elapsed); 
            // Left off here; the worker starts it once the worker itself is running.
            connectionTimer.Enabled = false;

            log.Info("SCC connection is created");
        }

        /// <summary>
        /// Runs on a thread-pool thread. Example: with the last send 130 s ago, the difference is
        /// 1.3e9 ticks, which exceeds 1.2e9, so a keep-alive goes out. SendMessage takes lockObject
        /// again on the same thread, which Monitor allows. Because checks happen every 10 s, a
        /// keep-alive follows 120 to 130 s of silence.
        /// </summary>
        void connectionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            manResetEvent.Set(); // let the worker thread execute for one more iteration
            
            lock (lockObject)
            {
                long difference = DateTime.Now.Ticks - long.Parse(lastSentMessageTime);
                if (difference > keepAliveTimeout * 10000000L)
                {
                    log.Info("SCC Connection Keep Alive Message");
                    Messaging.OutgoingMessage.SccOutgoingMessage message = new Messaging.OutgoingMessage.SccOutgoingMessage();
                    message.SetMessageType(Messaging.MessageTypes.MSG_AGENT_KEEP_ALIVE);
                    SendMessage(message);
                }
            }

        }

        private void ConnectionThread()
        {
            log.Info("SCC Connection Thread Started!");
            connectionTimer.Start(); //make timer work only after we really started the thread to process requests

            while (!Disconnecting)
            {
                // Reset comes before the work, so a Set from the timer or Disconnect during the
                // pass is not lost and the wait below returns at once.
                manResetEvent.Reset();
                try
                {
                    log.Info("Check Scc connection to " + url);
                    lock (lockObject)
                    {
                        // The socket is null on the first pass and after websocket_Closed has
                        // cleared it. Open is asynchronous; the outcome arrives through the Opened
                        // or Closed callbacks.
                        if (websocket == null)
                        {
                            websocket = new WebSocket(url);
                                
                            websocket.Opened += new EventHandler(websocket_Opened);
                            websocket.Error += new EventHandler<SuperSocket.ClientEngine.ErrorEventArgs>(websocket_Error);
                            websocket.Closed += new EventHandler(websocket_Closed);
                            websocket.MessageReceived += new EventHandler<MessageReceivedEventArgs>(websocket_MessageReceived);

                            websocket.Open();
                            log.Info("Trying to open websocket to " + url);
                        }
                        else if(websocket.State == WebSocketState.Closed)
                        {
                            if (connectingTime > loginTimeout)
                            {
                                log.Info("Connection timeout. Server is unreachable");
                                connectingTime = 0;
                                // Clears the socket so the next pass creates a new one, and raises
                                // ConnectionClosed, which the manager reports as lost unless
                                // Disconnecting.
                                websocket_Closed(this, new EventArgs());
                            }
                            else
                            {
                                log.Info("Web socket is closed for " + connectingTime + "seconds");
                                // Interval is in milliseconds, so 10000 / 1000 adds 10 seconds per
                                // pass.
                                connectingTime += (int)connectionTimer.Interval/1000;
                            }
                        }

                    }
                }
                catch (ThreadAbortException exc)
                {
                    log.Info("Exception: ", exc);
                    break;
                }
                catch (ThreadInterruptedException exc)
                {
                    log.Info("Exception: ", exc);
                    break;
                }
                catch (Exception e)
                {
                    // Any other exception is logged, and the loop goes on to wait for the next
                    // tick.
                    log.Info("Exception: ", e);
                }
                // No timeout; only a timer tick or Disconnect wakes the worker.
                manResetEvent.WaitOne();
            }
            log.Info("SCC Connection Thread Exited!");
        }

        void websocket_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            log.Info("Websocket message received: " + e.Message.Substring(0, e.Message.IndexOf('}'))); //remove JSON Elements from logging
            // Forwarded on the socket library's thread.
            if (MessageReceivedEvent != null)
            {
                MessageReceivedEvent(sender, e);
            }
        }

        /// <summary>
        /// Called by the library's callback and directly by the worker, Disconnect and SendMessage.
        /// Removing the handlers keeps late callbacks from the old socket out; delegate equality by
        /// target and method lets the new delegates match. ConnectionClosed is raised on every
        /// call, even when no socket existed.
        /// </summary>
        void websocket_Closed(object sender, EventArgs e)
        {
            lock (lockObject)
            {
                log.Info("Websocket closed callback");
                if (websocket != null)
                {
                    websocket.Opened -= new EventHandler(websocket_Opened);
                    websocket.Error -= new EventHandler<SuperSocket.ClientEngine.ErrorEventArgs>(websocket_Error);
                    websocket.Closed -= new EventHandler(websocket_Closed);
                    websocket.MessageReceived -= new EventHandler<MessageReceivedEventArgs>(websocket_MessageReceived);
                    websocket = null;
                }
                else
                {
                    log.Info("Websocket is already closed");
                }
            }

            if (ConnectionClosed != null)
            {
                ConnectionClosed(sender, e);
            }
        }

        void websocket_Error(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            // Only logged; this handler changes no state.
            log.Error("Websocket error: " + e.Exception);
        }

        void websocket_Opened(object sender, EventArgs e)
        {
            log.Info("Websocket opened callback");
            if (ConnectionOpened != null)
            {
                ConnectionOpened(sender, e);
            }
        }

        /// <summary>
        /// Thread.Start throws if called twice, so each instance can be connected only once.
        /// </summary>
        public void Connect(String url)
        {
            this.url = url;
            Disconnecting = false;
            connectionThread.Start();
        }

        public void Disconnect()
        {
            // The flag is set before the worker is woken, so its loop test sees it and the thread
            // exits.
            Disconnecting = true;
            connectionTimer.Stop();
            manResetEvent.Set();

            lock (lockObject)
            {
                if (websocket != null)
                {
                    // Close on an open or connecting socket reports back through the Closed
                    // callback. Any other state is treated as already closed, and the callback is
                    // run directly.
                    if (
                        websocket.State == WebSocketState.Open ||
                        websocket.State == WebSocketState.Connecting
                       )
                    {
                        websocket.Close();//Callback WebSocketClosed will be invoked
                        log.Info("Close Websocket");
                    }
                    else
                    {
                        log.Error("Websocket is not open, but still exist");
                        websocket_Closed(this, new EventArgs());
                    }
                }
                else
                {
                    // Between a lost socket and the next one (or with the server down) there is
                    // no socket to close; the close callback still tells the owner it is closed.
                    log.Error("Websocket is already closed");
                    websocket_Closed(this, new EventArgs());
                }
            }
        }


        /// <summary>
        /// Returns true only when the socket is Open and Send was called. A successful send also
        /// resets lastSentMessageTime, which postpones the next keep-alive.
        /// </summary>
        public bool SendMessage(Messaging.OutgoingMessage.SccOutgoingMessage message)
        {
            lock (lockObject)
            {
                if (websocket != null)
                {
                    if (websocket.State == WebSocketState.Open)
                    {
                        string messageText = message.ComposeMessage();
                        log.Info("Websocket send message with header:" + message.GetHeader());

                        websocket.Send(messageText);
                        lastSentMessageTime = DateTime.Now.Ticks.ToString();
                        return true;
                    }
                    else if ((websocket.State == WebSocketState.Closed)  ||
                        (websocket.State == WebSocketState.None)
                    )
                    {
                        log.Error("Websocket is " + websocket.State.ToString() + ". Cannot send message with header " + message.GetHeader() + ". Reopen websocket");
                        // Tearing down a Closed or None socket lets the worker reopen it on its
                        // next tick. It also raises ConnectionClosed, which the manager reports as
                        // lost.
                        websocket_Closed(this, new EventArgs());
                    }
                    else
                    {
                        // A Connecting or Closing socket is left alone; the caller just gets
                        // false.
                        log.Error("Websocket is " + websocket.State.ToString() + ". Cannot send message with header " + message.GetHeader());
                    }
                }
                else
                {
                    log.Error("Websocket is not created. Cannot send message with header " + message.GetHeader());
                }
            }

            return false;
        }


        #endregion
    }
}
