// Stand-in for the vendor's web service (tvguide.example): the operations of the front end's web
// features (weather, cinema, DiTV, stations, video, contacts and messages, Facebook, audio CD,
// subscription), answered from the store for a valid session.
using System;
using System.Collections.Generic;
using System.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public partial class Operations
    {
        // ---- weather ----

        public string[] GetWeatherCities(string sessionId, string country)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Weather.Where(w => string.Equals(w.Country, country, StringComparison.OrdinalIgnoreCase))
                    .Select(w => w.Forecast.city).OrderBy(c => c, StringComparer.Ordinal).ToArray();
            }
        }

        /// <summary>The forecasts of the named cities of that country, in the order asked.</summary>
        public WeatherForecast[] GetWeatherForecast(string sessionId, string[] cities, string country)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return (cities ?? new string[0]).SelectMany(c => _store.Weather.Where(w =>
                    w.Forecast.city == c && string.Equals(w.Country, country, StringComparison.OrdinalIgnoreCase)))
                    .Select(w => w.Forecast).ToArray();
            }
        }

        // ---- cinema ----

        public CinemaCity[] GetCinemaCities(string sessionId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.CinemaCities.ToArray();
            }
        }

        public Cinema[] GetCinemaInCity(string sessionId, int cityId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Cinemas.Where(c => c.cinemaCityId == cityId).ToArray();
            }
        }

        public Movie[] GetCinemaPremier(string sessionId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Premier.ToArray();
            }
        }

        public CinemaShowtime[] GetCinemaShowtimeByCinema(string sessionId, int cinemaId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Showtimes.Where(s => s.cinemaId == cinemaId).OrderBy(s => s.at).ToArray();
            }
        }

        /// <summary>The movie's showtimes in the cinemas of that city.</summary>
        public CinemaShowtime[] GetCinemaShowtimeByMovie(string sessionId, int movieId, int cinemaCityId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Showtimes.Where(s => s.movieId == movieId &&
                        _store.Cinemas.Any(c => c.id == s.cinemaId && c.cinemaCityId == cinemaCityId))
                    .OrderBy(s => s.at).ToArray();
            }
        }

        // ---- DiTV ----

        /// <summary>The department's reservations from start until stop; own: made by this user.</summary>
        public DiTVReservation[] DiTVGetReservations(string sessionId, string depName, int depId, DateTime start, DateTime stop)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                return _store.Reservations.Where(r => r.DepId == depId && r.At >= start && r.At < stop).OrderBy(r => r.At)
                    .Select(r => new DiTVReservation { depId = r.DepId, at = r.At, own = r.User == u }).ToArray();
            }
        }

        public bool DiTVReserve(string sessionId, string depName, int depId, DateTime at)
        {
            return DiTVReserve2(sessionId, depName, depId, at, null, null, null);
        }

        /// <summary>False for a time gone by or taken at that department.</summary>
        public bool DiTVReserve2(string sessionId, string depName, int depId, DateTime at, string name, string address, string szig)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                if (at < DateTime.Now || _store.Reservations.Any(r => r.DepId == depId && r.At == at))
                    return false;
                _store.Reservations.Add(new DiTVSlot { User = u, DepName = depName, DepId = depId, At = at, Name = name, Address = address, Szig = szig });
                return true;
            }
        }

        // ---- stations and video ----

        public Station[] GetStations(string sessionId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Stations.ToArray();
            }
        }

        public VideoShareCategory[] VideoShareGetCategories(string sessionId, string site)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                List<VideoShareCategory> c;
                return site != null && _store.VideoCategories.TryGetValue(site, out c) ? c.ToArray() : new VideoShareCategory[0];
            }
        }

        /// <summary>The site's videos in the category (any when empty) whose title holds the query.</summary>
        public VideoShareItem[] VideoShareSearch(string sessionId, string site, string category, string query)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Videos.Where(v => v.Site == site && (string.IsNullOrEmpty(category) || v.Category == category) &&
                        v.Item.title.IndexOf(query ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                    .Select(v => v.Item).ToArray();
            }
        }

        /// <summary>With the user's contact activity on, each contact gets an activity message.</summary>
        void Viewed(User u, string what)
        {
            UserFeatures f = _store.FeaturesOf(u);
            if (!f.Activity)
                return;
            foreach (string c in f.Contacts)
                _store.Deliver(_store.Users[c], new Message { sender = u.Name, subject = "watched", body = what, at = DateTime.Now, activity = true });
        }

        public void VideoFeedView(string sessionId, int id)
        {
            lock (_store.Sync)
                Viewed(_store.UserOf(sessionId), string.Format("video feed {0}", id));
        }

        public void YoutubeView(string sessionId, string id)
        {
            lock (_store.Sync)
                Viewed(_store.UserOf(sessionId), _store.Videos.Where(v => v.Item.id == id).Select(v => v.Item.title).FirstOrDefault() ?? id);
        }

        // ---- contacts and messages ----

        public Contact[] GetContacts(string sessionId)
        {
            lock (_store.Sync)
                return _store.FeaturesOf(_store.UserOf(sessionId)).Contacts.OrderBy(n => n, StringComparer.Ordinal)
                    .Select(n => new Contact { username = n }).ToArray();
        }

        /// <summary>Those who asked the user to become a contact.</summary>
        public string[] GetPendingContacts(string sessionId)
        {
            lock (_store.Sync)
                return _store.FeaturesOf(_store.UserOf(sessionId)).Pending.OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        /// <summary>Asks another registered user, not yet a contact, to become one.</summary>
        public bool AddContact(string sessionId, string username)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId), other;
                if (username == null || username == u.Name || !_store.Users.TryGetValue(username, out other) ||
                    _store.FeaturesOf(u).Contacts.Contains(username))
                    return false;
                return _store.FeaturesOf(other).Pending.Add(u.Name);
            }
        }

        /// <summary>Answers a pending request; accepted, each becomes the other's contact.</summary>
        public bool AcceptContact(string sessionId, string username, bool accepted)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                UserFeatures f = _store.FeaturesOf(u);
                if (username == null || !f.Pending.Remove(username))
                    return false;
                if (accepted)
                {
                    f.Contacts.Add(username);
                    _store.FeaturesOf(_store.Users[username]).Contacts.Add(u.Name);
                }
                return true;
            }
        }

        public void DeleteContact(string sessionId, string username)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId), other;
                UserFeatures f = _store.FeaturesOf(u);
                f.Contacts.Remove(username ?? "");
                f.Pending.Remove(username ?? "");
                if (username != null && _store.Users.TryGetValue(username, out other))
                    _store.FeaturesOf(other).Contacts.Remove(u.Name);
            }
        }

        /// <summary>Each registered recipient gets the message; unknown names are passed over.</summary>
        public void SendMessage(string sessionId, string[] recipients, string subject, string body, string image, Attachment[] attachments)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId), to;
                foreach (string r in (recipients ?? new string[0]).Distinct())
                    if (r != null && _store.Users.TryGetValue(r, out to))
                        _store.Deliver(to, new Message
                        {
                            sender = u.Name, subject = subject, body = body, image = image,
                            attachments = attachments ?? new Attachment[0], at = DateTime.Now
                        });
            }
        }

        /// <summary>
        /// The user's messages. MarkMessagesReceived, which the back end does not call, is not
        /// answered, so every message stays unread.
        /// </summary>
        public Message[] ReceiveMessage(string sessionId, bool unread)
        {
            lock (_store.Sync)
                return _store.FeaturesOf(_store.UserOf(sessionId)).Inbox.ToArray();
        }

        public void SetContactActivity(string sessionId, bool enabled)
        {
            lock (_store.Sync)
                _store.FeaturesOf(_store.UserOf(sessionId)).Activity = enabled;
        }

        public bool GetContactActivity(string sessionId)
        {
            lock (_store.Sync)
                return _store.FeaturesOf(_store.UserOf(sessionId)).Activity;
        }

        // ---- Facebook, audio CD, subscription ----

        /// <summary>One token per user, made on the first call.</summary>
        public string GetFacebookAccessToken(string sessionId)
        {
            lock (_store.Sync)
            {
                UserFeatures f = _store.FeaturesOf(_store.UserOf(sessionId));
                return f.FacebookToken ?? (f.FacebookToken = Guid.NewGuid().ToString("N"));
            }
        }

        public AudioCDInfo[] GetAudioCDInfo(string sessionId, string hash)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                List<AudioCDInfo> infos;
                return hash != null && _store.AudioCDs.TryGetValue(hash, out infos) ? infos.ToArray() : new AudioCDInfo[0];
            }
        }

        /// <summary>The user's subscription while it runs; null otherwise.</summary>
        public Subscription GetSubscription(string sessionId)
        {
            lock (_store.Sync)
            {
                Subscription s = _store.FeaturesOf(_store.UserOf(sessionId)).Subscription;
                return s != null && s.stop > DateTime.Now ? s : null;
            }
        }

        /// <summary>Billing: refused unless a test offered the user that subscription.</summary>
        public bool ActivateSubscription(string sessionId, string subscriptionId)
        {
            lock (_store.Sync)
            {
                UserFeatures f = _store.FeaturesOf(_store.UserOf(sessionId));
                Tuple<string, TimeSpan> offer;
                if (subscriptionId == null || !f.Offers.TryGetValue(subscriptionId, out offer))
                    return false;
                f.Offers.Remove(subscriptionId);
                DateTime now = DateTime.Now;
                f.Subscription = new Subscription { id = subscriptionId, level = offer.Item1, start = now, stop = now + offer.Item2 };
                return true;
            }
        }
    }
}
