/*
 * Declares the data contract types the service exchanges, mostly flat records of public fields.
 * Several of them inherit an integer id from IntKey, and a few nest others: a Program holds an
 * Episode, which holds a Movie and two Cast lists. Only fields marked DataMember are serialized,
 * so MachineReg.webId and TunerReg.webId are left out. RecordingStateString only holds string
 * constants and is not a contract type.
 */
using Obtatia;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obtatia.Local
{
    /// <summary>
    /// Because the base also carries DataContract, its id is serialized together with each
    /// subclass's own members.
    /// </summary>
    [DataContract]
    public class IntKey
    {
        [DataMember]
        public int id;
    }

    /// <summary>
    /// A DataMember on a declaration with several names, such as the three paths or username and
    /// password, applies to each name, so all of them are serialized.
    /// </summary>
    [DataContract]
    public class MachineReg
    {
        [DataMember]
        public Guid id;
        /// <summary>
        /// webId has no DataMember, so the service contract does not carry it to the front end.
        /// The settings file keeps it across restarts.
        /// </summary>
        public Guid webId;
        [DataMember]
        public string name;
        [DataMember]
        public bool published;
        [DataMember]
        public string recordingPath, downloadPath, timeshiftPath;
        [DataMember]
        public TimeSpan timeshiftDur;
        [DataMember]
        public string username, password;
    }

    /// <summary>
    /// Adds two Guids to what TunerDevice declares; whether the inherited fields are serialized
    /// depends on how TunerDevice itself is marked.
    /// </summary>
    [DataContract]
    public class TunerReg : TunerDevice
    {
        [DataMember]
        public Guid id;
        /// <summary>
        /// Not in the service contract, like MachineReg.webId; the settings file keeps it.
        /// </summary>
        public Guid webId;
    }

    /// <summary>
    /// enabled and rating are ints, not bools, and tunereq is serialized as a nested TuneRequest
    /// object.
    /// </summary>
    [DataContract]
    public class Preset : IntKey
    {
        [DataMember]
        public int channelId;
        [DataMember]
        public string provider, name;
        [DataMember]
        public bool scrambled;
        [DataMember]
        public int enabled, rating;
        [DataMember]
        public TuneRequest tunereq;
    }

    /// <summary>
    /// These are const strings, so each use is copied into the calling code at build time; changing
    /// a value means rebuilding every user of it.
    /// </summary>
    public class RecordingStateString
    {
        public const string NotScheduled = "NotScheduled",
                            Scheduled = "Scheduled",
                            InProgress = "InProgress",
                            Aborted = "Aborted",
                            Missed = "Missed",
                            Error = "Error",
                            Finished = "Finished",
                            Overlapping = "Overlapping",
                            Prompt = "Prompt",
                            Deleted = "Deleted",
                            Warning = "Warning";
    }

    /// <summary>
    /// The logo travels inside each Channel as a byte array, so every serialized channel carries
    /// its image bytes.
    /// </summary>
    [DataContract]
    public class Channel : IntKey
    {
        [DataMember]
        public string name;
        [DataMember]
        public byte[] logo;
        [DataMember]
        public bool radio, hasProgram;
        [DataMember]
        public int rank;
    }

    [DataContract]
    public class Cast : IntKey
    {
        [DataMember]
        public string name, movieName;
    }

    /// <summary>
    /// Serializing a Program carries the whole nested graph: its Episode, that episode's Movie and
    /// both Cast lists.
    /// </summary>
    [DataContract]
    public class Program : IntKey
    {
        [DataMember]
        public int channelId;
        [DataMember]
        public DateTime start, stop;
        [DataMember]
        public RecordingState state;
        [DataMember]
        public Episode episode;
    }

    /// <summary>
    /// directors and actors are plain lists, and a null list is serialized as null rather than as
    /// an empty list.
    /// </summary>
    [DataContract]
    public class Episode : IntKey
    {
        [DataMember]
        public string title, desc;
        [DataMember]
        public int episodeNumber;
        [DataMember]
        public Movie movie;
        [DataMember]
        public List<Cast> directors, actors;
    }

    /// <summary>
    /// hasPicture is only a flag; no picture bytes are carried in this type.
    /// </summary>
    [DataContract]
    public class Movie : IntKey
    {
        [DataMember]
        public string title, desc;
        [DataMember]
        public int rating, year, episodeCount;
        [DataMember]
        public string movieTypeShort, movieTypeLong;
        [DataMember]
        public string dvbCategory;
        [DataMember]
        public bool favorite;
        [DataMember]
        public bool hasPicture;
    }

    [DataContract]
    public class MovieType : IntKey
    {
        [DataMember]
        public string nameShort, nameLong;
    }

    /// <summary>
    /// Keyed by a Guid rather than by IntKey, so it has no int id.
    /// </summary>
    [DataContract]
    public class WishlistRecording 
    {
        [DataMember]
        public Guid id;
        [DataMember]
        public string title, description, actor, director;
        [DataMember]
        public int channelId;
    }

    /// <summary>
    /// Pairs one nested Program with a list of matched strings.
    /// </summary>
    [DataContract]
    public class ProgramSearchResult
    {
        [DataMember]
        public Program program;
        [DataMember]
        public List<string> matches;
    }

    /// <summary>
    /// version is an unsigned 64-bit number, so versions can be compared as plain numbers.
    /// </summary>
    [DataContract]
    public class AppVersion
    {
        [DataMember]
        public ulong version;
        [DataMember]
        public string url;
        [DataMember]
        public bool required;
    }

    /// <summary>
    /// id is a string here, and the class does not derive from IntKey.
    /// </summary>
    [DataContract]
    public class Subscription
    {
        [DataMember]
        public string id;
        [DataMember]
        public DateTime start, stop;
        [DataMember]
        public string level;
    }

    [DataContract]
    public class RssFeed : IntKey
    {
        [DataMember]
        public string title;
        [DataMember]
        public string url;
        [DataMember]
        public byte[] logo;
        [DataMember]
        public bool active;
    }

    [DataContract]
    public class RssItem : IntKey
    {
        [DataMember]
        public int feedId;
        [DataMember]
        public string title, desc, url;
        [DataMember]
        public DateTime pubDate;
    }

    /// <summary>
    /// This type has no id; it is keyed only by its fields.
    /// </summary>
    [DataContract]
    public class WeatherTemperature
    {
        [DataMember]
        public string dir;
        [DataMember]
        public int min, max;
        [DataMember]
        public DateTime at;
    }

    /// <summary>
    /// parentId and productPictureId are plain ints rather than nested objects, so a category tree
    /// is sent as flat records.
    /// </summary>
    [DataContract]
    public class ProductCategory : IntKey
    {
        [DataMember]
        public int parentId;
        [DataMember]
        public string name;
        [DataMember]
        public int productPictureId;
        [DataMember]
        public int rating;
        [DataMember]
        public string type;
        [DataMember]
        public int children;
    }

    [DataContract]
    public class Product : IntKey
    {
        [DataMember]
        public string name;
        [DataMember]
        public int price;
        [DataMember]
        public bool buyOnce;
        [DataMember]
        public int rating;
        [DataMember]
        public string type;
        [DataMember]
        public int purchases;
    }

    /// <summary>
    /// A media record with its price, size, picture and sample fields, all carried as plain ints
    /// and bools.
    /// </summary>
    [DataContract]
    public class ProductMedia : IntKey
    {
        [DataMember]
        public int price;
        [DataMember]
        public int productPictureId;
        [DataMember]
        public string title, description;
        [DataMember]
        public int trackNumber, size;
        [DataMember]
        public int width, height, aspectRatioX, aspectRatioY;
        [DataMember]
        public int duration;
        [DataMember]
        public bool hasSample;
        [DataMember]
        public bool alreadyBought;
    }

    /// <summary>
    /// Flat id and name pairs for each level, with no nested objects and no IntKey base.
    /// </summary>
    [DataContract]
    public class ProductMediaSearchResult
    {
        [DataMember]
        public int categoryId;
        [DataMember]
        public string categoryName;
        [DataMember]
        public int genreId;
        [DataMember]
        public string genreName;
        [DataMember]
        public int artistId;
        [DataMember]
        public string artistName;
        [DataMember]
        public int albumId;
        [DataMember]
        public string albumName;
        [DataMember]
        public int trackId;
        [DataMember]
        public string trackName;
    }

    [DataContract]
    public class ProductMediaSearchResultItem : IntKey
    {
        [DataMember]
        public string name;
    }

    /// <summary>
    /// Combines a list of category items with one item, each an IntKey with a name.
    /// </summary>
    [DataContract]
    public class ProductMediaSearchResultPath
    {
        [DataMember]
        public List<ProductMediaSearchResultItem> category;
        [DataMember]
        public ProductMediaSearchResultItem item;
    }

    /// <summary>
    /// Each entry nests a whole Product together with value, delta and a timestamp.
    /// </summary>
    [DataContract]
    public class CreditHistory
    {
        [DataMember]
        public Product product;
        [DataMember]
        public int value, delta;
        [DataMember]
        public DateTime at;
    }
}
