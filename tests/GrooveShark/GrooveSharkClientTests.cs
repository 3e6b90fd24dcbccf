/*
 * Runs GrooveShark.Client against a stub of the API on a free port. A session is started first,
 * since each request is sent under it; requests then go through Send and come back as typed
 * responses. The tests check song search paging, stream keys, autocomplete by song and by artist,
 * user info, and the error raised when a server does not know the client's session.
 */
using System;
using Xunit;

namespace Obtatia.Tests
{
    using GrooveShark;
    using Obtatia.Stubs.GrooveShark;

    /// <summary>
    /// GrooveShark.Client against the stand-in of the API (stubs/GrooveShark, catalogue.json).
    /// </summary>
    public class GrooveSharkClientTests
    {
        [Fact]
        public void SessionThenSongSearchAndStreamKey()
        {
            using (GrooveSharkStub stub = new GrooveSharkStub())
            {
                stub.Start(Backend.FreePort());
                Client client = new Client(stub.Url);
                client.StartSession();
                Assert.False(string.IsNullOrEmpty(client.SessionID));

                // "night" matches 102, 200, 201, 300, 301 (by song, album or artist name); page 2 of 2 a page.
                SongSearchResponse found = client.Send(new SongSearchRequest
                {
                    Parameters = new SongSearchRequest.ParameterType { Query = "NIGHT", Limit = 2, Page = 2 }
                });
                // The query is upper case yet matches, so matching ignores case. At 2 a page, the
                // five hits 102, 200, 201, 300 and 301 split into 102 200, then 201 300, then 301,
                // so page 2 holds 201 and 300 and NumPages is 3.
                Assert.Equal(new[] { 201, 300 }, Array.ConvertAll(found.Result.Songs, s => s.SongID));
                Assert.Equal("Harbour Lights", found.Result.Songs[0].ArtistName);
                Assert.Equal("Late Hours", found.Result.Songs[1].AlbumName);
                Assert.Equal(2, found.Result.Pager.Page);
                Assert.Equal(3, found.Result.Pager.NumPages);
                Assert.Equal(5, found.Result.Pager.NumResults);

                StreamKeyStreamServerResponse stream = client.Send(new StreamKeyStreamServerRequest
                {
                    Parameters = new StreamKeyStreamServerRequest.ParameterType { SongID = 200 }
                });
                Assert.False(string.IsNullOrEmpty(stream.Result.StreamKey));
                // The stream URL is the stub's own base address with stream/ and the key, so the
                // client must be given this exact address.
                Assert.Equal(stub.Url + "stream/" + stream.Result.StreamKey, stream.Result.Url);
                Assert.Equal(1, stream.Result.StreamServerID);
                Assert.Equal(263000000L, stream.Result.uSecs);
            }
        }

        [Fact]
        public void AutocompleteAndUserInfoAnswerWhatTheCatalogueHolds()
        {
            using (GrooveSharkStub stub = new GrooveSharkStub())
            {
                stub.Start(Backend.FreePort());
                Client client = new Client(stub.Url);
                client.StartSession();

                // "har": Harbour at Night by its name, and Lanterns by its artist, Harbour Lights.
                AutocompleteResponse songs = client.Send(new AutocompleteRequest
                {
                    Parameters = new AutocompleteRequest.ParameterType { Query = "har", Type = "song" }
                });
                Assert.Equal(new[] { 200, 201 }, Array.ConvertAll(songs.Result.Songs, s => s.SongID));
                AutocompleteResponse artists = client.Send(new AutocompleteRequest
                {
                    Parameters = new AutocompleteRequest.ParameterType { Query = "night", Type = "artist" }
                });
                Assert.Equal("Nightjar", Assert.Single(artists.Result.Artists).ArtistName);
                // When asked for artists, the response leaves Songs null rather than empty.
                Assert.Null(artists.Result.Songs);

                UserInfoResponse bob = client.Send(new UserInfoRequest { Parameters = new UserInfoRequest.ParameterType { UserID = 2 } });
                // The fields are compared as one object array, so a mismatch shows all six at
                // once.
                Assert.Equal(new object[] { 2, "Bob", "Sample", false, true, true },
                    new object[] { bob.Result.UserID, bob.Result.FName, bob.Result.LName, bob.Result.IsPlus, bob.Result.IsAnywhere, bob.Result.IsPremium });
            }
        }

        [Fact]
        public void WrongSessionRefused()
        {
            // The port is fixed before either stub starts, so both stubs run at the same address,
            // and the client keeps the session it got from the first one.
            int port = Backend.FreePort();
            Client client = new Client(string.Format("http://localhost:{0}/", port));
            SongSearchRequest search = new SongSearchRequest { Parameters = new SongSearchRequest.ParameterType { Query = "night" } };
            using (GrooveSharkStub stub = new GrooveSharkStub())
            {
                stub.Start(port);
                client.StartSession();
            }
            // The same address, but a service that never gave that session.
            using (GrooveSharkStub stub = new GrooveSharkStub())
            {
                stub.Start(port);
                // The second stub never issued the session ID the client still sends, so Send
                // throws a RequestException carrying ErrorCode.Session instead of starting a new
                // session.
                RequestException refused = Assert.Throws<RequestException>(() => client.Send(search));
                Assert.Equal((int)ErrorCode.Session, refused.Code);
            }
        }
    }
}
