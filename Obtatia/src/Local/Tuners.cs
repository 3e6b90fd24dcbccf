using System;
using System.Runtime.Serialization;

namespace Obtatia.Local
{
    /// <summary>
    /// The signal of a tuner as its device reports it: locked on a carrier, strength and quality
    /// in percent.
    /// </summary>
    [DataContract]
    public class TunerStat
    {
        [DataMember]
        public bool locked;
        [DataMember]
        public int strength, quality;
    }

    /// <summary>
    /// The file an activated tuner writes its timeshift into.
    /// </summary>
    [DataContract]
    public class TimeshiftFile
    {
        [DataMember]
        public string path;
    }

    [DataContract]
    public class SmartCardDevice
    {
        [DataMember]
        public bool inserted;
        [DataMember]
        public string name, serial;
        [DataMember]
        public SmartCardSubscription[] subscriptions;
        [DataMember]
        public ushort systemId;
        [DataMember]
        public string systemName;
    }

    [DataContract]
    public class SmartCardSubscription
    {
        [DataMember]
        public DateTime[] date;
        [DataMember]
        public ushort id;
        [DataMember]
        public string name;
    }

    [DataContract]
    public class TuneRequestPackage : IntKey
    {
        [DataMember]
        public string name, provider;
    }
}
