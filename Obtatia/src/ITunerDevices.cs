using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// The machine's tuner hardware, as the back end reaches it. Settings.TunerDevices names the
    /// implementing type (assembly-qualified); a device is named by its devicePath.
    /// </summary>
    public interface ITunerDevices
    {
        TunerDevice[] Devices { get; }
        SmartCardDevice[] SmartCards { get; }
        TunerConnector[] GetConnectors(string devicePath);
        TunerStat GetStat(string devicePath);

        /// <summary>
        /// The services the device finds with the tune request: one preset each (name, provider,
        /// scrambled and the tune request with its sid), not yet stored.
        /// </summary>
        Preset[] Scan(string devicePath, TuneRequest tr);

        void Tune(string devicePath, TuneRequest tr);

        /// <summary>
        /// Starts writing what the device receives into the file (a timeshift or a recording)
        /// until StopCapture is called with the same file.
        /// </summary>
        void StartCapture(string devicePath, string file);
        void StopCapture(string devicePath, string file);
    }
}
