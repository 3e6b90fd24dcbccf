/*
 * Reply listing a user's playlists. Unlike the search replies, its "result" holds only the
 * playlist array, with no pager.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class UserPlaylistsResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }

        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "playlists")]
            public PlaylistType[] Playlists;
        };
    }
}
