namespace Obtatia.Web {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Recording {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public System.Guid machineId;
        
        /// <remarks/>
        public int programId;
        
        /// <remarks/>
        public string state;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Channel {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public byte[] logo;
        
        /// <remarks/>
        public bool radio;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class City {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class CityArea {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Provider {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class ProviderPackage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class ProviderPreset {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class PostalCode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Tuner {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class TuneRequest {
        
        /// <remarks/>
        public int freq;
        
        /// <remarks/>
        public int standard;
        
        /// <remarks/>
        public int ifec;
        
        /// <remarks/>
        public int ifecRate;
        
        /// <remarks/>
        public int ofec;
        
        /// <remarks/>
        public int ofecRate;
        
        /// <remarks/>
        public int modulation;
        
        /// <remarks/>
        public int symbolRate;
        
        /// <remarks/>
        public int polarisation;
        
        /// <remarks/>
        public bool west;
        
        /// <remarks/>
        public int orbitalPosition;
        
        /// <remarks/>
        public int spectralInversion;
        
        /// <remarks/>
        public int bandwidth;
        
        /// <remarks/>
        public int lpifec;
        
        /// <remarks/>
        public int lpifecRate;
        
        /// <remarks/>
        public int halpha;
        
        /// <remarks/>
        public int guard;
        
        /// <remarks/>
        public int transmissionMode;
        
        /// <remarks/>
        public bool otherFreqInUse;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class TuneRequestPackage {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string provider;
        
        /// <remarks/>
        public int type;
        
        /// <remarks/>
        public TuneRequest[] tuneRequests;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Transponder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Satellite {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class TunerData {
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string devicePath;
        
        /// <remarks/>
        public int type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class WeatherForecast {
        
        /// <remarks/>
        public string city;
        
        /// <remarks/>
        public WeatherTemperature[] temperatures;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class WeatherTemperature {
        
        /// <remarks/>
        public System.DateTime at;
        
        /// <remarks/>
        public string dir;
        
        /// <remarks/>
        public int min;
        
        /// <remarks/>
        public int max;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Station {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public string genre;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string url;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class RssFeed {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class RssItem {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Cast {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string name;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class EpisodeCast {
        
        /// <remarks/>
        public int castId;
        
        /// <remarks/>
        public string movieName;
        
        /// <remarks/>
        public bool director;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Episode {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public int movieId;
        
        /// <remarks/>
        public string title;
        
        /// <remarks/>
        public string desc;
        
        /// <remarks/>
        public int episodeNumber;
        
        /// <remarks/>
        public EpisodeCast[] cast;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class GuideProgram {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Program {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public int channelId;
        
        /// <remarks/>
        public int episodeId;
        
        /// <remarks/>
        public int movieId;
        
        /// <remarks/>
        public System.DateTime start;
        
        /// <remarks/>
        public System.DateTime stop;
        
        /// <remarks/>
        public bool isRepeat;
        
        /// <remarks/>
        public bool isLive;
        
        /// <remarks/>
        public bool isRecommended;
        
        /// <remarks/>
        public bool isDeleted;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class GuideProgramRecStat {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class MovieType {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string nameShort;
        
        /// <remarks/>
        public string nameLong;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class DVBCategory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class RelatedProgram {
        
        /// <remarks/>
        public int programId;
        
        /// <remarks/>
        public int otherProgramId;
        
        /// <remarks/>
        public int type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class GuideMovieRecStat {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class VideoShareCategory {
        
        /// <remarks/>
        public string id;
        
        /// <remarks/>
        public string name;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class VideoShareItem {
        
        /// <remarks/>
        public string id;
        
        /// <remarks/>
        public string title;
        
        /// <remarks/>
        public string url;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class CreditHistory {
        
        /// <remarks/>
        public ProductMedia product;
        
        /// <remarks/>
        public int value;
        
        /// <remarks/>
        public int delta;
        
        /// <remarks/>
        public System.DateTime at;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class ProductDownload {
        
        /// <remarks/>
        public int Id;
        
        /// <remarks/>
        public string Name;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class ProductMediaSearchResult {
        
        /// <remarks/>
        public int categoryId;
        
        /// <remarks/>
        public string categoryName;
        
        /// <remarks/>
        public int genreId;
        
        /// <remarks/>
        public string genreName;
        
        /// <remarks/>
        public int artistId;
        
        /// <remarks/>
        public string artistName;
        
        /// <remarks/>
        public int albumId;
        
        /// <remarks/>
        public string albumName;
        
        /// <remarks/>
        public int trackId;
        
        /// <remarks/>
        public string trackName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class ProductMediaSearchResultPath {
        
        /// <remarks/>
        public ProductCategory[] category;
        
        /// <remarks/>
        public ProductMedia item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class AudioCDInfo {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string artist;
        
        /// <remarks/>
        public string title;
        
        /// <remarks/>
        public string[] tracks;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class CinemaCity {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string name;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class CinemaShowtime {
        
        /// <remarks/>
        public int cinemaId;
        
        /// <remarks/>
        public int movieId;
        
        /// <remarks/>
        public System.DateTime at;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class TvStat {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class UserTvStat {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Contact {
        
        /// <remarks/>
        public string username;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Attachment {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public byte[] content;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class DiTVReservation {
        
        /// <remarks/>
        public int depId;
        
        /// <remarks/>
        public System.DateTime at;
        
        /// <remarks/>
        public bool own;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Message {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string sender;
        
        /// <remarks/>
        public string subject;
        
        /// <remarks/>
        public string body;
        
        /// <remarks/>
        public string image;
        
        /// <remarks/>
        public Attachment[] attachments;
        
        /// <remarks/>
        public System.DateTime at;
        
        /// <remarks/>
        public bool activity;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Machine {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class UserInfo {
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string email;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Subscription {
        
        /// <remarks/>
        public string id;
        
        /// <remarks/>
        public string level;
        
        /// <remarks/>
        public System.DateTime start;
        
        /// <remarks/>
        public System.DateTime stop;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class MachineRegistrationData {
        
        /// <remarks/>
        public string machineId;
        
        /// <remarks/>
        public string[] tunerIds;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class AppVersion {
        
        /// <remarks/>
        public string version;
        
        /// <remarks/>
        public string url;
        
        /// <remarks/>
        public bool required;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Headend {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Movie {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string title;
        
        /// <remarks/>
        public string desc;
        
        /// <remarks/>
        public int rating;
        
        /// <remarks/>
        public int year;
        
        /// <remarks/>
        public int episodeCount;
        
        /// <remarks/>
        public int movieTypeId;
        
        /// <remarks/>
        public string dvbCategory;
        
        /// <remarks/>
        public bool hasPicture;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class EPG {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class EPGLocation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Guide {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class ProductCategory {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public int parentId;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public int productPictureId;
        
        /// <remarks/>
        public int rating;
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public int children;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class ProductMedia {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public int price;
        
        /// <remarks/>
        public int productPictureId;
        
        /// <remarks/>
        public string title;
        
        /// <remarks/>
        public string description;
        
        /// <remarks/>
        public int trackNumber;
        
        /// <remarks/>
        public int size;
        
        /// <remarks/>
        public int width;
        
        /// <remarks/>
        public int height;
        
        /// <remarks/>
        public int aspectRatioX;
        
        /// <remarks/>
        public int aspectRatioY;
        
        /// <remarks/>
        public int duration;
        
        /// <remarks/>
        public bool hasSample;
        
        /// <remarks/>
        public bool alreadyBought;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tvguide.example/")]
    public partial class Cinema {
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public int cinemaCityId;
        
        /// <remarks/>
        public string name;
    }
}
