/*
 * Request body for library songs, paged by limit and page. Unlike UserInfoRequest and
 * UserPlaylistsRequest, it sends no user ID.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class UserLibrarySongsRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "limit")]
            public int Limit { get; set; }

            [DataMember(Name = "page")]
            public int Page { get; set; }
        };
    }
}
