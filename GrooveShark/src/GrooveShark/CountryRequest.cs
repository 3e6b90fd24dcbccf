/*
 * Request body that sends one IP address, as a string, under "ip" inside "parameters".
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class CountryRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }
        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "ip")]
            public String IP { get; set; }
        };
    }
}
