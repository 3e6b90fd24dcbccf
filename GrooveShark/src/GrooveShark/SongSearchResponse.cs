/*
 * Song search reply. Its "result" holds a pager object and the array of matching songs, each read
 * into SongType.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class SongSearchResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }


        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "pager")]
            public PagerType Pager;
            [DataMember(Name = "songs")]
            public SongType[] Songs;
        };
    };
}
