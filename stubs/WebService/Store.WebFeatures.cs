// Stand-in for the vendor's web service (tvguide.example): the store of the front end's web
// features. Weather, cinemas, stations, video sites and audio CD infos come from the data file's
// webFeatures section; contacts, messages, DiTV reservations and subscriptions from the requests.
// Subscriptions are billing: only a test's own call (OfferSubscription) makes one available.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public class WeatherCity
    {
        public string Country;
        public WeatherForecast Forecast;
    }

    public class VideoEntry
    {
        public string Site, Category;
        public VideoShareItem Item;
    }

    public class DiTVSlot
    {
        public User User;
        public string DepName;
        public int DepId;
        public DateTime At;
        /// <summary>What DiTVReserve2 adds: the client's name, address and identity card number.</summary>
        public string Name, Address, Szig;
    }

    /// <summary>What the web features keep for a user.</summary>
    public class UserFeatures
    {
        public HashSet<string> Contacts = new HashSet<string>(StringComparer.Ordinal);
        /// <summary>Users who asked to become a contact, until AcceptContact.</summary>
        public HashSet<string> Pending = new HashSet<string>(StringComparer.Ordinal);
        public List<Message> Inbox = new List<Message>();
        /// <summary>SetContactActivity: the user's views become activity messages to the contacts.</summary>
        public bool Activity;
        public string FacebookToken;
        /// <summary>Subscriptions offered by a test (OfferSubscription), by id: level and length.</summary>
        public Dictionary<string, Tuple<string, TimeSpan>> Offers = new Dictionary<string, Tuple<string, TimeSpan>>();
        public Subscription Subscription;
    }

    public partial class Store
    {
        public readonly List<WeatherCity> Weather = new List<WeatherCity>();
        public readonly List<CinemaCity> CinemaCities = new List<CinemaCity>();
        public readonly List<Cinema> Cinemas = new List<Cinema>();
        public readonly List<Movie> Premier = new List<Movie>();
        public readonly List<CinemaShowtime> Showtimes = new List<CinemaShowtime>();
        public readonly List<Station> Stations = new List<Station>();
        /// <summary>Video categories by site.</summary>
        public readonly Dictionary<string, List<VideoShareCategory>> VideoCategories = new Dictionary<string, List<VideoShareCategory>>();
        public readonly List<VideoEntry> Videos = new List<VideoEntry>();
        /// <summary>The infos known for a disc, by its hash.</summary>
        public readonly Dictionary<string, List<AudioCDInfo>> AudioCDs = new Dictionary<string, List<AudioCDInfo>>();
        public readonly List<DiTVSlot> Reservations = new List<DiTVSlot>();
        readonly Dictionary<User, UserFeatures> _features = new Dictionary<User, UserFeatures>();
        int _lastMessageId;

        /// <summary>A time in the data file: "day" days from today, at "time" (hh:mm).</summary>
        static DateTime DayTime(XElement e)
        {
            return DateTime.Today.AddDays((int)e.Attribute("day")) + TimeSpan.Parse((string)e.Attribute("time") ?? "0:00");
        }

        void LoadWebFeatures(XElement root)
        {
            if (root == null)
                return;
            foreach (XElement w in root.Elements("weather"))
                Weather.Add(new WeatherCity
                {
                    Country = (string)w.Attribute("country"),
                    Forecast = new WeatherForecast
                    {
                        city = (string)w.Attribute("city"),
                        temperatures = w.Elements("day").Select(d => new WeatherTemperature
                        {
                            at = DayTime(d), min = (int)d.Attribute("min"), max = (int)d.Attribute("max"), dir = (string)d.Attribute("dir")
                        }).ToArray()
                    }
                });
            foreach (XElement c in root.Elements("cinemaCity"))
            {
                CinemaCities.Add(new CinemaCity { id = (int)c.Attribute("id"), name = (string)c.Attribute("name") });
                Cinemas.AddRange(c.Elements("cinema").Select(e => new Cinema
                {
                    id = (int)e.Attribute("id"), cinemaCityId = (int)c.Attribute("id"), name = (string)e.Attribute("name")
                }));
            }
            Premier.AddRange(root.Elements("movie").Select(m => new Movie
            {
                id = (int)m.Attribute("id"), title = (string)m.Attribute("title"), desc = (string)m.Attribute("desc"), year = (int)m.Attribute("year")
            }));
            Showtimes.AddRange(root.Elements("show").Select(s => new CinemaShowtime
            {
                cinemaId = (int)s.Attribute("cinema"), movieId = (int)s.Attribute("movie"), at = DayTime(s)
            }));
            Stations.AddRange(root.Elements("station").Select(s => new Station
            {
                id = (int)s.Attribute("id"), type = (string)s.Attribute("type"), genre = (string)s.Attribute("genre"),
                name = (string)s.Attribute("name"), url = (string)s.Attribute("url")
            }));
            foreach (var site in root.Elements("videoCategory").GroupBy(c => (string)c.Attribute("site")))
                VideoCategories[site.Key] = site.Select(c => new VideoShareCategory { id = (string)c.Attribute("id"), name = (string)c.Attribute("name") }).ToList();
            Videos.AddRange(root.Elements("video").Select(v => new VideoEntry
            {
                Site = (string)v.Attribute("site"),
                Category = (string)v.Attribute("category"),
                Item = new VideoShareItem { id = (string)v.Attribute("id"), title = (string)v.Attribute("title"), url = (string)v.Attribute("url") }
            }));
            foreach (XElement cd in root.Elements("audioCD"))
                AudioCDs[(string)cd.Attribute("hash")] = cd.Elements("info").Select(i => new AudioCDInfo
                {
                    id = (int)i.Attribute("id"), artist = (string)i.Attribute("artist"), title = (string)i.Attribute("title"),
                    tracks = i.Elements("track").Select(t => t.Value).ToArray()
                }).ToList();
        }

        public UserFeatures FeaturesOf(User u)
        {
            UserFeatures f;
            if (!_features.TryGetValue(u, out f))
                _features.Add(u, f = new UserFeatures());
            return f;
        }

        /// <summary>Puts a message, with a new id, in the user's inbox.</summary>
        public void Deliver(User to, Message m)
        {
            m.id = ++_lastMessageId;
            FeaturesOf(to).Inbox.Add(m);
        }

        /// <summary>
        /// Billing: what a test's own purchase does. The user may then activate that subscription,
        /// which runs for the given length from its activation.
        /// </summary>
        public void OfferSubscription(string username, string id, string level, TimeSpan length)
        {
            lock (Sync)
            {
                User u;
                if (username == null || !Users.TryGetValue(username, out u))
                    throw new InvalidOperationException(string.Format("unknown user '{0}'", username));
                FeaturesOf(u).Offers[id] = Tuple.Create(level, length);
            }
        }
    }
}
