/*
 * Artist search request body, serialized with "parameters" as an object. That object holds the
 * query text plus the limit and page values used to page through the matching artists.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class ArtistSearchRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "query")]
            public String Query { get; set; }

            [DataMember(Name = "limit")]
            public int Limit { get; set; }

            [DataMember(Name = "page")]
            public int Page { get; set; }
        };
    };
}
