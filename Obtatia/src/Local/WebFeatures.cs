/*
 * Declares the data contracts of the web features: cinemas and showtimes, DiTV reservations,
 * stations, video share results, contacts and their messages, Facebook feeds and audio CD info.
 * Ids link them: a Cinema's cinemaCityId names its CinemaCity, and a showtime's cinemaId and
 * movieId name a Cinema and a Movie.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obtatia.Local
{
    [DataContract]
    public class CinemaCity : IntKey
    {
        [DataMember]
        public string name;
    }

    [DataContract]
    public class Cinema : IntKey
    {
        [DataMember]
        public int cinemaCityId;
        [DataMember]
        public string name;
    }

    [DataContract]
    public class CinemaShowtime
    {
        [DataMember]
        public int cinemaId, movieId;
        [DataMember]
        public DateTime at;
    }

    [DataContract]
    public class DiTVReservation
    {
        /// <summary>
        /// The same depId that DiTVGetReservations and DiTVReserve take.
        /// </summary>
        [DataMember]
        public int depId;
        [DataMember]
        public DateTime at;
        [DataMember]
        public bool own;
    }

    [DataContract]
    public class Station : IntKey
    {
        /// <summary>
        /// id is the one DeleteStation takes; name and url are what AddStation sends.
        /// </summary>
        [DataMember]
        public string name, url;
    }

    [DataContract]
    public class VideoShareCategory
    {
        [DataMember]
        public string id, name;
    }

    [DataContract]
    public class VideoShareItem
    {
        [DataMember]
        public string id, title, url;
    }

    /// <summary>
    /// pending: the user asked to become a contact and waits to be accepted.
    /// </summary>
    [DataContract]
    public class Contact
    {
        [DataMember]
        public string username;
        [DataMember]
        public bool pending;
    }

    [DataContract]
    public class Attachment
    {
        [DataMember]
        public int id;
        [DataMember]
        public string type;
        /// <summary>
        /// Holds the attachment's bytes inline, so the whole file travels in each
        /// SendContactMessage call.
        /// </summary>
        [DataMember]
        public byte[] content;
    }

    /// <summary>
    /// activity: written by the web service from what a contact did, not by a person.
    /// </summary>
    [DataContract]
    public class Message : IntKey
    {
        [DataMember]
        public string sender, subject, body, image;
        [DataMember]
        public List<Attachment> attachments;
        [DataMember]
        public DateTime at;
        [DataMember]
        public bool activity;
    }

    [DataContract]
    public class FacebookFeed
    {
        /// <summary>
        /// id is the string DeleteFacebookFeed takes.
        /// </summary>
        [DataMember]
        public string id, name, url;
    }

    [DataContract]
    public class AudioCDInfo : IntKey
    {
        /// <summary>
        /// GetAudioCDInfo returns these for a disc hash; SetPreferedAudioCDInfo takes the id of one
        /// of them.
        /// </summary>
        [DataMember]
        public string artist, title;
        [DataMember]
        public List<string> tracks;
    }
}
