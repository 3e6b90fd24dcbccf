using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    /// <summary>
    /// Autocomplete reply: the first page of suggestions of the type asked for.
    /// </summary>
    [DataContract]
    public class AutocompleteResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }

        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "pager")]
            public PagerType Pager;
            /// <summary>
            /// Only the list of the type asked for is set; the others stay null.
            /// </summary>
            [DataMember(Name = "songs")]
            public SongType[] Songs;
            [DataMember(Name = "albums")]
            public AlbumType[] Albums;
            [DataMember(Name = "artists")]
            public ArtistType[] Artists;
            [DataMember(Name = "playlists")]
            public PlaylistType[] Playlists;
        };
    }
}
