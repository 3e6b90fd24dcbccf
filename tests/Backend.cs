using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Obtatia.LocalService;
using Obtatia.Stubs.WebService;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Obtatia.Tests
{
    /// <summary>
    /// The back end wired as Start.Main wires it, in a data folder of its own, over the web
    /// service stand-in; IService is reached over net.tcp as the front end reaches it.
    /// </summary>
    sealed class Backend : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "obtatia-" + Guid.NewGuid().ToString("N"));
        public readonly WebServiceStub Web;
        public Settings Settings;
        public Service Service;
        public ServiceHost Host, CallbackHost;

        /// <summary>
        /// Mono's WCF listeners and the synchronous SOAP and WCF calls each hold a pool thread
        /// while they wait; with the stand-ins in the same process the pool's few threads could
        /// all be waiting, so that no reply got read (a call stalled for half a minute, then
        /// failed with an empty response). Mono only climbs back to this floor; the pool's
        /// starting size is set in Tests.runsettings (MONO_THREADS_PER_CPU).
        /// </summary>
        static Backend()
        {
            System.Threading.ThreadPool.SetMinThreads(32, 32);
        }

        public Backend(WebServiceStub web = null)
        {
            Web = web ?? new WebServiceStub();
            if (web == null)
                Web.Start(FreePort());
            Directory.CreateDirectory(Dir);
            Settings = Settings.Load(Dir);
            Settings.WebServiceUrl = Web.Url;
            Settings.ProductPictureUrl = Web.BaseUrl + "productpicture.php?productId={0}";
            Settings.ServicePort = FreePort();
            Settings.Save();
            Open();
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// The callback host gets a net.tcp endpoint beside its net.pipe one, which Mono's clients
        /// can't reach.
        /// </summary>
        public string CallbackAddress
        {
            get { return string.Format("net.tcp://localhost:{0}/obtatia/callback", Settings.ServicePort + 1); }
        }

        void Open()
        {
            CallbackHost = CallbackService.Create();
            CallbackHost.AddServiceEndpoint(typeof(ICallbackService), new NetTcpBinding(SecurityMode.None), CallbackAddress);
            CallbackHost.Open();
            Service = new Service(Settings, (CallbackService)CallbackHost.SingletonInstance);
            Host = Service.CreateHost(Service);
            Host.Open();
        }

        /// <summary>
        /// A client of the running back end, as the front end holds one.
        /// </summary>
        public ServiceClient Client()
        {
            return new ServiceClient(new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue },
                new EndpointAddress(string.Format("net.tcp://localhost:{0}/obtatia/service", Settings.ServicePort)));
        }

        /// <summary>
        /// Stops the back end and starts it again from its data folder.
        /// </summary>
        public void Restart()
        {
            Close();
            Settings = Settings.Load(Dir);
            Open();
        }

        void Close()
        {
            Host.Close();
            CallbackHost.Close();
        }

        public void Dispose()
        {
            Close();
            Web.Stop();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
