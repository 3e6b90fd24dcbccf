using System;
using System.ServiceModel;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// The web services of the front end's other screens: weather, cinema, DiTV, stations, video,
    /// podcasts, contacts and messages, Facebook, audio CD and subscription.
    /// </summary>
    public partial interface IService
    {
        Contact[] Contacts { [OperationContract] get; }
        bool ContactActivity { [OperationContract] get; [OperationContract] set; }
        Subscription CurrentSubscription { [OperationContract] get; }

        [OperationContract]
        string[] GetWeatherCities(string country);

        [OperationContract]
        WeatherTemperature[] GetWeatherTemperatures(string city, string country);

        [OperationContract]
        CinemaCity[] GetCinemaCities();

        [OperationContract]
        Cinema[] GetCinemaInCity(int cinemaCityId);

        [OperationContract]
        Movie[] GetCinemaPremier();

        [OperationContract]
        CinemaShowtime[] GetCinemaShowtimeByCinema(int cinemaId);

        [OperationContract]
        CinemaShowtime[] GetCinemaShowtimeByMovie(int movieId, int cinemaCityId);

        [OperationContract]
        DiTVReservation[] DiTVGetReservations(string depName, int depId, DateTime start, DateTime stop);

        [OperationContract]
        bool DiTVReserve(string depName, int depId, DateTime at);

        [OperationContract]
        bool DiTVReserve2(string depName, int depId, DateTime at, string name, string address, string szig);

        [OperationContract]
        string[] GetStationGenre(string type);

        /// <summary>
        /// The web's stations of that type and genre; with no genre, the user's own stations.
        /// </summary>
        [OperationContract]
        Station[] GetStationByGenre(string type, string genre);

        [OperationContract]
        void AddStation(string url, string name);

        [OperationContract]
        void DeleteStation(int id);

        [OperationContract]
        VideoShareCategory[] VideoShareGetCategories(string site);

        [OperationContract]
        VideoShareItem[] VideoShareSearch(string site, string category, string query);

        [OperationContract]
        void VideoFeedView(int id);

        [OperationContract]
        void YoutubeView(string id);

        /// <summary>
        /// The podcast urls played, the most played first.
        /// </summary>
        [OperationContract]
        string[] GetPodcastStat();

        [OperationContract]
        void AddPodcastStat(string url);

        [OperationContract]
        void UpdateContacts();

        [OperationContract]
        void AddContact(string username);

        [OperationContract]
        void AcceptContact(string username, bool accepted);

        [OperationContract]
        void DeleteContact(string username);

        /// <summary>
        /// The newest first; activity picks the messages written from contacts' activity.
        /// </summary>
        [OperationContract]
        Message[] GetContactMessages(int start, int count, bool activity);

        [OperationContract]
        void SendContactMessage(string[] recipients, string subject, string body, string image, Attachment[] attachments);

        [OperationContract]
        string GetFacebookAccessToken();

        [OperationContract]
        string AddFacebookFeed(FacebookFeed feed);

        [OperationContract]
        bool DeleteFacebookFeed(string id);

        /// <summary>
        /// The preferred one (SetPreferedAudioCDInfo) first.
        /// </summary>
        [OperationContract]
        AudioCDInfo[] GetAudioCDInfo(string hash);

        [OperationContract]
        void SetPreferedAudioCDInfo(int id);

        [OperationContract]
        void UpdateSubscription();

        [OperationContract]
        bool ActivateSubscription(string subscriptionId);
    }
}
