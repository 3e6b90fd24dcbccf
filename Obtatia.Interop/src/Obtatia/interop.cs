namespace Obtatia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.ServiceModel;
    using global::Obtatia.LocalService;
    using global::std.tr1;

    // This object uses sharable containers to implement the pool
    internal class ServiceClientPool
    {
        // This stores all client instances
        private Dictionary<int, Entry> m_map;

        // This would be the timeout period to close unused client instances
        private TimeSpan m_keepalive;

        #region Public API

        public ServiceClientPool()
        {
            m_map = new Dictionary<int, Entry>();
            // Idle clients are kept for 1 minute 30 seconds.
            m_keepalive = new TimeSpan(0, 1, 30);
        }

        #endregion

        #region Private Classes and Type

        // There is one of this structure for each client instance
        private class Entry
        {
            // This holds the clinent instance
            public ServiceClient Client;

            // This holds the time when the instance was last used
            public DateTime LastUsed;
        }

        #endregion
    }

    unsafe class CallbackServiceClient : ICallbackServiceCallback
    {
        private LocalService.CallbackServiceClient m_inner;
        private ICallback* m_cb;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentProcessId();

        public CallbackServiceClient()
        {
            m_cb = null;
            NetNamedPipeBinding b = new NetNamedPipeBinding();
            EndpointAddress a = new EndpointAddress("net.pipe://localhost/obtatia/service/callback");
            b.MaxReceivedMessageSize = 1073741823;
            // Both limits work out to 2^30 − 1, so large messages and the arrays inside them are
            // capped at the same size.
            b.ReaderQuotas.MaxArrayLength = 1048576 * 1024 - 1;
            // Service callbacks are dispatched to this object through the duplex channel.
            InstanceContext c = new InstanceContext(this);
            m_inner = new LocalService.CallbackServiceClient(c, b, a);
        }

        public void Register(ICallback* cb)
        {
            // The callback pointer is stored before registering, so it is already in place when
            // the service starts calling back.
            m_cb = cb;
            // The service tells clients apart by process id. Unregister sends the same id because
            // it runs in the same process.
            m_inner.Register((int)GetCurrentProcessId());
        }

        public void Unregister() { m_inner.Unregister((int)GetCurrentProcessId()); }

        // The service's callback is passed on to the native callback registered above, through
        // the one method of its interface (the first slot of its table).
        public void DispatchUserInput(UserInputType type, int param)
        {
            ((delegate* unmanaged[Thiscall]<ICallback*, int, int, void>)(*(void***)m_cb)[0])(m_cb, (int)type, param);
        }
    }

    // This class wraps access to a callback object
    internal partial class SharpBoxCallback : IDisposable
    {
        // This points to the callback wrapper object
        private unsafe CallbackHandle* m_cb;

        // (constructor)
        // This creates a new wrapper object
        // Arguments:  cb - the callback object wrapped
        public unsafe SharpBoxCallback(CallbackHandle* cb)
        {
            // Allocates 24 bytes of native memory and copy-constructs the given callback into it.
            // If the copy throws, constructed stays false and the finally block frees the
            // allocation so it does not leak.
            CallbackHandle* handle = (CallbackHandle*)NativeMethods.New(24);
            bool constructed = false;
            try
            {
                // If the allocation returns null, no copy is made and m_cb ends up null.
                if (handle != null)
                {
                    NativeMethods.CopyConstruct((CallbackBase*)handle, (CallbackBase*)cb);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeMethods.Delete(handle);
                }
            }
            m_cb = handle;
        }

        // Destroys the copy of the callback and frees its memory
        private unsafe void Destroy()
        {
            if (m_cb != null)
            {
                NativeMethods.Destruct((CallbackBase*)m_cb);
                NativeMethods.Delete(m_cb);
                m_cb = null;
            }
        }

        // Region: IDispose

        protected virtual void Dispose(bool disposing) { if (disposing) Destroy(); }
        /// <summary>
        /// Releases the callback now and skips finalization, because there is nothing left to clean
        /// up.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }

    // The following classes provide the client side implementation
    // of the UPnP media server.

    public unsafe class ConnectionManager : UPnP.ConnectionManager
    {
        private HWND__* m_wnd;
        private uint m_message;

        public ConnectionManager(HWND__* wnd, uint message)
        {
            m_wnd = wnd;
            m_message = message;
        }

        // Returns the source capabilities
        public override string SourceProtocolInfo
        {
            get { return ""; }
        }

        // Returns the sink capabilities
        public override string SinkProtocolInfo
        {
            // Accepts any content served over HTTP GET. The empty source string means this device
            // offers nothing as a source.
            get { return "http-get:*:*:*"; }
        }

        // Returns a list of connections
        public override string CurrentConnectionIDs
        {
            // Reports exactly one connection, with id 0.
            get { return "0"; }
        }

        // Returns a list of connections
        public override void GetCurrentConnectionIDs(
            out string ConnectionIDs)
        {
            ConnectionIDs = CurrentConnectionIDs;
        }

        // Returns information about a connection
        public override void GetCurrentConnectionInfo(
            int ConnectionID, // [in]   Connection identifier
            out int RcsID, // [out]  An identifier for the manipulated data
            out int AVTransportID, // [out]  A pointer to a manipulator
            out string ProtocolInfo, // [out]  What is being transferred
            out string PeerConnectionManager, // [out]  Where it's going
            out int PeerConnectionID, // [out]  Of the connection
            out string Direction, // [out]  "Input" or "Output"
            out string Status) // [out]  "OK", "ContentFormatMismatch", etc
        {
            // −1 means there is no rendering control or transport id, and no peer connection.
            RcsID = -1;
            AVTransportID = -1;
            ProtocolInfo = "";
            PeerConnectionManager = "";
            PeerConnectionID = -1;
            Direction = "Input";
            Status = "OK";
        }

        // Returns the source/sink capabilities but only from this device
        public override void GetProtocolInfo(
            out string Source, // [out]  Source Capabilities
            out string Sink) // [out]  Sink Capbilities
        {
            Source = SourceProtocolInfo;
            Sink = SinkProtocolInfo;
        }
    }

    public unsafe class AVTransport : UPnP.AVTransport
    {
        private HWND__* m_wnd;
        private uint m_message;

        [DllImport("user32.dll", EntryPoint = "PostMessageW")]
        private static extern int PostMessage(HWND__* hWnd, uint msg, uint wParam, int lParam);

        #region Utility Functions

        /// <summary>
        /// Converts a time in 100-nanosecond units into hours, minutes and seconds. For example,
        /// 37,230,000,000 becomes 3,723 seconds, which is 62 minutes and 3 seconds, and so 1:02:03.
        /// The hour is not capped at 24, and a negative input gives negative parts because integer
        /// division truncates toward zero.
        /// </summary>
        private ClockTime* RT2HMS(ClockTime* hms, long rt)
        {
            // convert into seconds
            rt /= TimeSpan.TicksPerSecond;

            // set all the pieces
            long mod_min, min = rt / 60;

            hms->second = (int)(rt - 60 * min);
            mod_min = min / 60;
            hms->minute = (int)(min - 60 * mod_min);
            hms->hour = (int)(mod_min);

            // return
            return hms;
        }

        #endregion

        public AVTransport(HWND__* wnd, uint message)
        {
            m_wnd = wnd;
            m_message = message;
        }

        // Returns all state changes since this was last called
        public override string LastChange
        {
            get { return ""; }
        }

        // Returns information about the transport
        public override void GetTransportSettings(
            uint InstanceID, // [in]   Connection Identifier
            ref string PlayMode, // [out]  NORMAL or SHUFFLE
            ref string RecQualityMode) // [out]  Format such as basic or great
        {
            PlayMode = "NORMAL";
            RecQualityMode = "0:BASIC";
        }

        // Stops the transport
        public override void Stop(uint InstanceID) // [in]   Connection Identifier
        {
            // The wParam value picks the command: 4 stop, 5 pause, 6 play, 7 previous, 8 next. The
            // window's handler for m_message has to use the same codes. Posting only queues the
            // message and does not wait for the window to handle it.
            PostMessage(m_wnd, m_message, 4, 0);
        }

        // Pauses the transport
        public override void Pause(uint InstanceID) // [in]   Connection Identifier
        {
            PostMessage(m_wnd, m_message, 5, 0);
        }

        // Plays the transport
        public override void Play(
            uint InstanceID, // [in]   Connection Identifier
            string Speed) // [in]   Speed to play at
        {
            PostMessage(m_wnd, m_message, 6, 0);
        }

        // Plays the previous track in the media
        public override void Previous(uint InstanceID) // [in]   Connection Identifier
        {
            PostMessage(m_wnd, m_message, 7, 0);
        }

        // Plays the next track in the media
        public override void Next(uint InstanceID) // [in]   Connection Identifier
        {
            PostMessage(m_wnd, m_message, 8, 0);
        }
    }

    public unsafe class RenderingControl : UPnP.RenderingControl
    {
        private HWND__* m_wnd;
        private uint m_message;

        public RenderingControl(HWND__* wnd, uint message)
        {
            m_wnd = wnd;
            m_message = message;
        }

        // Returns all state changes since this was last called
        public override string LastChange
        {
            get { return ""; }
        }
    }
}
