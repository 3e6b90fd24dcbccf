/*
 * Runs the web features through a ServiceClient with each test owning a Backend: weather, cinemas,
 * DiTV reservations, stations, video search, podcast statistics, contacts and messages,
 * subscriptions, audio CD lookup and Facebook. Most calls need a session from
 * ServiceTests.OnlineClient, and the last test shows the answers a client gets while offline.
 * Contact tests keep one client and switch it between users with LogIn. Each GoOnline swaps in
 * that user's contacts, messages, subscription and activity setting. Subscriptions are offered
 * directly on b.Web.Store before the client activates them.
 */
using System;
using System.Linq;
using Obtatia.LocalService;
using Xunit;

namespace Obtatia.Tests
{
    /// <summary>
    /// The back end's web features (the front end's web services), through the front
    /// end's ServiceClient over net.tcp.
    /// </summary>
    public class WebFeaturesTests
    {
        [Fact]
        public void WeatherOfACity()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "anna");
                // Two cities are listed for "HU". Budapest's readings have maxima 18 and 21.
                Assert.Equal(new[] { "Budapest", "Szeged" }, c.GetWeatherCities("HU"));
                WeatherTemperature[] t = c.GetWeatherTemperatures("Budapest", "HU");
                Assert.Equal(new[] { 18, 21 }, t.Select(x => x.max));
                // The second reading is for tomorrow at local midnight.
                Assert.Equal(DateTime.Today.AddDays(1), t[1].at);
                // A city paired with another country code gives no readings.
                Assert.Empty(c.GetWeatherTemperatures("Budapest", "AT"));
            }
        }

        [Fact]
        public void ShowtimesOfACinemaAndOfAMovie()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "anna");
                CinemaCity city = c.GetCinemaCities().Single(x => x.name == "Budapest");
                Cinema corvin = c.GetCinemaInCity(city.id).Single(x => x.name == "Corvin");
                Movie movie = c.GetCinemaPremier().Single(x => x.title == "Harbour Nights");

                CinemaShowtime[] byCinema = c.GetCinemaShowtimeByCinema(corvin.id);
                Assert.Equal(2, byCinema.Length);
                Assert.All(byCinema, s => Assert.Equal(corvin.id, s.cinemaId));
                // Corvin has two showtimes. The first is today at 18:00.
                Assert.Equal(DateTime.Today.AddHours(18), byCinema[0].at);

                CinemaShowtime[] byMovie = c.GetCinemaShowtimeByMovie(movie.id, city.id);
                // By movie within the city, the showtimes are at cinemas 11 and 12, in that order.
                Assert.Equal(new[] { 11, 12 }, byMovie.Select(s => s.cinemaId));
                Assert.All(byMovie, s => Assert.Equal(movie.id, s.movieId));
            }
        }

        [Fact]
        public void DiTVReservationIsListedAndTheSlotTaken()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "anna");
                DateTime at = DateTime.Today.AddDays(2).AddHours(10);
                // DiTVReserve2, which also carries the person's details, takes the slot. A plain
                // DiTVReserve of the same slot then fails.
                Assert.True(c.DiTVReserve2("Office 3", 3, at, "Anna Kiss", "Fo utca 1", "123456AB"));
                Assert.False(c.DiTVReserve("Office 3", 3, at));

                // A window of one hour on each side of the slot finds exactly this reservation,
                // marked as the user's own.
                DiTVReservation r = Assert.Single(c.DiTVGetReservations("Office 3", 3, at.AddHours(-1), at.AddHours(1)));
                Assert.Equal(at, r.at);
                Assert.True(r.own);
                // The same window at another office and number holds nothing.
                Assert.Empty(c.DiTVGetReservations("Office 4", 4, at.AddHours(-1), at.AddHours(1)));
            }
        }

        [Fact]
        public void StationsByGenre()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "anna");
                // The radio genres come back as a name list. Jazz has two stations, and the tv
                // News station carries its URL.
                Assert.Equal(new[] { "Jazz", "News" }, c.GetStationGenre("radio"));
                Assert.Equal(new[] { "Example Jazz", "Night Jazz" }, c.GetStationByGenre("radio", "Jazz").Select(s => s.name));
                Assert.Equal("http://tv.example/news", c.GetStationByGenre("tv", "News").Single().url);
            }
        }

        [Fact]
        public void VideoSearch()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "anna");
                // An empty category means no filter: "harbour" matches yt-1 and yt-3, and the
                // "music" category keeps only yt-1.
                Assert.Equal(new[] { "music", "travel" }, c.VideoShareGetCategories("youtube").Select(x => x.id));
                Assert.Equal(new[] { "yt-1", "yt-3" }, c.VideoShareSearch("youtube", "", "harbour").Select(x => x.id));
                Assert.Equal(new[] { "yt-1" }, c.VideoShareSearch("youtube", "music", "harbour").Select(x => x.id));
            }
        }

        [Fact]
        public void PodcastStatisticsMostPlayedFirst()
        {
            using (var b = new Backend())
            {
                ServiceClient c = b.Client();
                // b is added twice and a once, so b ranks first.
                c.AddPodcastStat("http://podcast.example/b.xml");
                c.AddPodcastStat("http://podcast.example/a.xml");
                c.AddPodcastStat("http://podcast.example/b.xml");
                Assert.Equal(new[] { "http://podcast.example/b.xml", "http://podcast.example/a.xml" }, c.GetPodcastStat());
                // Every stored row has a 32-character Hash.
                Assert.All(b.Service.CreateDataContext(false).PodcastStat, p => Assert.Equal(32, p.Hash.Length));
            }
        }

        /// <summary>
        /// Two users of the same machine, each with a session in turn.
        /// </summary>
        static void LogIn(ServiceClient c, string user)
        {
            c.set_Username(user);
            Assert.True(c.GoOnline());
        }

        static ServiceClient Contacts(Backend b)
        {
            // bela is registered on c, and a second client registers anna and asks for bela as a
            // contact. c then goes online as bela again, fetches contacts, sees anna's request
            // pending and accepts it. The client is returned logged in as bela.
            ServiceClient c = ServiceTests.OnlineClient(b, "bela");
            ServiceTests.OnlineClient(b, "anna").AddContact("bela");
            LogIn(c, "bela");
            c.UpdateContacts();
            Assert.True(Assert.Single(c.get_Contacts()).pending);
            c.AcceptContact("anna", true);
            return c;
        }

        [Fact]
        public void MessageSentBetweenTwoContactsIsReceived()
        {
            using (var b = new Backend())
            {
                ServiceClient c = Contacts(b);
                Contact anna = Assert.Single(c.get_Contacts());
                Assert.Equal("anna", anna.username);
                Assert.False(anna.pending);

                LogIn(c, "anna");
                // The message goes to bela with a subject, a body, no third value and one 3-byte
                // attachment.
                c.SendContactMessage(new[] { "bela" }, "Hello", "Film tonight?", null,
                    new[] { new Attachment() { id = 1, type = "text/plain", content = new byte[] { 1, 2, 3 } } });
                // The sender's own inbox stays empty. Only bela, once online, receives the message
                // with its body and attachment intact.
                Assert.Empty(c.GetContactMessages(0, 10, false));
                LogIn(c, "bela");
                Message m = Assert.Single(c.GetContactMessages(0, 10, false));
                Assert.Equal("anna", m.sender);
                Assert.Equal("Film tonight?", m.body);
                Assert.Equal(new byte[] { 1, 2, 3 }, Assert.Single(m.attachments).content);
            }
        }

        [Fact]
        public void ViewsOfAUserSharingActivityReachItsContacts()
        {
            using (var b = new Backend())
            {
                ServiceClient c = Contacts(b);
                LogIn(c, "anna");
                // The view of yt-2 happens before activity sharing is on, so only yt-1 reaches
                // bela. It arrives as an activity message, listed when the last argument is true.
                c.YoutubeView("yt-2");
                c.set_ContactActivity(true);
                c.YoutubeView("yt-1");

                LogIn(c, "bela");
                Assert.Equal("Harbour Nights soundtrack", Assert.Single(c.GetContactMessages(0, 10, true)).body);
                Assert.Empty(c.GetContactMessages(0, 10, false));
            }
        }

        [Fact]
        public void EachUserGoingOnlineSeesItsOwnSubscriptionContactsAndActivity()
        {
            using (var b = new Backend())
            {
                ServiceClient c = Contacts(b);
                // c is still bela here, so the offered subscription is activated for bela.
                b.Web.Store.OfferSubscription("bela", "premium-30", "premium", TimeSpan.FromDays(30));
                Assert.True(c.ActivateSubscription("premium-30"));

                // emil's failed login must not show bela's subscription or contacts.
                c.RegisterUser("emil", "secret", "emil@example.org");
                c.set_Username("emil");
                c.set_Password("wrong");
                Assert.False(c.GoOnline());
                Assert.Null(c.get_CurrentSubscription());
                Assert.Empty(c.get_Contacts());
                // ContactActivity is set while the login is failed and still holds after emil goes
                // online. emil has no contacts.
                c.set_ContactActivity(true);
                c.set_Password("secret");
                Assert.True(c.GoOnline());
                Assert.True(c.get_ContactActivity());
                Assert.Empty(c.get_Contacts());

                // Back as bela, the premium subscription and anna return, while ContactActivity is
                // false. The setting is kept per user.
                LogIn(c, "bela");
                Assert.Equal("premium", c.get_CurrentSubscription().level);
                Assert.Equal("anna", Assert.Single(c.get_Contacts()).username);
                Assert.False(c.get_ContactActivity());
            }
        }

        [Fact]
        public void AudioCDInfoByHashThePreferredFirst()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "anna");
                // The hash gives two entries, 71 then 72. The first lists its track names.
                AudioCDInfo[] infos = c.GetAudioCDInfo("7a0b2c09");
                Assert.Equal(new[] { 71, 72 }, infos.Select(i => i.id));
                Assert.Equal(new[] { "Morning Light", "Evening Rain" }, infos[0].tracks);

                // Marking 72 preferred moves it first. An unknown hash gives nothing.
                c.SetPreferedAudioCDInfo(72);
                Assert.Equal(new[] { 72, 71 }, c.GetAudioCDInfo("7a0b2c09").Select(i => i.id));
                Assert.Empty(c.GetAudioCDInfo("00000000"));
            }
        }

        [Fact]
        public void SubscriptionRefusedUntilBought()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "anna");
                // Before anything is offered, activation fails and UpdateSubscription leaves no
                // current subscription.
                Assert.False(c.ActivateSubscription("premium-30"));
                c.UpdateSubscription();
                Assert.Null(c.get_CurrentSubscription());

                b.Web.Store.OfferSubscription("anna", "premium-30", "premium", TimeSpan.FromDays(30));
                Assert.True(c.ActivateSubscription("premium-30"));
                Subscription s = c.get_CurrentSubscription();
                Assert.Equal("premium", s.level);
                // An activated 30-day subscription ends after the current time.
                Assert.True(s.stop > DateTime.Now);
            }
        }

        [Fact]
        public void FacebookAccessTokenOfTheUser()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "anna");
                // The token is non-empty and the same on a second call.
                string token = c.GetFacebookAccessToken();
                Assert.NotEmpty(token);
                Assert.Equal(token, c.GetFacebookAccessToken());
            }
        }

        [Fact]
        public void OwnStationsFeedsAndPreferencesSurviveRestart()
        {
            using (var b = new Backend())
            {
                ServiceClient c = b.Client();
                c.AddStation("http://radio.example/mine", "Mine");
                c.AddStation("http://radio.example/other", "Other");
                // A null genre lists the user's own radio stations, so "Other" can be found by
                // name and deleted.
                c.DeleteStation(c.GetStationByGenre("radio", null).Single(s => s.name == "Other").id);
                string feed = c.AddFacebookFeed(new FacebookFeed() { name = "Friends", url = "http://facebook.example/friends" });
                c.set_ContactActivity(true);

                b.Restart();
                c = b.Client();
                // After the restart, an empty genre lists only "Mine". The activity setting made
                // offline was also kept.
                Assert.Equal("Mine", c.GetStationByGenre("radio", "").Single().name);
                Assert.True(c.get_ContactActivity());
                // The id returned by AddFacebookFeed deletes the feed once. A second delete
                // returns false.
                Assert.True(c.DeleteFacebookFeed(feed));
                Assert.False(c.DeleteFacebookFeed(feed));
            }
        }

        [Fact]
        public void OfflineAnswersNothing()
        {
            using (var b = new Backend())
            {
                ServiceClient c = b.Client();
                // Offline, a city list is empty, a reservation is refused and no access token is
                // given.
                Assert.Empty(c.GetWeatherCities("HU"));
                Assert.False(c.DiTVReserve("Office 3", 3, DateTime.Today.AddDays(2)));
                Assert.Null(c.GetFacebookAccessToken());
            }
        }
    }
}
