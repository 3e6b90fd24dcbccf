/*
 * Artist record from search and autocomplete replies, carrying its numeric ID, its name and a
 * verified flag.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class ArtistType
    {
        [DataMember(Name = "ArtistID")]
        public int ArtistID;
        [DataMember(Name = "ArtistName")]
        public string ArtistName;
        [DataMember(Name = "IsVerified")]
        public bool IsVerified;
    };
}
