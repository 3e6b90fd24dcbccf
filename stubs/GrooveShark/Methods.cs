// Stand-in for the GrooveShark API, which is no longer available: the answers. Each public
// method takes the caller's session and one request class of the GrooveShark library and
// answers with the reply GrooveShark.Client reads for it; GrooveSharkStub finds it by the
// request's method name. A RefusedException becomes the reply's "errors".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GrooveShark;

namespace Obtatia.Stubs.GrooveShark
{
    public enum ErrorCode
    {
        Signature = 1,
        Key = 2,
        Method = 3,
        Session = 4,
        Parameters = 5,
        Login = 6,
        NotFound = 7,
    }

    public class RefusedException : Exception
    {
        public RefusedException(ErrorCode code, string message) : base(message)
        {
            Code = code;
        }

        public ErrorCode Code { get; private set; }
    }

    public class Session
    {
        public string ID;
        /// <summary>Who logged in on this session with Authenticate; null before.</summary>
        public User User;
    }

    public class Methods
    {
        /// <summary>The page size when a request's limit is 0.</summary>
        public const int DefaultLimit = 10;

        readonly Catalogue _catalogue;
        readonly GrooveSharkStub _stub;

        public Methods(Catalogue catalogue, GrooveSharkStub stub)
        {
            _catalogue = catalogue;
            _stub = stub;
        }

        // ---- searches: the query is found, ignoring case, in the names listed; empty = all ----

        public SongSearchResponse SongSearch(Session session, SongSearchRequest request)
        {
            SongSearchRequest.ParameterType p = request.Parameters;
            return SongPage(_catalogue.Songs.Where(s => Matches(p.Query, s.SongName, s.AlbumName, s.ArtistName)), p.Limit, p.Page);
        }

        public AlbumSearchResponse AlbumSearch(Session session, AlbumSearchRequest request)
        {
            AlbumSearchRequest.ParameterType p = request.Parameters;
            PagerType pager;
            AlbumType[] albums = Page(_catalogue.Albums.Where(a => Matches(p.Query, a.AlbumName, a.ArtistName)), p.Limit, p.Page, out pager);
            return new AlbumSearchResponse { Result = new AlbumSearchResponse.ResultType { Pager = pager, Albums = albums } };
        }

        public ArtistSearchResponse ArtistSearch(Session session, ArtistSearchRequest request)
        {
            ArtistSearchRequest.ParameterType p = request.Parameters;
            PagerType pager;
            ArtistType[] artists = Page(_catalogue.Artists.Where(a => Matches(p.Query, a.ArtistName)), p.Limit, p.Page, out pager);
            return new ArtistSearchResponse { Result = new ArtistSearchResponse.ResultType { Pager = pager, Artists = artists } };
        }

        public PlaylistSearchResponse PlaylistSearch(Session session, PlaylistSearchRequest request)
        {
            PlaylistSearchRequest.ParameterType p = request.Parameters;
            PagerType pager;
            Playlist[] playlists = Page(_catalogue.Playlists.Where(l => Matches(p.Query, l.PlaylistName)), p.Limit, p.Page, out pager);
            return new PlaylistSearchResponse { Result = new PlaylistSearchResponse.ResultType { Pager = pager, Playlists = Plain(playlists) } };
        }

        /// <summary>The search the type names ("song", "album", "artist", "playlist"), first page.</summary>
        public Response Autocomplete(Session session, AutocompleteRequest request)
        {
            AutocompleteRequest.ParameterType p = request.Parameters;
            switch ((p.Type ?? "").ToLowerInvariant())
            {
                case "song":
                    return SongSearch(session, new SongSearchRequest { Parameters = new SongSearchRequest.ParameterType { Query = p.Query, Limit = p.Limit } });
                case "album":
                    return AlbumSearch(session, new AlbumSearchRequest { Parameters = new AlbumSearchRequest.ParameterType { Query = p.Query, Limit = p.Limit } });
                case "artist":
                    return ArtistSearch(session, new ArtistSearchRequest { Parameters = new ArtistSearchRequest.ParameterType { Query = p.Query, Limit = p.Limit } });
                case "playlist":
                    return PlaylistSearch(session, new PlaylistSearchRequest { Parameters = new PlaylistSearchRequest.ParameterType { Query = p.Query, Limit = p.Limit } });
            }
            throw new RefusedException(ErrorCode.Parameters, string.Format("unknown type '{0}'", p.Type));
        }

        // ---- songs ----

        /// <summary>The most popular songs first.</summary>
        public SongSearchResponse PopularSongs(Session session, PopularSongsRequest request)
        {
            return SongPage(_catalogue.Songs.OrderByDescending(s => s.Popularity), request.Parameters.Limit, 1);
        }

        public SongSearchResponse PlaylistSongs(Session session, PlaylistSongsRequest request)
        {
            PlaylistSongsRequest.ParameterType p = request.Parameters;
            Playlist playlist = _catalogue.Playlists.FirstOrDefault(l => l.PlaylistID == p.PlaylistID);
            if (playlist == null)
                throw new RefusedException(ErrorCode.NotFound, string.Format("unknown playlist '{0}'", p.PlaylistID));
            return SongPage(playlist.Songs.Select(SongOf), p.Limit, 1);
        }

