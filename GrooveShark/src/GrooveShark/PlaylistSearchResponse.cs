/*
 * Playlist search reply. Its "result" holds a pager object and the array of matching playlists,
 * each read into PlaylistType.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class PlaylistSearchResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }


        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "pager")]
            public PagerType Pager;
            [DataMember(Name = "playlists")]
            public PlaylistType[] Playlists;
        };
    };
}
