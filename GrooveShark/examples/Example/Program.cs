using System;
using System.IO;
using System.ServiceModel;
using GrooveShark;
using Obtatia.LocalService;
using Obtatia.XML.ASX;

namespace Example
{
    /// <summary>
    /// Example.exe [back end address] [GrooveShark api url] [file.asx] (defaults: the back end's
    /// and the stand-in's default addresses, the sample.asx beside it): prints the machine the
    /// back end keeps and whether it is online, starts a GrooveShark session, prints a song
    /// search, and prints the entries of an ASX playlist.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string backend = args.Length > 0 ? args[0] : "net.tcp://localhost:8730/obtatia/service";
            string url = args.Length > 1 ? args[1] : Client.DefaultUrl;
            string asx = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.asx");

            ServiceClient svc = new ServiceClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress(backend));
            MachineReg machine = svc.get_Machine();
            Console.WriteLine("Machine {0} \"{1}\", recordings in {2}, downloads in {3}", machine.id, machine.name, machine.recordingPath, machine.downloadPath);
            Console.WriteLine("Online: {0}", svc.get_IsOnline());

            Client client = new Client(url);
            client.StartSession();
            Console.WriteLine("GrooveShark session {0} at {1}", client.SessionID, client.Url);
            SongSearchResponse found = client.Send(new SongSearchRequest
            {
                Parameters = new SongSearchRequest.ParameterType { Query = "night", Limit = 5, Page = 1 }
            });
            Console.WriteLine("Songs matching \"night\" (page {0} of {1}, {2} in all):",
                found.Result.Pager.Page, found.Result.Pager.NumPages, found.Result.Pager.NumResults);
            foreach (SongType song in found.Result.Songs)
                Console.WriteLine("  {0} {1} - {2} ({3})", song.SongID, song.ArtistName, song.SongName, song.AlbumName);

            ASX playlist = ASX.Load(asx);
            Console.WriteLine("ASX {0}: {1}", asx, playlist.title);
            foreach (Entry entry in playlist.entries ?? new Entry[0])
            {
                Console.WriteLine("  {0} / {1}", entry.title, entry.author);
                foreach (Ref r in entry.refs ?? new Ref[0])
                    Console.WriteLine("    {0}", r.href);
            }
            return 0;
        }
    }
}