        /// <summary>
        /// The key is signed from the session, the song and the bitrate; server 2 holds the
        /// low-bitrate streams. The stand-in serves no stream at the url.
        /// </summary>
        public StreamKeyStreamServerResponse StreamKeyStreamServer(Session session, StreamKeyStreamServerRequest request)
        {
            StreamKeyStreamServerRequest.ParameterType p = request.Parameters;
            Song song = SongOf(p.SongID);
            bool low = p.LowBitrate && song.IsLowBitrateAvailable;
            string key = Client.Sign(Encoding.UTF8.GetBytes(session.ID + "/" + song.SongID + (low ? "/low" : "")), _stub.Secret);
            return new StreamKeyStreamServerResponse
            {
                Result = new StreamKeyStreamServerResponse.ResultType
                {
                    StreamKey = key,
                    Url = _stub.Url + "stream/" + key,
                    StreamServerID = low ? 2 : 1,
                    uSecs = song.USecs,
                }
            };
        }

        // ---- users ----

        /// <summary>A login (ignoring case) with its password logs the session in; otherwise success is false.</summary>
        public AuthenticateResponse Authenticate(Session session, AuthenticateRequest request)
        {
            AuthenticateRequest.ParameterType p = request.Parameters;
            User user = _catalogue.Users.FirstOrDefault(u => string.Equals(u.Login, p.Login, StringComparison.OrdinalIgnoreCase) && u.Password == p.Password);
            session.User = user;
            if (user == null)
                return new AuthenticateResponse { Result = new AuthenticateResponse.ResultType { success = false } };
            AuthenticateResponse.ResultType result = Catalogue.As<AuthenticateResponse.ResultType>(user);
            result.success = true;
            return new AuthenticateResponse { Result = result };
        }

        public UserInfoResponse UserInfo(Session session, UserInfoRequest request)
        {
            User user = UserOf(request.Parameters.UserID);
            return new UserInfoResponse
            {
                Result = new UserInfoResponse.ResultType
                {
                    UserID = user.UserID,
                    FName = user.FName,
                    LName = user.LName,
                    IsPlus = user.IsPlus,
                    IsAnywhere = user.IsAnywhere,
                    IsPremium = user.IsPremium,
                }
            };
        }

        /// <summary>The library of the user logged in on the session.</summary>
        public UserLibrarySongsResponse UserLibrarySongs(Session session, UserLibrarySongsRequest request)
        {
            User user = LoggedIn(session);
            PagerType pager;
            Song[] songs = Page(user.Library.Select(SongOf), request.Parameters.Limit, request.Parameters.Page, out pager);
            return new UserLibrarySongsResponse
            {
                Result = new UserLibrarySongsResponse.ResultType
                {
                    HasMore = pager.Page < pager.NumPages,
                    Modified = user.LibraryTSModified,
                    Songs = Plain(songs),
                }
            };
        }

        /// <summary>userID 0 names the user logged in on the session.</summary>
        public UserPlaylistsResponse UserPlaylists(Session session, UserPlaylistsRequest request)
        {
            UserPlaylistsRequest.ParameterType p = request.Parameters;
            User user = p.UserID == 0 ? LoggedIn(session) : UserOf(p.UserID);
            PagerType pager;
            Playlist[] playlists = Page(_catalogue.Playlists.Where(l => l.UserID == user.UserID), p.Limit, 1, out pager);
            return new UserPlaylistsResponse { Result = new UserPlaylistsResponse.ResultType { Playlists = Plain(playlists) } };
        }

        // ---- the country ----

        /// <summary>The first country whose prefix the IP address starts with.</summary>
        public CountryResponse Country(Session session, CountryRequest request)
        {
            string ip = request.Parameters.IP ?? "";
            CountryEntry entry = _catalogue.Countries.FirstOrDefault(c => ip.StartsWith(c.IPPrefix ?? "", StringComparison.Ordinal));
            if (entry == null)
                throw new RefusedException(ErrorCode.NotFound, string.Format("no country for '{0}'", ip));
            return new CountryResponse { Result = entry.Country };
        }

        // ---- helpers ----

        static bool Matches(string query, params string[] names)
        {
            return string.IsNullOrEmpty(query) || names.Any(n => n != null && n.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>Page page (from 1; 0 = 1) of limit matches (0 = DefaultLimit).</summary>
        static T[] Page<T>(IEnumerable<T> matches, int limit, int page, out PagerType pager)
        {
            T[] all = matches.ToArray();
            if (limit <= 0)
                limit = DefaultLimit;
            if (page <= 0)
                page = 1;
            pager = new PagerType { Page = page, NumPages = (all.Length + limit - 1) / limit, NumResults = all.Length };
            return all.Skip((page - 1) * limit).Take(limit).ToArray();
        }

        static SongSearchResponse SongPage(IEnumerable<Song> matches, int limit, int page)
        {
            PagerType pager;
            Song[] songs = Page(matches, limit, page, out pager);
            return new SongSearchResponse { Result = new SongSearchResponse.ResultType { Pager = pager, Songs = Plain(songs) } };
        }

        static SongType[] Plain(Song[] songs)
        {
            return songs.Select(s => Catalogue.As<SongType>(s)).ToArray();
        }

        static PlaylistType[] Plain(Playlist[] playlists)
        {
            return playlists.Select(l => Catalogue.As<PlaylistType>(l)).ToArray();
        }

        Song SongOf(int id)
        {
            Song song = _catalogue.Songs.FirstOrDefault(s => s.SongID == id);
            if (song == null)
                throw new RefusedException(ErrorCode.NotFound, string.Format("unknown song {0}", id));
            return song;
        }

        User UserOf(int id)
        {
            User user = _catalogue.Users.FirstOrDefault(u => u.UserID == id);
            if (user == null)
                throw new RefusedException(ErrorCode.NotFound, string.Format("unknown user {0}", id));
            return user;
        }

        static User LoggedIn(Session session)
        {
            if (session.User == null)
                throw new RefusedException(ErrorCode.Login, "not logged in");
            return session.User;
        }
    }
}
