/*
 * Playlist record from playlist searches and user playlist lists. PlaylistID is a string while
 * UserID is an int, and TSAdded keeps the raw timestamp text without parsing it.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class PlaylistType
    {
        [DataMember(Name = "PlaylistID")]
        public String PlaylistID;
        [DataMember(Name = "UserID")]
        public int UserID;
        [DataMember(Name = "FName")]
        public string FName;
        [DataMember(Name = "LName")]
        public string LName;
        [DataMember(Name = "PlaylistName")]
        public string PlaylistName;
        [DataMember(Name = "TSAdded")]
        public string TSAdded;
    };
}
