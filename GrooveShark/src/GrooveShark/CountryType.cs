/*
 * Country record of six string members bound to their reply keys. The same type is also sent back
 * out, nested under "country", in the song search and stream requests.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class CountryType
    {
        [DataMember(Name = "ID")]
        public String ID { get; set; }

        [DataMember(Name = "CC1")]
        public String CC1 { get; set; }

        [DataMember(Name = "CC2")]
        public String CC2 { get; set; }

        [DataMember(Name = "CC3")]
        public String CC3 { get; set; }

        [DataMember(Name = "CC4")]
        public String CC4 { get; set; }

        [DataMember(Name = "IPR")]
        public String IPR { get; set; }
    };
}
