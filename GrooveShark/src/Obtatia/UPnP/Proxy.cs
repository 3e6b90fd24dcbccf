using System;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using System.Xml.XPath;

namespace Obtatia.UPnP
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class EventSource : IUPnPEventSource
    {
        protected IUPnPEventSink _host;

        public virtual void Advise(IUPnPEventSink pesSubscriber)
        {
            _host = pesSubscriber;
        }

        public virtual void Unadvise(IUPnPEventSink pesSubscriber)
        {
            _host = null;
        }

        protected void StateChanged(int dispid)
        {
            _host.OnStateChangedSafe(new int[] { dispid });
        }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public class ConnectionManager : EventSource, IConnectionManager
    {

        public string A_ARG_TYPE_ConnectionStatus { get; set; }
        public int A_ARG_TYPE_ConnectionID { get; set; }
        public string A_ARG_TYPE_Direction { get; set; }
        public int A_ARG_TYPE_RcsID { get; set; }
        public string A_ARG_TYPE_ProtocolInfo { get; set; }
        public string A_ARG_TYPE_ConnectionManager { get; set; }
        public int A_ARG_TYPE_AVTransportID { get; set; }

        [System.Runtime.InteropServices.DispId(1)]
        public virtual string SourceProtocolInfo { get; set; }

        [System.Runtime.InteropServices.DispId(2)]
        public virtual string SinkProtocolInfo { get; set; }

        [System.Runtime.InteropServices.DispId(3)]
        public virtual string CurrentConnectionIDs { get; set; }

        public virtual void GetCurrentConnectionIDs(out string ConnectionIDs)
        {
            ConnectionIDs = CurrentConnectionIDs;
        }

        public virtual void GetCurrentConnectionInfo(int ConnectionID, out int RcsID, out int AVTransportID, out string ProtocolInfo, out string PeerConnectionManager, out int PeerConnectionID, out string Direction, out string Status)
        {
            RcsID = A_ARG_TYPE_RcsID;
            AVTransportID = A_ARG_TYPE_AVTransportID;
            ProtocolInfo = A_ARG_TYPE_ProtocolInfo;
            PeerConnectionManager = A_ARG_TYPE_ConnectionManager;
            PeerConnectionID = A_ARG_TYPE_ConnectionID;
            Direction = A_ARG_TYPE_Direction;
            Status = A_ARG_TYPE_ConnectionStatus;
        }

        public virtual void GetProtocolInfo(out string Source, out string Sink)
        {
            Source = SourceProtocolInfo;
            Sink = SinkProtocolInfo;
        }
    }
}

