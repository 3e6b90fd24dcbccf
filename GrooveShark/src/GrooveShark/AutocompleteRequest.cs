/*
 * Autocomplete request body holding three values under "parameters": the partial query text, a
 * type string selecting which kind of suggestion to return, and an integer limit.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class AutocompleteRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "query")]
            public String Query { get; set; }

            [DataMember(Name = "type")]
            public String Type { get; set; }

            [DataMember(Name = "limit")]
            public int Limit { get; set; }
        };
    }
}
