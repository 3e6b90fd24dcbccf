/*
 * Resolves and creates the data folder, loads its settings, opens the callback host, then the main
 * service host built from the settings and the callback singleton. After logging each endpoint it
 * blocks until Ctrl+C or a console line, then closes the main host before the callback host.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace Obtatia
{
    /// <summary>
    /// The program: mono Obtatia.exe [data folder]. Runs until Ctrl+C or Enter.
    /// </summary>
    static class Start
    {
        static void Main(string[] args)
        {
            string dataDir = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            Directory.CreateDirectory(dataDir);
            Settings settings = Settings.Load(dataDir);
            Log.WriteLine("Settings: {0}", settings.FileName);

            ServiceHost callbackHost = CallbackService.Create();
            callbackHost.Open();

            // The Service gets the callback host's singleton instance, so the callback host is
            // created first.
            Service svc = new Service(settings, (CallbackService)callbackHost.SingletonInstance);
            ServiceHost host = Service.CreateHost(svc);
            host.Open();
            foreach (var ep in host.Description.Endpoints)
                Log.WriteLine("Listening on {0}", ep.Address);

            // Enter stops the program; a closed input (started in the background) does not.
            var stop = new ManualResetEvent(false);
            // Setting Cancel keeps the process alive so both hosts are closed below.
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();

            host.Close();
            callbackHost.Close();
        }
    }
}
