/*
 * One album record as it appears in search and autocomplete replies. Each field is bound to an
 * explicit key, so renaming a field in C# leaves the wire format unchanged.
 */
using System.Runtime.Serialization;

namespace GrooveShark
{
    [DataContract]
    public class AlbumType
    {
        [DataMember(Name = "AlbumID")]
        public int AlbumID;
        [DataMember(Name = "AlbumName")]
        public string AlbumName;
        [DataMember(Name = "ArtistID")]
        public int ArtistID;
        [DataMember(Name = "ArtistName")]
        public string ArtistName;
        [DataMember(Name = "CoverArtFilename")]
        public string CoverArtFilename;
        [DataMember(Name = "IsVerified")]
        public bool IsVerified;
    };
}