namespace Obtatia.LocalService
{
    #region Data types
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SmartCardDevice", Namespace = "http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SmartCardDevice : object, System.Runtime.Serialization.IExtensibleDataObject
    {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private bool insertedField;

        private string nameField;

        private string serialField;

        private SmartCardSubscription[] subscriptionsField;

        private ushort systemIdField;

        private string systemNameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool inserted
        {
            get
            {
                return this.insertedField;
            }
            set
            {
                this.insertedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serial
        {
            get
            {
                return this.serialField;
            }
            set
            {
                this.serialField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SmartCardSubscription[] subscriptions
        {
            get
            {
                return this.subscriptionsField;
            }
            set
            {
                this.subscriptionsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort systemId
        {
            get
            {
                return this.systemIdField;
            }
            set
            {
                this.systemIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string systemName
        {
            get
            {
                return this.systemNameField;
            }
            set
            {
                this.systemNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SmartCardSubscription", Namespace = "http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public class SmartCardSubscription : object, System.Runtime.Serialization.IExtensibleDataObject
    {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime[] dateField;

        private ushort idField;

        private string nameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime[] date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Subscription", Namespace = "http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Subscription : object, System.Runtime.Serialization.IExtensibleDataObject
    {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string idField;

        private string levelField;

        private System.DateTime startField;

        private System.DateTime stopField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime start
        {
            get
            {
                return this.startField;
            }
            set
            {
                this.startField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime stop
        {
            get
            {
                return this.stopField;
            }
            set
            {
                this.stopField = value;
            }
        }
    }
    #endregion

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<IService>, IService
    {

        public ServiceClient()
        {
        }

        public ServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public ServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public bool DeleteFacebookFeed(string id)
        {
            return this.Channel.DeleteFacebookFeed(id);
        }

        public void DispatchUserInput(UserInputType type, int param)
        {
            this.Channel.DispatchUserInput(type, param);
        }

        public DiTVReservation[] DiTVGetReservations(string depName, int depId, System.DateTime start, System.DateTime stop)
        {
            return this.Channel.DiTVGetReservations(depName, depId, start, stop);
        }

        public bool DiTVReserve(string depName, int depId, System.DateTime at)
        {
            return this.Channel.DiTVReserve(depName, depId, at);
        }

        public bool DiTVReserve2(string depName, int depId, System.DateTime at, string name, string address, string szig)
        {
            return this.Channel.DiTVReserve2(depName, depId, at, name, address, szig);
        }

        public Movie[] GetCinemaPremier()
        {
            return this.Channel.GetCinemaPremier();
        }

        public CinemaShowtime[] GetCinemaShowtimeByCinema(int cinemaId)
        {
            return this.Channel.GetCinemaShowtimeByCinema(cinemaId);
        }

        public CinemaShowtime[] GetCinemaShowtimeByMovie(int movieId, int cinemaCityId)
        {
            return this.Channel.GetCinemaShowtimeByMovie(movieId, cinemaCityId);
        }

        public TuneRequestPackage[] GetTuneRequestPackages(System.Guid tunerId)
        {
            return this.Channel.GetTuneRequestPackages(tunerId);
        }

        public void StartTunerScanByPackage(System.Guid tunerId, int id)
        {
            this.Channel.StartTunerScanByPackage(tunerId, id);
        }

        public void StartTunerScan(System.Guid tunerId, TuneRequest[] trs, string provider)
        {
            this.Channel.StartTunerScan(tunerId, trs, provider);
        }

        public void StopTunerScan()
        {
            this.Channel.StopTunerScan();
        }

        public Preset[] GetTunerScanResult()
        {
            return this.Channel.GetTunerScanResult();
        }

        public bool IsTunerScanDone()
        {
            return this.Channel.IsTunerScanDone();
        }

        public void SaveTunerScanResult(System.Guid tunerId, Preset[] presets, bool append)
        {
            this.Channel.SaveTunerScanResult(tunerId, presets, append);
        }

        public string[] GetStationGenre(string type)
        {
            return this.Channel.GetStationGenre(type);
        }

        public Station[] GetStationByGenre(string type, string genre)
        {
            return this.Channel.GetStationByGenre(type, genre);
        }

        public void AddStation(string url, string name)
        {
            this.Channel.AddStation(url, name);
        }

        public void DeleteStation(int id)
        {
            this.Channel.DeleteStation(id);
        }

        public VideoShareCategory[] VideoShareGetCategories(string site)
        {
            return this.Channel.VideoShareGetCategories(site);
        }

        public VideoShareItem[] VideoShareSearch(string site, string category, string query)
        {
            return this.Channel.VideoShareSearch(site, category, query);
        }

        public void VideoFeedView(int id)
        {
            this.Channel.VideoFeedView(id);
        }

        public void YoutubeView(string id)
        {
            this.Channel.YoutubeView(id);
        }

        public string[] GetPodcastStat()
        {
            return this.Channel.GetPodcastStat();
        }

        public void AddPodcastStat(string url)
        {
            this.Channel.AddPodcastStat(url);
        }

        public void UpdateContacts()
        {
            this.Channel.UpdateContacts();
        }

        public void AddContact(string username)
        {
            this.Channel.AddContact(username);
        }

        public void AcceptContact(string username, bool accepted)
        {
            this.Channel.AcceptContact(username, accepted);
        }

        public void DeleteContact(string username)
        {
            this.Channel.DeleteContact(username);
        }

        public Message[] GetContactMessages(int start, int count, bool activity)
        {
            return this.Channel.GetContactMessages(start, count, activity);
        }

        public void SendContactMessage(string[] recipients, string subject, string body, string image, Attachment[] attachments)
        {
            this.Channel.SendContactMessage(recipients, subject, body, image, attachments);
        }

        public string GetFacebookAccessToken()
        {
            return this.Channel.GetFacebookAccessToken();
        }

        public string AddFacebookFeed(FacebookFeed feed)
        {
            return this.Channel.AddFacebookFeed(feed);
        }

        public System.Guid Record(System.Guid tunerId)
        {
            return this.Channel.Record(tunerId);
        }

        public System.Guid IsRecording(System.Guid tunerId)
        {
            return this.Channel.IsRecording(tunerId);
        }

        public void StopRecording(System.Guid tunerId)
        {
            this.Channel.StopRecording(tunerId);
        }

        public TimeshiftFile Activate(System.Guid tunerId)
        {
            return this.Channel.Activate(tunerId);
        }

        public void Deactivate(System.Guid tunerId)
        {
            this.Channel.Deactivate(tunerId);
        }

        public void DeactivateAll()
        {
            this.Channel.DeactivateAll();
        }

        public void SetPrimaryTuner(System.Guid tunerId, bool active)
        {
            this.Channel.SetPrimaryTuner(tunerId, active);
        }

        public void UpdateGuideNow(bool reset)
        {
            this.Channel.UpdateGuideNow(reset);
        }

        public void UpdateSubscription()
        {
            this.Channel.UpdateSubscription();
        }

        public bool ActivateSubscription(string subscriptionId)
        {
            return this.Channel.ActivateSubscription(subscriptionId);
        }

        public string[] GetWeatherCities(string country)
        {
            return this.Channel.GetWeatherCities(country);
        }

        public WeatherTemperature[] GetWeatherTemperatures(string city, string country)
        {
            return this.Channel.GetWeatherTemperatures(city, country);
        }

        public int GetProductCategoryCount(int productCategoryId)
        {
            return this.Channel.GetProductCategoryCount(productCategoryId);
        }

        public ProductCategory[] GetProductCategory(int productCategoryId, int start, int limit)
        {
            return this.Channel.GetProductCategory(productCategoryId, start, limit);
        }

        public ProductCategory GetProductCategoryById(int productCategoryId)
        {
            return this.Channel.GetProductCategoryById(productCategoryId);
        }

        public ProductMediaSearchResult[] SearchProductMedia(string type, string query, bool hun)
        {
            return this.Channel.SearchProductMedia(type, query, hun);
        }

        public ProductMediaSearchResultPath[] SearchProductMedia2(string type, string query, int flags)
        {
            return this.Channel.SearchProductMedia2(type, query, flags);
        }

        public int GetProductMediaCount(int productCategoryId)
        {
            return this.Channel.GetProductMediaCount(productCategoryId);
        }

        public ProductMedia[] GetProductMedia(int productCategoryId, int start, int limit)
        {
            return this.Channel.GetProductMedia(productCategoryId, start, limit);
        }

        public CreditHistory[] GetCreditHistory(string type)
        {
            return this.Channel.GetCreditHistory(type);
        }

        public bool BuyProduct(int productId)
        {
            return this.Channel.BuyProduct(productId);
        }

        public void QueueProductMedia(int productId, string name)
        {
            this.Channel.QueueProductMedia(productId, name);
        }

        public bool RemoveDownload(int id)
        {
            return this.Channel.RemoveDownload(id);
        }

        public AudioCDInfo[] GetAudioCDInfo(string hash)
        {
            return this.Channel.GetAudioCDInfo(hash);
        }

        public void SetPreferedAudioCDInfo(int id)
        {
            this.Channel.SetPreferedAudioCDInfo(id);
        }

        public ServiceMessage PopServiceMessage()
        {
            return this.Channel.PopServiceMessage();
        }

        public CinemaCity[] GetCinemaCities()
        {
            return this.Channel.GetCinemaCities();
        }

        public Cinema[] GetCinemaInCity(int cinemaCityId)
        {
            return this.Channel.GetCinemaInCity(cinemaCityId);
        }

        public void UpdatePresets(Preset[] presets)
        {
            this.Channel.UpdatePresets(presets);
        }

        public Preset CreatePreset(System.Guid tunerId)
        {
            return this.Channel.CreatePreset(tunerId);
        }

        public void DeletePreset(int presetId)
        {
            this.Channel.DeletePreset(presetId);
        }

        public Channel[] GetChannels(System.Guid tunerId)
        {
            return this.Channel.GetChannels(tunerId);
        }

        public Channel GetChannel(int channelId)
        {
            return this.Channel.GetChannel(channelId);
        }

        public Program[] GetPrograms(System.Guid tunerId, int channelId, System.DateTime start, System.DateTime stop)
        {
            return this.Channel.GetPrograms(tunerId, channelId, start, stop);
        }

        public Program GetProgram(int programId)
        {
            return this.Channel.GetProgram(programId);
        }

        public Program[] GetFavoritePrograms(int count, bool picture)
        {
            return this.Channel.GetFavoritePrograms(count, picture);
        }

        public Program[] GetRelatedPrograms(int programId)
        {
            return this.Channel.GetRelatedPrograms(programId);
        }

        public MovieType[] GetRecommendedMovieTypes()
        {
            return this.Channel.GetRecommendedMovieTypes();
        }

        public Program[] GetRecommendedProgramsByMovieType(int movieTypeId)
        {
            return this.Channel.GetRecommendedProgramsByMovieType(movieTypeId);
        }

        public Program[] GetRecommendedProgramsByChannel(int channelId)
        {
            return this.Channel.GetRecommendedProgramsByChannel(channelId);
        }

        public Episode GetEpisode(int episodeId)
        {
            return this.Channel.GetEpisode(episodeId);
        }

        public Movie GetMovie(int movieId)
        {
            return this.Channel.GetMovie(movieId);
        }

        public ProgramSearchResult[] SearchPrograms(string query, ProgramSearchType type)
        {
            return this.Channel.SearchPrograms(query, type);
        }

        public Program[] SearchProgramsByMovie(int movieId)
        {
            return this.Channel.SearchProgramsByMovie(movieId);
        }

        public Recording[] GetRecordings(RecordingState state)
        {
            return this.Channel.GetRecordings(state);
        }

        public Recording GetRecording(System.Guid recordingId)
        {
            return this.Channel.GetRecording(recordingId);
        }

        public void UpdateRecording(Recording recording)
        {
            this.Channel.UpdateRecording(recording);
        }

        public void DeleteRecording(System.Guid recordingId)
        {
            this.Channel.DeleteRecording(recordingId);
        }

        public void DeleteMovieRecording(int movieId)
        {
            this.Channel.DeleteMovieRecording(movieId);
        }

        public Program[] GetProgramsForWishlist(WishlistRecording r)
        {
            return this.Channel.GetProgramsForWishlist(r);
        }

        public WishlistRecording GetWishlistRecording(System.Guid wishlistRecordingId)
        {
            return this.Channel.GetWishlistRecording(wishlistRecordingId);
        }

        public void DeleteWishlistRecording(System.Guid wishlistRecordingId)
        {
            this.Channel.DeleteWishlistRecording(wishlistRecordingId);
        }

        public System.Guid RecordByProgram(int programId, bool warnOnly)
        {
            return this.Channel.RecordByProgram(programId, warnOnly);
        }

        public System.Guid RecordByPreset(int presetId, System.DateTime start, System.Nullable<System.DateTime> stop)
        {
            return this.Channel.RecordByPreset(presetId, start, stop);
        }

        public System.Guid RecordByMovie(int movieId, int channelId)
        {
            return this.Channel.RecordByMovie(movieId, channelId);
        }

        public System.Guid RecordByWishlist(WishlistRecording r)
        {
            return this.Channel.RecordByWishlist(r);
        }

        public void set_Parental(ParentalSettings value)
        {
            this.Channel.set_Parental(value);
        }

        public AppVersion get_MostRecentVersion()
        {
            return this.Channel.get_MostRecentVersion();
        }

        public ulong get_InstalledVersion()
        {
            return this.Channel.get_InstalledVersion();
        }

        public System.DateTime get_LastGuideUpdate()
        {
            return this.Channel.get_LastGuideUpdate();
        }

        public string get_LastGuideError()
        {
            return this.Channel.get_LastGuideError();
        }

        public int get_GuideUpdatePercent()
        {
            return this.Channel.get_GuideUpdatePercent();
        }

        public Contact[] get_Contacts()
        {
            return this.Channel.get_Contacts();
        }

        public bool get_ContactActivity()
        {
            return this.Channel.get_ContactActivity();
        }

        public void set_ContactActivity(bool value)
        {
            this.Channel.set_ContactActivity(value);
        }

        public bool get_FacebookActivity()
        {
            return this.Channel.get_FacebookActivity();
        }

        public void set_FacebookActivity(bool value)
        {
            this.Channel.set_FacebookActivity(value);
        }

        public void RegisterUser(string username, string password, string email)
        {
            this.Channel.RegisterUser(username, password, email);
        }

        public bool UserExists(string username)
        {
            return this.Channel.UserExists(username);
        }

        public bool LoginExists(string username, string password)
        {
            return this.Channel.LoginExists(username, password);
        }

        public void RegisterMachine(string name, TunerDevice[] dev)
        {
            this.Channel.RegisterMachine(name, dev);
        }

        public void SetUserInfo(UserInfo info)
        {
            this.Channel.SetUserInfo(info);
        }

        public UserInfo GetUserInfo()
        {
            return this.Channel.GetUserInfo();
        }

        public bool GoOnline()
        {
            return this.Channel.GoOnline();
        }

        public TunerReg GetTuner(System.Guid tunerId)
        {
            return this.Channel.GetTuner(tunerId);
        }

        public TunerConnector[] GetTunerConnectors(System.Guid tunerId)
        {
            return this.Channel.GetTunerConnectors(tunerId);
        }

        public TunerStat GetTunerStat(System.Guid tunerId)
        {
            return this.Channel.GetTunerStat(tunerId);
        }

        public Preset[] GetPresets(System.Guid tunerId, bool enabled)
        {
            return this.Channel.GetPresets(tunerId, enabled);
        }

        public void SetPresets(System.Guid tunerId, int[] presetIds)
        {
            this.Channel.SetPresets(tunerId, presetIds);
        }

        public Preset GetPreset(int presetId)
        {
            return this.Channel.GetPreset(presetId);
        }

        public Preset GetCurrentPreset(System.Guid tunerId)
        {
            return this.Channel.GetCurrentPreset(tunerId);
        }

        public int GetCurrentPresetId(System.Guid tunerId)
        {
            return this.Channel.GetCurrentPresetId(tunerId);
        }

        public void SetPreset(System.Guid tunerId, int presetId)
        {
            this.Channel.SetPreset(tunerId, presetId);
        }

        public void UpdatePreset(Preset preset)
        {
            this.Channel.UpdatePreset(preset);
        }

        public MachineReg get_Machine()
        {
            return this.Channel.get_Machine();
        }

        public bool get_IsOnline()
        {
            return this.Channel.get_IsOnline();
        }

        public string get_Username()
        {
            return this.Channel.get_Username();
        }

        public void set_Username(string value)
        {
            this.Channel.set_Username(value);
        }

        public string get_Password()
        {
            return this.Channel.get_Password();
        }

        public void set_Password(string value)
        {
            this.Channel.set_Password(value);
        }

        public string get_Language()
        {
            return this.Channel.get_Language();
        }

        public void set_Language(string value)
        {
            this.Channel.set_Language(value);
        }

        public string get_Region()
        {
            return this.Channel.get_Region();
        }

        public void set_Region(string value)
        {
            this.Channel.set_Region(value);
        }

        public string get_RecordingPath()
        {
            return this.Channel.get_RecordingPath();
        }

        public void set_RecordingPath(string value)
        {
            this.Channel.set_RecordingPath(value);
        }

        public string get_TimeshiftPath()
        {
            return this.Channel.get_TimeshiftPath();
        }

        public void set_TimeshiftPath(string value)
        {
            this.Channel.set_TimeshiftPath(value);
        }

        public System.TimeSpan get_TimeshiftDuration()
        {
            return this.Channel.get_TimeshiftDuration();
        }

        public void set_TimeshiftDuration(System.TimeSpan value)
        {
            this.Channel.set_TimeshiftDuration(value);
        }

        public string get_DownloadPath()
        {
            return this.Channel.get_DownloadPath();
        }

        public void set_DownloadPath(string value)
        {
            this.Channel.set_DownloadPath(value);
        }

        public TunerDevice[] get_AllTuners()
        {
            return this.Channel.get_AllTuners();
        }

        public TunerReg[] get_Tuners()
        {
            return this.Channel.get_Tuners();
        }

        public SmartCardDevice[] get_SmartCards()
        {
            return this.Channel.get_SmartCards();
        }

        public Channel[] get_Channels()
        {
            return this.Channel.get_Channels();
        }

        public Recording[] get_Recordings()
        {
            return this.Channel.get_Recordings();
        }

        public WishlistRecording[] get_WishlistRecordings()
        {
            return this.Channel.get_WishlistRecordings();
        }

        public Subscription get_CurrentSubscription()
        {
            return this.Channel.get_CurrentSubscription();
        }

        public int get_Credit()
        {
            return this.Channel.get_Credit();
        }

        public DownloadStatus[] get_Downloads()
        {
            return this.Channel.get_Downloads();
        }

        public ParentalSettings get_Parental()
        {
            return this.Channel.get_Parental();
        }
    }
}
