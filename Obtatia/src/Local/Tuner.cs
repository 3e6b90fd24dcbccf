/*
 * Declares the tuner hardware descriptions passed between the service and ITunerDevices: device
 * kinds, devices, connectors and tune requests.
 */
using System;
using System.Runtime.Serialization;

namespace Obtatia.Local
{
    public enum TunerDeviceType
    {
        None = -1,
        Analog = 0,
        DVBS = 1,
        DVBT = 2,
        DVBC = 3,
        DVBF = 4
    }

    [DataContract]
    public class TunerDevice
    {
        /// <summary>
        /// devicePath is the key each ITunerDevices method that addresses one device takes.
        /// </summary>
        [DataMember]
        public string name, devicePath;
        [DataMember]
        public TunerDeviceType type;
    }

    [DataContract]
    public class TunerConnector
    {
        [DataMember]
        public int id;
        [DataMember]
        public string name;
        [DataMember]
        public int num, type;
    }

    /// <summary>
    /// The presets that Scan returns carry a TuneRequest with sid set; connector is one of those
    /// GetConnectors lists.
    /// </summary>
    [DataContract]
    public class TuneRequest
    {
        [DataMember]
        public int freq, standard;
        [DataMember]
        public TunerConnector connector;
        [DataMember]
        public int sid, ifec, ifecRate, ofec, ofecRate, modulation, symbolRate, polarisation;
        [DataMember]
        public bool west;
        [DataMember]
        public int orbitalPosition, azimuth, elevation, lnbSource, lowOscillator, highOscillator, lnbSwitch,
                   spectralInversion, bandwidth, lpifec, lpifecRate, halpha, guard, transmissionMode;
        [DataMember]
        public bool otherFreqInUse;
        [DataMember]
        public string path;
    }
}
