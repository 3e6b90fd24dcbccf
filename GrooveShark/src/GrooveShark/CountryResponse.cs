/*
 * Reply whose "result" is read directly into a CountryType, with no pager or wrapper type.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class CountryResponse : Response
    {
        [DataMember(Name = "result")]
        public CountryType Result { get; set; }
    }
}
