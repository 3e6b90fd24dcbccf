// Stand-in for the GrooveShark API, which is no longer available: the HTTP endpoint. It takes
// what GrooveShark.Client POSTs (one JSON request: method, header with key and session id,
// parameters; the body's signature in the query parameter "sig"), checks the signature, the
// key and the session, and answers with Methods from the catalogue.
// Run: Obtatia.Stubs.GrooveShark.exe [port] [catalogue]; Enter or Ctrl+C stops it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using GrooveShark;

namespace Obtatia.Stubs.GrooveShark
{
    public class GrooveSharkStub : IDisposable
    {
        public const int DefaultPort = 8732;

        readonly Methods _methods;
        /// <summary>The answering method of each request's method name.</summary>
        readonly Dictionary<string, MethodInfo> _byName = new Dictionary<string, MethodInfo>(StringComparer.Ordinal);
        readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>(StringComparer.Ordinal);
        HttpListener _listener;
        Thread _thread;
        int _port;

        /// <summary>Answers from catalogue.json beside the program.</summary>
        public GrooveSharkStub() : this(DefaultCatalogueFile) { }

        /// <summary>Key and secret: the GrooveShark.Key and GrooveShark.Secret settings, as the client's.</summary>
        public GrooveSharkStub(string catalogueFile)
        {
            Key = Client.Setting("GrooveShark.Key", Client.DefaultKey);
            Secret = Client.Setting("GrooveShark.Secret", Client.DefaultSecret);
            _methods = new Methods(Catalogue.Load(catalogueFile), this);
            foreach (MethodInfo m in typeof(Methods).GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                ParameterInfo[] p = m.GetParameters();
                if (p.Length == 2 && p[0].ParameterType == typeof(Session) && typeof(Request).IsAssignableFrom(p[1].ParameterType))
                    _byName.Add(Request.MethodName(p[1].ParameterType), m);
            }
        }

        public static string DefaultCatalogueFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.json"); }
        }

        public string Key { get; private set; }
        public string Secret { get; private set; }

        /// <summary>Where requests and refusals are logged; null = silent.</summary>
        public TextWriter Log { get; set; }

        /// <summary>http://localhost:&lt;port&gt;/, the address the client's GrooveShark.Url names.</summary>
        public string Url { get { return string.Format(CultureInfo.InvariantCulture, "http://localhost:{0}/", _port); } }

        public void Start(int port)
        {
            if (_listener != null)
                throw new InvalidOperationException("already started");
            _port = port;
            HttpListener l = new HttpListener();
            l.Prefixes.Add(Url);
            l.Prefixes.Add(string.Format(CultureInfo.InvariantCulture, "http://127.0.0.1:{0}/", port));
            l.Start();
            _listener = l;
            _thread = new Thread(Loop) { IsBackground = true, Name = "GrooveSharkStub" };
            _thread.Start(l);
        }

        public void Stop()
        {
            HttpListener l = _listener;
            _listener = null;
            if (l == null)
                return;
            try { l.Stop(); } catch (Exception) { }
            try { l.Close(); } catch (Exception) { }
            if (_thread != null && _thread != Thread.CurrentThread)
                _thread.Join(5000);
            _thread = null;
        }

        public void Dispose()
        {
            Stop();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : DefaultPort;
            using (GrooveSharkStub stub = new GrooveSharkStub(args.Length > 1 ? args[1] : DefaultCatalogueFile))
            {
                stub.Log = Console.Out;
                stub.Start(port);
                Console.WriteLine("GrooveShark stand-in at {0}; Enter or Ctrl+C stops it.", stub.Url);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                // A closed stdin (ReadLine null) leaves it running.
                new Thread(() => { if (Console.In.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
        }

        /// <summary>The reply to one request body and its "sig".</summary>
        public Response Answer(byte[] body, string signature)
        {
            if (!string.Equals(signature, Client.Sign(body, Secret), StringComparison.OrdinalIgnoreCase))
                throw new RefusedException(ErrorCode.Signature, "bad signature");
            Request envelope = (Request)Read(body, typeof(Request));
            if (envelope.Header == null || envelope.Header.Key != Key)
                throw new RefusedException(ErrorCode.Key, "unknown key");
            if (envelope.Method == "startSession")
            {
                Session started = new Session { ID = Guid.NewGuid().ToString("N") };
                lock (_sessions)
                    _sessions.Add(started.ID, started);
                return new StartSessionResponse { Result = new StartSessionResponse.StartSessionResult { Success = true, SessionID = started.ID } };
            }
            MethodInfo method;
            if (envelope.Method == null || !_byName.TryGetValue(envelope.Method, out method))
                throw new RefusedException(ErrorCode.Method, string.Format("unknown method '{0}'", envelope.Method));
            Session session;
            lock (_sessions)
                if (envelope.Header.SessionID == null || !_sessions.TryGetValue(envelope.Header.SessionID, out session))
                    throw new RefusedException(ErrorCode.Session, "invalid session");
            Type requestType = method.GetParameters()[1].ParameterType;
            object request = Read(body, requestType);
            if (requestType.GetProperty("Parameters").GetValue(request) == null)
                throw new RefusedException(ErrorCode.Parameters, "parameters missing");
            try
            {
                return (Response)method.Invoke(_methods, new object[] { session, request });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        static object Read(byte[] body, Type type)
        {
            using (MemoryStream stream = new MemoryStream(body))
                return new DataContractJsonSerializer(type).ReadObject(stream);
        }

        // ---- HTTP ----

        void Loop(object state)
        {
            HttpListener l = (HttpListener)state;
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = l.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void WriteLog(string format, params object[] args)
        {
            TextWriter w = Log;
            if (w == null)
                return;
            try
            {
                lock (w)
                    w.WriteLine("[GrooveSharkStub] " + string.Format(CultureInfo.InvariantCulture, format, args));
            }
            catch (Exception) { }
        }

        void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            HttpListenerResponse resp = ctx.Response;
            try
            {
                if (req.HttpMethod != "POST" || req.Url.AbsolutePath != "/")
                {
                    Send(resp, 404, "text/plain", Encoding.UTF8.GetBytes("not found\n"));
                    return;
                }
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    req.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                Response answer;
                try
                {
                    answer = Answer(body, req.QueryString["sig"]);
                    WriteLog("{0}", answer.GetType().Name);
                }
                catch (RefusedException ex)
                {
                    WriteLog("refused: {0}", ex.Message);
                    answer = new Response { Errors = new[] { new Response.ErrorType { Code = (int)ex.Code, Message = ex.Message } } };
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    new DataContractJsonSerializer(answer.GetType()).WriteObject(ms, answer);
                    Send(resp, 200, "application/json; charset=utf-8", ms.ToArray());
                }
            }
            catch (Exception ex)
            {
                WriteLog("{0} {1}: {2}", req.HttpMethod, req.Url, ex.Message);
                try { Send(resp, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message + "\n")); } catch (Exception) { }
            }
            finally
            {
                try { resp.Close(); } catch (Exception) { }
            }
        }

        static void Send(HttpListenerResponse resp, int status, string contentType, byte[] body)
        {
            resp.StatusCode = status;
            resp.ContentType = contentType;
            resp.ContentLength64 = body.Length;
            resp.OutputStream.Write(body, 0, body.Length);
        }
    }
}
