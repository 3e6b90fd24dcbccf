using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;

namespace GrooveShark
{
    /// <summary>
    /// Client of the GrooveShark API. Each request is one JSON object POSTed to Url: the method
    /// name, a header with the key and the session id, and the request's parameters; the
    /// query parameter "sig" carries Sign(body, secret). The reply is read into the response
    /// class of the request; a reply with "errors" throws a RequestException.
    /// Settings (appSettings): GrooveShark.Url, GrooveShark.Key, GrooveShark.Secret.
    /// </summary>
    public class Client
    {
        public const String DefaultUrl = "http://localhost:8732/";
        public const String DefaultKey = "obtatia";
        public const String DefaultSecret = "obtatia-secret";

        readonly String _secret;

        /// <summary>
        /// The API at the address of the GrooveShark.Url setting.
        /// </summary>
        public Client() : this(Setting("GrooveShark.Url", DefaultUrl))
        {
        }

        public Client(String url)
        {
            Url = url;
            Key = Setting("GrooveShark.Key", DefaultKey);
            _secret = Setting("GrooveShark.Secret", DefaultSecret);
        }

        public String Url { get; private set; }

        public String Key { get; private set; }

        /// <summary>
        /// The id the last StartSession kept; sent in the header of every request.
        /// </summary>
        public String SessionID { get; private set; }

        /// <summary>
        /// The appSettings value of name, or fallback when there is none.
        /// </summary>
        public static String Setting(String name, String fallback)
        {
            String value = ConfigurationManager.AppSettings[name];
            return String.IsNullOrEmpty(value) ? fallback : value;
        }

        /// <summary>
        /// The signature of a request body: HMAC-MD5 of its bytes keyed with the UTF-8 secret,
        /// in lower-case hex.
        /// </summary>
        public static String Sign(byte[] payload, String secret)
        {
            using (HMACMD5 hmac = new HMACMD5(Encoding.UTF8.GetBytes(secret)))
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in hmac.ComputeHash(payload))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }

        /// <summary>
        /// Calls "startSession" and keeps the session id of its reply.
        /// </summary>
        public void StartSession()
        {
            StartSessionResponse response = Send<StartSessionResponse>(new Request { Method = "startSession" });
            if (response.Result == null || !response.Result.Success || String.IsNullOrEmpty(response.Result.SessionID))
                throw new RequestException(0, "startSession failed");
            SessionID = response.Result.SessionID;
        }

        public AlbumSearchResponse Send(AlbumSearchRequest request) { return Send<AlbumSearchResponse>(request); }

        public ArtistSearchResponse Send(ArtistSearchRequest request) { return Send<ArtistSearchResponse>(request); }

        public AuthenticateResponse Send(AuthenticateRequest request) { return Send<AuthenticateResponse>(request); }

        public AutocompleteResponse Send(AutocompleteRequest request) { return Send<AutocompleteResponse>(request); }

        public CountryResponse Send(CountryRequest request) { return Send<CountryResponse>(request); }

        public PlaylistSearchResponse Send(PlaylistSearchRequest request) { return Send<PlaylistSearchResponse>(request); }

        /// <summary>
        /// The playlist's songs come in a song search reply.
        /// </summary>
        public SongSearchResponse Send(PlaylistSongsRequest request) { return Send<SongSearchResponse>(request); }

        /// <summary>
        /// The popular songs come in a song search reply.
        /// </summary>
        public SongSearchResponse Send(PopularSongsRequest request) { return Send<SongSearchResponse>(request); }

        public SongSearchResponse Send(SongSearchRequest request) { return Send<SongSearchResponse>(request); }

        public StreamKeyStreamServerResponse Send(StreamKeyStreamServerRequest request) { return Send<StreamKeyStreamServerResponse>(request); }

        public UserInfoResponse Send(UserInfoRequest request) { return Send<UserInfoResponse>(request); }

        public UserLibrarySongsResponse Send(UserLibrarySongsRequest request) { return Send<UserLibrarySongsResponse>(request); }

        public UserPlaylistsResponse Send(UserPlaylistsRequest request) { return Send<UserPlaylistsResponse>(request); }

        TResponse Send<TResponse>(Request request) where TResponse : Response
        {
            if (request.Method == null)
                request.Method = Request.MethodName(request.GetType());
            request.Header = new Request.HeaderType { Key = Key, SessionID = SessionID };

            byte[] body;
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractJsonSerializer(request.GetType()).WriteObject(stream, request);
                body = stream.ToArray();
            }
            byte[] reply;
            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                reply = web.UploadData(Url + (Url.IndexOf('?') < 0 ? "?" : "&") + "sig=" + Sign(body, _secret), "POST", body);
            }
            TResponse response;
            using (MemoryStream stream = new MemoryStream(reply))
                response = (TResponse)new DataContractJsonSerializer(typeof(TResponse)).ReadObject(stream);
            if (response.Errors != null && response.Errors.Length > 0)
                throw new RequestException(response.Errors[0].Code, response.Errors[0].Message);
            return response;
        }
    }
}
