/*
 * Reply with a song's stream details. Its "result" carries the stream key string, a URL, the
 * numeric stream server ID and a uSecs value.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class StreamKeyStreamServerResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }

        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "StreamKey")]
            public String StreamKey { get; set; }

            [DataMember(Name = "url")]
            public String Url { get; set; }

            [DataMember(Name = "StreamServerID")]
            public int StreamServerID { get; set; }

            /// <summary>
            /// uSecs keeps the lower-case name of its key and is a long, so values beyond the int
            /// range still deserialize.
            /// </summary>
            [DataMember(Name = "uSecs")]
            public long uSecs { get; set; }
        };
    };
}
