/*
 * Request body for a user's playlists. It sends the integer user ID and a limit inside
 * "parameters".
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class UserPlaylistsRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "userID")]
            public int UserID { get; set; }

            [DataMember(Name = "limit")]
            public int Limit { get; set; }
        };
    }
}
