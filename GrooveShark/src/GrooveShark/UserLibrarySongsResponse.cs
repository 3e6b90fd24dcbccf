/*
 * Reply with one page of library songs, plus a hasMore flag and a library modification value.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class UserLibrarySongsResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }

        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "hasMore")]
            public bool HasMore;

            /// <summary>
            /// The field is named Modified but binds to "libraryTSModified", and it holds the value
            /// as an unsigned 32-bit number.
            /// </summary>
            [DataMember(Name = "libraryTSModified")]
            public UInt32 Modified;
            
            [DataMember(Name = "songs")]
            public SongType[] Songs;
        };
    }
}
