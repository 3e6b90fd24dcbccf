/*
 * Front-end operations backed by the web service: weather, cinema, reservations, radio stations,
 * video sharing, podcast statistics, contacts and messages, feeds, audio CD info and
 * subscriptions. Most calls go through two helpers. CallWebFeature opens a session-bound
 * HTPCService and turns being offline, or any exception, into a fixed fallback. ToLocal maps web
 * types to Local types and treats a null answer as an empty array. State that outlives a call is
 * kept locally: contacts and the subscription in fields, and the user's stations, feeds, preferred
 * CD info and a pending activity flag in _settings, which is saved at once. Podcast play counts go
 * to the local database instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Obtatia.Web;

namespace Obtatia
{
    /// <summary>
    /// The web services of the front end's other screens.
    /// </summary>
    public partial class Service
    {
        /// <summary>
        /// Replaced as a whole by UpdateContacts and GoOnline rather than edited in place; readers
        /// take a copy under the lock.
        /// </summary>
        List<Local.Contact> _contacts = new List<Local.Contact>();
        /// <summary>
        /// Set by UpdateSubscription and cleared by GoOnline; stays null until an online
        /// UpdateSubscription gets an answer.
        /// </summary>
        Local.Subscription _subscription;

        /// <summary>
        /// Calls the web service with the current session; without one, or when the call fails,
        /// answers offline.
        /// </summary>
        T CallWebFeature<T>(Func<HTPCService, T> call, T offline)
        {
            // Without a session there is no call at all and the fallback comes back directly.
            if (!IsOnline)
                return offline;
            try
            {
                // A fresh client per call carries the current session id and is disposed after the
                // delegate returns; anything the delegate throws, including mapping code run
                // inside it, is logged and turned into offline.
                using (HTPCService svc = CreateWebService(true))
                    return call(svc);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            return offline;
        }

        /// <summary>
        /// A web answer as local types; a null answer as none.
        /// </summary>
        static TLocal[] ToLocal<TWeb, TLocal>(TWeb[] items, Func<TWeb, TLocal> map)
        {
            // A null array becomes an empty one, so a failed call that yields null gives a
            // zero-length result instead of null.
            return (items ?? new TWeb[0]).Select(map).ToArray();
        }

        public string[] GetWeatherCities(string country)
        {
            // The fallback is null so that the ?? makes one empty array for offline, failure and a
            // null answer alike.
            return CallWebFeature(svc => svc.GetWeatherCities(svc.SessionId, country), null) ?? new string[0];
        }

        public Local.WeatherTemperature[] GetWeatherTemperatures(string city, string country)
        {
            // Asks for one city, then takes the entry whose city matches exactly; no match,
            // offline or failure leaves f null and the result empty.
            WeatherForecast f = CallWebFeature(svc => svc.GetWeatherForecast(svc.SessionId, new[] { city }, country), null)?
                .FirstOrDefault(w => w.city == city);
            return ToLocal(f?.temperatures, t => new Local.WeatherTemperature() { at = t.at, dir = t.dir, min = t.min, max = t.max });
        }

        public Local.CinemaCity[] GetCinemaCities()
        {
            return ToLocal(CallWebFeature(svc => svc.GetCinemaCities(svc.SessionId), null),
                c => new Local.CinemaCity() { id = c.id, name = c.name });
        }

        public Local.Cinema[] GetCinemaInCity(int cinemaCityId)
        {
            return ToLocal(CallWebFeature(svc => svc.GetCinemaInCity(svc.SessionId, cinemaCityId), null),
                c => new Local.Cinema() { id = c.id, cinemaCityId = c.cinemaCityId, name = c.name });
        }

        public Local.Movie[] GetCinemaPremier()
        {
            return ToLocal(CallWebFeature(svc => svc.GetCinemaPremier(svc.SessionId), null),
                m => new Local.Movie() { id = m.id, title = m.title, desc = m.desc, year = m.year });
        }

        /// <summary>
        /// Shared mapping for both showtime queries.
        /// </summary>
        static Local.CinemaShowtime ToLocalShowtime(CinemaShowtime s)
        {
            return new Local.CinemaShowtime() { cinemaId = s.cinemaId, movieId = s.movieId, at = s.at };
        }

        public Local.CinemaShowtime[] GetCinemaShowtimeByCinema(int cinemaId)
        {
            return ToLocal(CallWebFeature(svc => svc.GetCinemaShowtimeByCinema(svc.SessionId, cinemaId), null), ToLocalShowtime);
        }

        public Local.CinemaShowtime[] GetCinemaShowtimeByMovie(int movieId, int cinemaCityId)
        {
            return ToLocal(CallWebFeature(svc => svc.GetCinemaShowtimeByMovie(svc.SessionId, movieId, cinemaCityId), null), ToLocalShowtime);
        }

        public Local.DiTVReservation[] DiTVGetReservations(string depName, int depId, DateTime start, DateTime stop)
        {
            return ToLocal(CallWebFeature(svc => svc.DiTVGetReservations(svc.SessionId, depName, depId, start, stop), null),
                r => new Local.DiTVReservation() { depId = r.depId, at = r.at, own = r.own });
        }

        public bool DiTVReserve(string depName, int depId, DateTime at)
        {
            // false covers offline, a failed call and the web service's own refusal; callers
            // cannot tell them apart.
            return CallWebFeature(svc => svc.DiTVReserve(svc.SessionId, depName, depId, at), false);
        }

        public bool DiTVReserve2(string depName, int depId, DateTime at, string name, string address, string szig)
        {
            return CallWebFeature(svc => svc.DiTVReserve2(svc.SessionId, depName, depId, at, name, address, szig), false);
        }

        Station[] GetStations(string type)
        {
            // The web service returns every station and the type filter is applied here, so each
            // genre list or genre lookup costs one full download.
            return (CallWebFeature(svc => svc.GetStations(svc.SessionId), null) ?? new Station[0]).Where(s => s.type == type).ToArray();
        }

        public string[] GetStationGenre(string type)
        {
            // Each genre once, sorted; for example genres pop, jazz, pop give [jazz, pop].
            return GetStations(type).Select(s => s.genre).Distinct().OrderBy(g => g).ToArray();
        }

        public Local.Station[] GetStationByGenre(string type, string genre)
        {
            // A null or empty genre selects the user's own stations from settings instead of the
            // web list, copied while the lock is held.
            if (string.IsNullOrEmpty(genre))
                lock (_settings)
                    return _settings.Stations.ToArray();
            return ToLocal(GetStations(type).Where(s => s.genre == genre).ToArray(),
                s => new Local.Station() { id = s.id, name = s.name, url = s.url });
        }

        public void AddStation(string url, string name)
        {
            lock (_settings)
            {
                // The next id is one above the highest, or 1 for an empty list because
                // DefaultIfEmpty gives 0; with ids 1 and 4 the new one is 5. Deleting the highest
                // id lets it be handed out again.
                int id = _settings.Stations.Select(s => s.id).DefaultIfEmpty().Max() + 1;
                _settings.Stations.Add(new Local.Station() { id = id, name = name, url = url });
                _settings.Save();
            }
        }

        public void DeleteStation(int id)
        {
            // The file is written only when something was removed; an unknown id changes nothing.
            lock (_settings)
                if (_settings.Stations.RemoveAll(s => s.id == id) > 0)
                    _settings.Save();
        }

        public Local.VideoShareCategory[] VideoShareGetCategories(string site)
        {
            return ToLocal(CallWebFeature(svc => svc.VideoShareGetCategories(svc.SessionId, site), null),
                c => new Local.VideoShareCategory() { id = c.id, name = c.name });
        }

        public Local.VideoShareItem[] VideoShareSearch(string site, string category, string query)
        {
            return ToLocal(CallWebFeature(svc => svc.VideoShareSearch(svc.SessionId, site, category, query), null),
                i => new Local.VideoShareItem() { id = i.id, title = i.title, url = i.url });
        }

        public void VideoFeedView(int id)
        {
            // The web call returns nothing, so the delegate returns true only to fit
            // CallWebFeature; failures are logged and dropped.
            CallWebFeature(svc => { svc.VideoFeedView(svc.SessionId, id); return true; }, false);
        }

        public void YoutubeView(string id)
        {
            CallWebFeature(svc => { svc.YoutubeView(svc.SessionId, id); return true; }, false);
        }

        public void AddPodcastStat(string url)
        {
            string hash;
            // The key is the MD5 of the UTF-8 URL as 32 lowercase hex digits, so rows for the same
            // URL share one Hash.
            using (MD5 md5 = MD5.Create())
                hash = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(url)).Select(b => b.ToString("x2")));
            // Tracking is on because inserting needs SubmitChanges; each call adds a row, so the
            // row count per hash is the play count.
            using (ObtatiaDB db = CreateDataContext(true))
            {
                db.PodcastStat.InsertOnSubmit(new Data.PodcastStat() { Hash = hash, Url = url });
                db.SubmitChanges();
            }
        }

        public string[] GetPodcastStat()
        {
            // Read-only context. URLs are ordered by how many rows share their hash, ties by URL;
            // A stored three times and B once give [A, B]. Max picks the URL text of each group.
            using (ObtatiaDB db = CreateDataContext(false))
                return db.PodcastStat.GroupBy(p => p.Hash)
                    .Select(g => new { url = g.Max(p => p.Url), count = g.Count() })
                    .OrderByDescending(g => g.count).ThenBy(g => g.url)
                    .Select(g => g.url).ToArray();
        }

        /// <summary>
        /// The user's contacts, then those who asked to become one (pending).
        /// </summary>
        public void UpdateContacts()
        {
            // Both lists are fetched with one client; an exception in either call makes the whole
            // answer null.
            List<Local.Contact> contacts = CallWebFeature(svc =>
                ToLocal(svc.GetContacts(svc.SessionId), c => new Local.Contact() { username = c.username })
                    .Concat(ToLocal(svc.GetPendingContacts(svc.SessionId), u => new Local.Contact() { username = u, pending = true }))
                    .ToList(), null);
            // A null answer (offline or failure) keeps the previous list rather than emptying it.
            if (contacts != null)
                lock (_contacts)
                    _contacts = contacts;
        }

        public Local.Contact[] Contacts
        {
            // A copy, so callers can enumerate it while UpdateContacts swaps the list.
            get { lock (_contacts) return _contacts.ToArray(); }
        }

        public void AddContact(string username)
        {
            // The answer is ignored; the list is refetched either way, and offline that leaves it
            // as it was.
            CallWebFeature(svc => svc.AddContact(svc.SessionId, username), false);
            UpdateContacts();
        }

        public void AcceptContact(string username, bool accepted)
        {
            CallWebFeature(svc => svc.AcceptContact(svc.SessionId, username, accepted), false);
            UpdateContacts();
        }

        public void DeleteContact(string username)
        {
            CallWebFeature(svc => { svc.DeleteContact(svc.SessionId, username); return true; }, false);
            UpdateContacts();
        }

        public Local.Message[] GetContactMessages(int start, int count, bool activity)
        {
            // All messages are fetched and paged here, newest first: start 10 and count 10 give
            // the 11th to 20th newest of the chosen kind.
            Message[] all = CallWebFeature(svc => svc.ReceiveMessage(svc.SessionId, false), null) ?? new Message[0];
            return ToLocal(all.Where(m => m.activity == activity).OrderByDescending(m => m.at).Skip(start).Take(count).ToArray(),
                m => new Local.Message()
                {
                    id = m.id,
                    sender = m.sender,
                    subject = m.subject,
                    body = m.body,
                    image = m.image,
                    attachments = ToLocal(m.attachments, a => new Local.Attachment() { id = a.id, type = a.type, content = a.content }).ToList(),
                    at = m.at,
                    activity = m.activity
                });
        }

        public void SendContactMessage(string[] recipients, string subject, string body, string image, Local.Attachment[] attachments)
        {
            // A null attachment array is sent as an empty one.
            Attachment[] sent = ToLocal(attachments, a => new Attachment() { id = a.id, type = a.type, content = a.content });
            CallWebFeature(svc => { svc.SendMessage(svc.SessionId, recipients, subject, body, image, sent); return true; }, false);
        }

        /// <summary>
        /// The online user's, as the web service keeps it; offline, or when the web service did
        /// not hear of it, the one set is kept for the next GoOnline.
        /// </summary>
        public bool ContactActivity
        {
            // Online, the web service's value is returned, or false if the call fails; offline,
            // the value kept in settings is returned, or false when none is pending.
            get { return IsOnline ? CallWebFeature(svc => svc.GetContactActivity(svc.SessionId), false) : _settings.ContactActivity ?? false; }
            set
            {
                // A successful call clears the pending value to null; otherwise the value is kept
                // so GoOnline can send it after the next login. The settings are saved in both
                // cases.
                _settings.ContactActivity = CallWebFeature(svc => { svc.SetContactActivity(svc.SessionId, value); return true; }, false) ? (bool?)null : value;
                _settings.Save();
            }
        }

        public string GetFacebookAccessToken()
        {
            return CallWebFeature(svc => svc.GetFacebookAccessToken(svc.SessionId), null);
        }

        public string AddFacebookFeed(Local.FacebookFeed feed)
        {
            // A new 32-hex-digit id comes from a GUID and only name and url are taken from the
            // argument; a null feed yields an entry with null name and url.
            Local.FacebookFeed kept = new Local.FacebookFeed() { id = Guid.NewGuid().ToString("N"), name = feed?.name, url = feed?.url };
            lock (_settings)
            {
                _settings.FacebookFeeds.Add(kept);
                _settings.Save();
            }
            return kept.id;
        }

        public bool DeleteFacebookFeed(string id)
        {
            lock (_settings)
            {
                // Returns false without saving when no feed has this id.
                if (_settings.FacebookFeeds.RemoveAll(f => f.id == id) == 0)
                    return false;
                _settings.Save();
                return true;
            }
        }

        public Local.AudioCDInfo[] GetAudioCDInfo(string hash)
        {
            // The preferred info goes first; OrderBy is stable, so the rest keep the web service's
            // order. Null track lists become empty.
            return ToLocal(CallWebFeature(svc => svc.GetAudioCDInfo(svc.SessionId, hash), null),
                    i => new Local.AudioCDInfo() { id = i.id, artist = i.artist, title = i.title, tracks = (i.tracks ?? new string[0]).ToList() })
                .OrderBy(i => i.id == _settings.PreferedAudioCDInfo ? 0 : 1).ToArray();
        }

        public void SetPreferedAudioCDInfo(int id)
        {
            // Any id is accepted; GetAudioCDInfo uses it only for sorting, so an id matching no
            // entry changes no order.
            _settings.PreferedAudioCDInfo = id;
            _settings.Save();
        }

        public void UpdateSubscription()
        {
            // Offline, the last known subscription stays as it is.
            if (!IsOnline)
                return;
            Subscription s = CallWebFeature(svc => svc.GetSubscription(svc.SessionId), null);
            // A failed call also gives null here, which clears the subscription.
            _subscription = s == null ? null : new Local.Subscription() { id = s.id, level = s.level, start = s.start, stop = s.stop };
        }

        public Local.Subscription CurrentSubscription
        {
            get { return _subscription; }
        }

        public bool ActivateSubscription(string subscriptionId)
        {
            bool activated = CallWebFeature(svc => svc.ActivateSubscription(svc.SessionId, subscriptionId), false);
            // Refetched only on success, so a failed activation leaves CurrentSubscription
            // unchanged.
            if (activated)
                UpdateSubscription();
            return activated;
        }
    }
}
