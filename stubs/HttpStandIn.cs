// Stand-in plumbing shared by the stand-ins: an HTTP listener on 127.0.0.1, at a port found free at
// start or at the address given, that hands each request, on a thread of its own (long polls wait there), to the service and
// writes back its answer. Stop and Start end and resume listening on the same port.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public abstract class HttpStandIn : MarshalByRefObject, IDisposable
    {
        private HttpListener _listener;

        /// <param name="address">a path ("/x/"), served at a free port, or a whole address on this machine ("http://127.0.0.1:30059/")</param>
        protected HttpStandIn(string address)
        {
            if (address.StartsWith("/"))
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + address;
                probe.Stop();
            }
            Url = address;
            Start();
        }

        /// <summary>The address the service answers at, ending in a slash.</summary>
        public string Url { get; private set; }

        /// <summary>Answers one request; status 200 unless the service says otherwise.</summary>
        protected abstract string Handle(HttpListenerRequest request, HttpListenerResponse response);

        /// <summary>Listens (again) on the same port.</summary>
        public void Start()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            _listener = listener;
            new Thread(() => Listen(listener)) { IsBackground = true }.Start();
        }

        /// <summary>Stops answering.</summary>
        public virtual void Stop()
        {
            _listener.Close();
        }

        private void Listen(HttpListener listener)
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; } // stopped
                new Thread(() => Serve(context)) { IsBackground = true }.Start();
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                string answer;
                try { answer = Handle(context.Request, context.Response); }
                catch (Exception e) { context.Response.StatusCode = 500; answer = e.Message; }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // the caller is gone, or the stand-in was stopped meanwhile
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
