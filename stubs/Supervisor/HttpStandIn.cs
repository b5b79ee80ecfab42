// Stand-in plumbing for the supervisor statistics stand-ins: an HTTP listener on 127.0.0.1, at a port found
// free at start, that hands each request to the service and writes back its answer.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.Supervisor
{
    public abstract class HttpStandIn : MarshalByRefObject, IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        protected HttpStandIn(string path)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + path;
            probe.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>The address the service answers at, ending in a slash.</summary>
        public string Url { get; private set; }

        public StatisticsBoard Board { get; } = new StatisticsBoard();

        /// <summary>Answers one request; status 200 unless the service says otherwise.</summary>
        protected abstract string Handle(HttpListenerRequest request, HttpListenerResponse response);

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            string answer;
            try { answer = Handle(context.Request, context.Response); }
            catch (Exception e) { context.Response.StatusCode = 500; answer = e.Message; }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
