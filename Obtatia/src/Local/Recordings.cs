using System;
using System.Runtime.Serialization;

namespace Obtatia.Local
{
    /// <summary>
    /// A row of DB Recording: a program's (programId), or a preset's from start to stop (no stop:
    /// until stopped). The scheduler records from startDelay minutes before start until stopDelay
    /// minutes after stop on the preset's tuner, into path.
    /// </summary>
    [DataContract]
    public class Recording
    {
        [DataMember]
        public Guid id;
        [DataMember]
        public string name;
        [DataMember]
        public DateTime start;
        [DataMember]
        public DateTime? stop;
        [DataMember]
        public int startDelay, stopDelay;
        [DataMember]
        public RecordingState state;
        [DataMember]
        public int? presetId, programId;
        [DataMember]
        public string path;
        [DataMember]
        public int rating, channelId;
    }
}
