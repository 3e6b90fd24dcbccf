/*
 * Declares the AVTransport service as an abstract, COM-visible event source: it exposes LastChange
 * to COM clients and leaves each transport action, keyed by an InstanceID, to a subclass.
 */
namespace Obtatia.UPnP
{
    /// <summary>
    /// Base of the AVTransport service; the renderer overrides the actions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public abstract class AVTransport : EventSource
    {
        /// <summary>
        /// COM clients reach LastChange by dispatch ID 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public virtual string LastChange { get; set; }

        /// <summary>
        /// The implementation returns both settings through the ref parameters.
        /// </summary>
        public abstract void GetTransportSettings(uint InstanceID, ref string PlayMode, ref string RecQualityMode);

        public abstract void Stop(uint InstanceID);

        public abstract void Pause(uint InstanceID);

        public abstract void Play(uint InstanceID, string Speed);

        public abstract void Previous(uint InstanceID);

        public abstract void Next(uint InstanceID);
    }
}
