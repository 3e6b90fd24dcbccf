/*
 * Request body for a playlist's songs. The playlist ID is sent as a string, matching the string
 * PlaylistID in PlaylistType, together with an integer limit.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class PlaylistSongsRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "playlistID")]
            public String PlaylistID { get; set; }

            [DataMember(Name = "limit")]
            public int Limit { get; set; }
        };
    }
}
