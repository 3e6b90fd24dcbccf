namespace Obtatia.UPnP
{
    /// <summary>
    /// The ConnectionManager service as the UPnP device host reaches it: state variables and
    /// actions by name through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IConnectionManager
    {
        [System.Runtime.InteropServices.DispId(1)]
        string SourceProtocolInfo { get; }

        [System.Runtime.InteropServices.DispId(2)]
        string SinkProtocolInfo { get; }

        [System.Runtime.InteropServices.DispId(3)]
        string CurrentConnectionIDs { get; }

        void GetCurrentConnectionIDs(out string ConnectionIDs);

        void GetCurrentConnectionInfo(int ConnectionID, out int RcsID, out int AVTransportID, out string ProtocolInfo, out string PeerConnectionManager, out int PeerConnectionID, out string Direction, out string Status);

        void GetProtocolInfo(out string Source, out string Sink);
    }
}
