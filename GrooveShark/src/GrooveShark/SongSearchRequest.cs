/*
 * Song search request body: query, limit and page as in the other searches. It also nests a
 * CountryType under "country", so all six of that type's members are serialized as an object
 * inside the parameters.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class SongSearchRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "query")]
            public String Query { get; set; }

            [DataMember(Name = "country")]
            public CountryType Country { get; set; }

            [DataMember(Name = "limit")]
            public int Limit { get; set; }

            [DataMember(Name = "page")]
            public int Page { get; set; }
        };
    };
}
