// Stand-in for the vendor's web service (tvguide.example): the console program.
//   mono Obtatia.Stubs.WebService.exe [port] [datafile]
// Default port 8731, default data file data.xml beside the program.
// Runs until Enter or Ctrl+C; a closed input (started with </dev/null) does not stop it.
using System;
using System.Threading;

namespace Obtatia.Stubs.WebService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : WebServiceStub.DefaultPort;
            string dataFile = args.Length > 1 ? args[1] : WebServiceStub.DefaultDataFile;

            var quit = new ManualResetEvent(false);
            using (WebServiceStub stub = new WebServiceStub(dataFile))
            {
                stub.Log = Console.Out;
                stub.Start(port);
                Console.WriteLine("Web service stand-in (tvguide.example) listening: {0}", stub.Url);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
                new Thread(() => { if (Console.ReadLine() != null) quit.Set(); }) { IsBackground = true }.Start();
                quit.WaitOne();
            }
        }
    }
}
