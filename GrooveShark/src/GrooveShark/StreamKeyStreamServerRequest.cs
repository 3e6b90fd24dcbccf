/*
 * Request body for a song's stream details. It sends the integer song ID, a nested CountryType
 * record and a LowBitrate flag, which pairs with the IsLowBitrateAvailable flag in SongType.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class StreamKeyStreamServerRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "songID")]
            public int SongID { get; set; }

            [DataMember(Name = "country")]
            public CountryType Country { get; set; }

            [DataMember(Name = "lowBitrate")]
            public Boolean LowBitrate { get; set; }
        };
    }
}
