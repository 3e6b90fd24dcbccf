// Stand-in for two outside libraries that no registry serves, named by Obtatia.Interop's Module1:
// SharpBox (AppLimit.CloudComputing.SharpBox) and the uTorrent Web UI client
// (Cleverscape.UTorrentClient.WebClient). Names only: Module1 holds these objects in GCHandles
// and calls none of their members. Compiled into Obtatia.Interop.

namespace AppLimit.CloudComputing.SharpBox
{
    public class CloudStorage { }
}

namespace Cleverscape.UTorrentClient.WebClient
{
    public class UTorrentWebClient { }
}
