// Stand-in for the vendor's web service (tvguide.example): the HTTP server. It answers the
// SOAP endpoint the back end's settings point at, serves the generated download files, and
// takes the web site's "queue this download for that user" form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public class WebServiceStub : IDisposable
    {
        public const int DefaultPort = 8731;
        public const string ServicePath = "service/htpc/index.php";
        public const string DownloadPathHeader = "X-Obtatia-Download-Path";

        readonly Store _store;
        readonly Operations _operations;
        readonly SoapDispatcher _dispatcher;
        HttpListener _listener;
        Thread _thread;
        int _port;

        /// <summary>Seeded from data.xml beside the program.</summary>
        public WebServiceStub() : this(DefaultDataFile) { }

        /// <summary>Seeded from the given data file.</summary>
        public WebServiceStub(string dataFile)
        {
            _store = Store.Load(dataFile);
            _operations = new Operations(_store, this);
            _dispatcher = new SoapDispatcher(typeof(HTPCService), _operations);
        }

        /// <summary>data.xml beside the program.</summary>
        public static string DefaultDataFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"); }
        }

        public Store Store { get { return _store; } }

        /// <summary>Where requests and faults are logged; null = silent.</summary>
        public TextWriter Log { get; set; }

        /// <summary>http://localhost:&lt;port&gt;/</summary>
        public string BaseUrl { get { return string.Format(CultureInfo.InvariantCulture, "http://localhost:{0}/", _port); } }

        /// <summary>The SOAP endpoint: the URL the back end's WebServiceUrl setting names.</summary>
        public string Url { get { return BaseUrl + ServicePath; } }

        public void Start(int port)
        {
            if (_listener != null)
                throw new InvalidOperationException("already started");
            _port = port;
            HttpListener l = new HttpListener();
            l.Prefixes.Add(BaseUrl);
            l.Prefixes.Add(string.Format(CultureInfo.InvariantCulture, "http://127.0.0.1:{0}/", port));
            l.Start();
            _listener = l;
            _thread = new Thread(Loop) { IsBackground = true, Name = "WebServiceStub" };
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

        // ---- what the vendor's web site does; for POST /queue ----

        /// <summary>
        /// The web site queues a download for a user: only a free product or one the user owns.
        /// Queuing the same product twice keeps one entry.
        /// </summary>
        public void QueueDownload(string username, int productId)
        {
            lock (_store.Sync)
            {
                User u;
                if (username == null || !_store.Users.TryGetValue(username, out u))
                    throw new ArgumentException(string.Format("unknown user '{0}'", username));
                Product p;
                if (!_store.Products.TryGetValue(productId, out p))
                    throw new ArgumentException(string.Format("unknown product {0}", productId));
                if (!Store.MayQueue(u, p))
                    throw new InvalidOperationException(string.Format("product {0} is not free and not owned by '{1}'", productId, username));
                if (!u.Queued.Contains(productId))
                    u.Queued.Add(productId);
            }
        }

        /// <summary>The URL GetProductMediaDownload answers; the client appends "&amp;offset=N".</summary>
        public string DownloadUrl(string sessionId, int productId)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}download?session={1}&productId={2}",
                BaseUrl, HttpUtility.UrlEncode(sessionId), productId);
        }

        /// <summary>The X-Obtatia-Download-Path value: each part URL-encoded, joined with '|'.</summary>
        public static string EncodeDownloadPath(IEnumerable<string> parts)
        {
            return string.Join("|", parts.Select(p => HttpUtility.UrlEncode(p)));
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
                    w.WriteLine("[WebServiceStub] " + string.Format(CultureInfo.InvariantCulture, format, args));
            }
            catch (Exception) { }
        }

        void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            HttpListenerResponse resp = ctx.Response;
            try
            {
                string path = req.Url.AbsolutePath.TrimStart('/');
                string soapAction = req.Headers["SOAPAction"];
                if (req.HttpMethod == "POST" && soapAction != null)
                    HandleSoap(req, resp, soapAction);
                else if (req.HttpMethod == "GET" && path == "download")
                    HandleDownload(req, resp);
                else if (req.HttpMethod == "POST" && path == "queue")
                    HandleQueue(req, resp);
                else
                    SendText(resp, 404, "not found");
            }
            catch (Exception ex)
            {
                WriteLog("{0} {1}: {2}", req.HttpMethod, req.Url, ex.Message);
                try { SendText(resp, 500, ex.Message); } catch (Exception) { }
            }
            finally
            {
                try { resp.Close(); } catch (Exception) { }
            }
        }

        void HandleSoap(HttpListenerRequest req, HttpListenerResponse resp, string soapAction)
        {
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                req.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            SoapDispatcher.Result r = _dispatcher.Dispatch(soapAction, body);
            if (r.Fault != null)
                WriteLog("{0}: fault: {1}", r.Method ?? soapAction, r.Fault);
            else
                WriteLog("{0}", r.Method);

            resp.StatusCode = r.StatusCode;
            if (r.StatusCode == 202)
            {
                resp.ContentLength64 = 0;
                return;
            }
            resp.ContentType = "text/xml; charset=utf-8";
            resp.ContentLength64 = r.Body.Length;
            resp.OutputStream.Write(r.Body, 0, r.Body.Length);
        }

        void HandleDownload(HttpListenerRequest req, HttpListenerResponse resp)
        {
            string sessionId = req.QueryString["session"];
            int productId;
            long offset = 0;
            if (!int.TryParse(req.QueryString["productId"], NumberStyles.Integer, CultureInfo.InvariantCulture, out productId))
            {
                SendText(resp, 400, "productId missing");
                return;
            }
            string off = req.QueryString["offset"];
            if (!string.IsNullOrEmpty(off) && (!long.TryParse(off, NumberStyles.Integer, CultureInfo.InvariantCulture, out offset) || offset < 0))
            {
                SendText(resp, 400, "bad offset");
                return;
            }

            Product p;
            User u;
            lock (_store.Sync)
            {
                Session s;
                if (sessionId == null || !_store.Sessions.TryGetValue(sessionId, out s))
                {
                    SendText(resp, 403, "invalid session");
                    return;
                }
                u = s.User;
                if (!_store.Products.TryGetValue(productId, out p))
                {
                    SendText(resp, 404, "unknown product");
                    return;
                }
                if (!Store.MayDownload(u, p))
                {
                    SendText(resp, 403, "product not available to this user");
                    return;
                }
            }
            if (offset > p.Size)
            {
                SendText(resp, 416, "offset past the end");
                return;
            }

            long remaining = p.Size - offset;
            WriteLog("download {0} for {1}: {2}..{3}", productId, u.Name, offset, p.Size);
            resp.StatusCode = 200;
            resp.ContentType = "application/octet-stream";
            resp.AddHeader(DownloadPathHeader, EncodeDownloadPath(p.Path));
            resp.ContentLength64 = remaining;

            byte[] buf = new byte[64 * 1024];
            long pos = offset;
            try
            {
                Stream os = resp.OutputStream;
                while (pos < p.Size)
                {
                    int n = (int)Math.Min(buf.Length, p.Size - pos);
                    Store.FillContent(productId, pos, buf, n);
                    os.Write(buf, 0, n);
                    pos += n;
                }
                os.Flush();
            }
            catch (Exception ex)
            {
                // The client went away; the download stays queued.
                WriteLog("download {0} broken at {1}: {2}", productId, pos, ex.Message);
                return;
            }

            // The whole file has been sent: the product leaves the user's queue.
            lock (_store.Sync)
                u.Queued.Remove(productId);
        }

        void HandleQueue(HttpListenerRequest req, HttpListenerResponse resp)
        {
            string username = req.QueryString["username"];
            int productId;
            if (username == null || !int.TryParse(req.QueryString["productId"], NumberStyles.Integer, CultureInfo.InvariantCulture, out productId))
            {
                SendText(resp, 400, "username and productId are required");
                return;
            }
            try
            {
                QueueDownload(username, productId);
            }
            catch (ArgumentException ex)
            {
                SendText(resp, 404, ex.Message);
                return;
            }
            catch (InvalidOperationException ex)
            {
                SendText(resp, 403, ex.Message);
                return;
            }
            WriteLog("queued {0} for {1}", productId, username);
            SendText(resp, 200, "OK");
        }

        static void SendText(HttpListenerResponse resp, int status, string text)
        {
            byte[] b = Encoding.UTF8.GetBytes(text + "\n");
            resp.StatusCode = status;
            resp.ContentType = "text/plain; charset=utf-8";
            resp.ContentLength64 = b.Length;
            resp.OutputStream.Write(b, 0, b.Length);
        }
    }
}
