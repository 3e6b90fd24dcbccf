/*
 * Song record shared by song search, autocomplete and library replies. Besides the song's own ID
 * and name, it carries its album's and artist's IDs and names, plus a popularity count and the
 * low-bitrate and verified flags.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class SongType
    {
        [DataMember(Name = "SongID")]
        public int SongID;
        [DataMember(Name = "SongName")]
        public string SongName;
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
        [DataMember(Name = "Popularity")]
        public int Popularity;
        [DataMember(Name = "IsLowBitrateAvailable")]
        public bool IsLowBitrateAvailable;
        [DataMember(Name = "IsVerified")]
        public bool IsVerified;
        /// <summary>
        /// Flags is read as an unsigned 32-bit value, and its bits are kept exactly as received.
        /// </summary>
        [DataMember(Name = "Flags")]
        public UInt32 Flags;
    };
}
