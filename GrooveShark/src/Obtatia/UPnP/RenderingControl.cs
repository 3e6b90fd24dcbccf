namespace Obtatia.UPnP
{
    /// <summary>
    /// Base of the RenderingControl service.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class RenderingControl : EventSource
    {
        [System.Runtime.InteropServices.DispId(1)]
        public virtual string LastChange { get; set; }
    }
}
