// Stand-in for the GrooveShark API, which is no longer available: the catalogue it answers
// from (catalogue.json). Records are the GrooveShark library's own types with what only the
// stand-in needs added; the names a record repeats from another (a song's album and artist
// names, a playlist owner's name) are filled in on loading.
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GrooveShark;

namespace Obtatia.Stubs.GrooveShark
{
    [DataContract]
    public class Song : SongType
    {
        /// <summary>The length, answered as the stream key's uSecs.</summary>
        [DataMember(Name = "uSecs")]
        public long USecs;
    }

    [DataContract]
    public class Playlist : PlaylistType
    {
        [DataMember(Name = "songs")]
        public int[] Songs;
    }

    /// <summary>A listener: what Authenticate answers, and the login, password and library.</summary>
    [DataContract]
    public class User : AuthenticateResponse.ResultType
    {
        [DataMember(Name = "login")]
        public string Login;
        [DataMember(Name = "password")]
        public string Password;
        [DataMember(Name = "library")]
        public int[] Library;
        [DataMember(Name = "libraryTSModified")]
        public uint LibraryTSModified;
    }

    /// <summary>The country answered for an IP address starting with IPPrefix ("" = any).</summary>
    [DataContract]
    public class CountryEntry
    {
        [DataMember(Name = "name")]
        public string Name;
        [DataMember(Name = "ipPrefix")]
        public string IPPrefix;
        [DataMember(Name = "country")]
        public CountryType Country;
    }

    [DataContract]
    public class Catalogue
    {
        [DataMember(Name = "artists")]
        public ArtistType[] Artists;
        [DataMember(Name = "albums")]
        public AlbumType[] Albums;
        [DataMember(Name = "songs")]
        public Song[] Songs;
        [DataMember(Name = "playlists")]
        public Playlist[] Playlists;
        [DataMember(Name = "users")]
        public User[] Users;
        [DataMember(Name = "countries")]
        public CountryEntry[] Countries;

        public static Catalogue Load(string path)
        {
            Catalogue c;
            using (FileStream stream = File.OpenRead(path))
                c = (Catalogue)new DataContractJsonSerializer(typeof(Catalogue)).ReadObject(stream);
            foreach (AlbumType album in c.Albums)
                album.ArtistName = c.Artists.Single(a => a.ArtistID == album.ArtistID).ArtistName;
            foreach (Song song in c.Songs)
            {
                AlbumType album = c.Albums.Single(a => a.AlbumID == song.AlbumID);
                song.AlbumName = album.AlbumName;
                song.ArtistID = album.ArtistID;
                song.ArtistName = album.ArtistName;
                song.CoverArtFilename = album.CoverArtFilename;
            }
            foreach (Playlist playlist in c.Playlists)
            {
                User owner = c.Users.Single(u => u.UserID == playlist.UserID);
                playlist.FName = owner.FName;
                playlist.LName = owner.LName;
            }
            return c;
        }

        /// <summary>
        /// A catalogue record as the library type T it extends (what the client reads), through
        /// JSON, which leaves the stand-in's own members out.
        /// </summary>
        public static T As<T>(object record)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractJsonSerializer(record.GetType()).WriteObject(stream, record);
                stream.Position = 0;
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }
    }
}
