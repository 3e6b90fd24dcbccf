namespace Obtatia.LocalService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Obtatia.LocalService.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteFacebookFeed", ReplyAction="http://tempuri.org/IService/DeleteFacebookFeedResponse")]
        bool DeleteFacebookFeed(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DispatchUserInput", ReplyAction="http://tempuri.org/IService/DispatchUserInputResponse")]
        void DispatchUserInput(UserInputType type, int param);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DiTVGetReservations", ReplyAction="http://tempuri.org/IService/DiTVGetReservationsResponse")]
        DiTVReservation[] DiTVGetReservations(string depName, int depId, System.DateTime start, System.DateTime stop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DiTVReserve", ReplyAction="http://tempuri.org/IService/DiTVReserveResponse")]
        bool DiTVReserve(string depName, int depId, System.DateTime at);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DiTVReserve2", ReplyAction="http://tempuri.org/IService/DiTVReserve2Response")]
        bool DiTVReserve2(string depName, int depId, System.DateTime at, string name, string address, string szig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCinemaPremier", ReplyAction="http://tempuri.org/IService/GetCinemaPremierResponse")]
        Movie[] GetCinemaPremier();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCinemaShowtimeByCinema", ReplyAction="http://tempuri.org/IService/GetCinemaShowtimeByCinemaResponse")]
        CinemaShowtime[] GetCinemaShowtimeByCinema(int cinemaId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCinemaShowtimeByMovie", ReplyAction="http://tempuri.org/IService/GetCinemaShowtimeByMovieResponse")]
        CinemaShowtime[] GetCinemaShowtimeByMovie(int movieId, int cinemaCityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetTuneRequestPackages", ReplyAction="http://tempuri.org/IService/GetTuneRequestPackagesResponse")]
        TuneRequestPackage[] GetTuneRequestPackages(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StartTunerScanByPackage", ReplyAction="http://tempuri.org/IService/StartTunerScanByPackageResponse")]
        void StartTunerScanByPackage(System.Guid tunerId, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StartTunerScan", ReplyAction="http://tempuri.org/IService/StartTunerScanResponse")]
        void StartTunerScan(System.Guid tunerId, TuneRequest[] trs, string provider);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StopTunerScan", ReplyAction="http://tempuri.org/IService/StopTunerScanResponse")]
        void StopTunerScan();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetTunerScanResult", ReplyAction="http://tempuri.org/IService/GetTunerScanResultResponse")]
        Preset[] GetTunerScanResult();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/IsTunerScanDone", ReplyAction="http://tempuri.org/IService/IsTunerScanDoneResponse")]
        bool IsTunerScanDone();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SaveTunerScanResult", ReplyAction="http://tempuri.org/IService/SaveTunerScanResultResponse")]
        void SaveTunerScanResult(System.Guid tunerId, Preset[] presets, bool append);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetStationGenre", ReplyAction="http://tempuri.org/IService/GetStationGenreResponse")]
        string[] GetStationGenre(string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetStationByGenre", ReplyAction="http://tempuri.org/IService/GetStationByGenreResponse")]
        Station[] GetStationByGenre(string type, string genre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AddStation", ReplyAction="http://tempuri.org/IService/AddStationResponse")]
        void AddStation(string url, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteStation", ReplyAction="http://tempuri.org/IService/DeleteStationResponse")]
        void DeleteStation(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/VideoShareGetCategories", ReplyAction="http://tempuri.org/IService/VideoShareGetCategoriesResponse")]
        VideoShareCategory[] VideoShareGetCategories(string site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/VideoShareSearch", ReplyAction="http://tempuri.org/IService/VideoShareSearchResponse")]
        VideoShareItem[] VideoShareSearch(string site, string category, string query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/VideoFeedView", ReplyAction="http://tempuri.org/IService/VideoFeedViewResponse")]
        void VideoFeedView(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/YoutubeView", ReplyAction="http://tempuri.org/IService/YoutubeViewResponse")]
        void YoutubeView(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetPodcastStat", ReplyAction="http://tempuri.org/IService/GetPodcastStatResponse")]
        string[] GetPodcastStat();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AddPodcastStat", ReplyAction="http://tempuri.org/IService/AddPodcastStatResponse")]
        void AddPodcastStat(string url);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateContacts", ReplyAction="http://tempuri.org/IService/UpdateContactsResponse")]
        void UpdateContacts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AddContact", ReplyAction="http://tempuri.org/IService/AddContactResponse")]
        void AddContact(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AcceptContact", ReplyAction="http://tempuri.org/IService/AcceptContactResponse")]
        void AcceptContact(string username, bool accepted);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteContact", ReplyAction="http://tempuri.org/IService/DeleteContactResponse")]
        void DeleteContact(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetContactMessages", ReplyAction="http://tempuri.org/IService/GetContactMessagesResponse")]
        Message[] GetContactMessages(int start, int count, bool activity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SendContactMessage", ReplyAction="http://tempuri.org/IService/SendContactMessageResponse")]
        void SendContactMessage(string[] recipients, string subject, string body, string image, Attachment[] attachments);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetFacebookAccessToken", ReplyAction="http://tempuri.org/IService/GetFacebookAccessTokenResponse")]
        string GetFacebookAccessToken();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/AddFacebookFeed", ReplyAction="http://tempuri.org/IService/AddFacebookFeedResponse")]
        string AddFacebookFeed(FacebookFeed feed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Record", ReplyAction="http://tempuri.org/IService/RecordResponse")]
        System.Guid Record(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/IsRecording", ReplyAction="http://tempuri.org/IService/IsRecordingResponse")]
        System.Guid IsRecording(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StopRecording", ReplyAction="http://tempuri.org/IService/StopRecordingResponse")]
        void StopRecording(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Activate", ReplyAction="http://tempuri.org/IService/ActivateResponse")]
        TimeshiftFile Activate(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Deactivate", ReplyAction="http://tempuri.org/IService/DeactivateResponse")]
        void Deactivate(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeactivateAll", ReplyAction="http://tempuri.org/IService/DeactivateAllResponse")]
        void DeactivateAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SetPrimaryTuner", ReplyAction="http://tempuri.org/IService/SetPrimaryTunerResponse")]
        void SetPrimaryTuner(System.Guid tunerId, bool active);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateGuideNow", ReplyAction="http://tempuri.org/IService/UpdateGuideNowResponse")]
        void UpdateGuideNow(bool reset);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateSubscription", ReplyAction="http://tempuri.org/IService/UpdateSubscriptionResponse")]
        void UpdateSubscription();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ActivateSubscription", ReplyAction="http://tempuri.org/IService/ActivateSubscriptionResponse")]
        bool ActivateSubscription(string subscriptionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetWeatherCities", ReplyAction="http://tempuri.org/IService/GetWeatherCitiesResponse")]
        string[] GetWeatherCities(string country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetWeatherTemperatures", ReplyAction="http://tempuri.org/IService/GetWeatherTemperaturesResponse")]
        WeatherTemperature[] GetWeatherTemperatures(string city, string country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProductCategoryCount", ReplyAction="http://tempuri.org/IService/GetProductCategoryCountResponse")]
        int GetProductCategoryCount(int productCategoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProductCategory", ReplyAction="http://tempuri.org/IService/GetProductCategoryResponse")]
        ProductCategory[] GetProductCategory(int productCategoryId, int start, int limit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProductCategoryById", ReplyAction="http://tempuri.org/IService/GetProductCategoryByIdResponse")]
        ProductCategory GetProductCategoryById(int productCategoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SearchProductMedia", ReplyAction="http://tempuri.org/IService/SearchProductMediaResponse")]
        ProductMediaSearchResult[] SearchProductMedia(string type, string query, bool hun);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SearchProductMedia2", ReplyAction="http://tempuri.org/IService/SearchProductMedia2Response")]
        ProductMediaSearchResultPath[] SearchProductMedia2(string type, string query, int flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProductMediaCount", ReplyAction="http://tempuri.org/IService/GetProductMediaCountResponse")]
        int GetProductMediaCount(int productCategoryId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProductMedia", ReplyAction="http://tempuri.org/IService/GetProductMediaResponse")]
        ProductMedia[] GetProductMedia(int productCategoryId, int start, int limit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCreditHistory", ReplyAction="http://tempuri.org/IService/GetCreditHistoryResponse")]
        CreditHistory[] GetCreditHistory(string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BuyProduct", ReplyAction="http://tempuri.org/IService/BuyProductResponse")]
        bool BuyProduct(int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/QueueProductMedia", ReplyAction="http://tempuri.org/IService/QueueProductMediaResponse")]
        void QueueProductMedia(int productId, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RemoveDownload", ReplyAction="http://tempuri.org/IService/RemoveDownloadResponse")]
        bool RemoveDownload(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAudioCDInfo", ReplyAction="http://tempuri.org/IService/GetAudioCDInfoResponse")]
        AudioCDInfo[] GetAudioCDInfo(string hash);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SetPreferedAudioCDInfo", ReplyAction="http://tempuri.org/IService/SetPreferedAudioCDInfoResponse")]
        void SetPreferedAudioCDInfo(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/PopServiceMessage", ReplyAction="http://tempuri.org/IService/PopServiceMessageResponse")]
        ServiceMessage PopServiceMessage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCinemaCities", ReplyAction="http://tempuri.org/IService/GetCinemaCitiesResponse")]
        CinemaCity[] GetCinemaCities();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCinemaInCity", ReplyAction="http://tempuri.org/IService/GetCinemaInCityResponse")]
        Cinema[] GetCinemaInCity(int cinemaCityId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdatePresets", ReplyAction="http://tempuri.org/IService/UpdatePresetsResponse")]
        void UpdatePresets(Preset[] presets);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CreatePreset", ReplyAction="http://tempuri.org/IService/CreatePresetResponse")]
        Preset CreatePreset(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeletePreset", ReplyAction="http://tempuri.org/IService/DeletePresetResponse")]
        void DeletePreset(int presetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetChannels", ReplyAction="http://tempuri.org/IService/GetChannelsResponse")]
        Channel[] GetChannels(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetChannel", ReplyAction="http://tempuri.org/IService/GetChannelResponse")]
        Channel GetChannel(int channelId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetPrograms", ReplyAction="http://tempuri.org/IService/GetProgramsResponse")]
        Program[] GetPrograms(System.Guid tunerId, int channelId, System.DateTime start, System.DateTime stop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProgram", ReplyAction="http://tempuri.org/IService/GetProgramResponse")]
        Program GetProgram(int programId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetFavoritePrograms", ReplyAction="http://tempuri.org/IService/GetFavoriteProgramsResponse")]
        Program[] GetFavoritePrograms(int count, bool picture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetRelatedPrograms", ReplyAction="http://tempuri.org/IService/GetRelatedProgramsResponse")]
        Program[] GetRelatedPrograms(int programId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetRecommendedMovieTypes", ReplyAction="http://tempuri.org/IService/GetRecommendedMovieTypesResponse")]
        MovieType[] GetRecommendedMovieTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetRecommendedProgramsByMovieType", ReplyAction="http://tempuri.org/IService/GetRecommendedProgramsByMovieTypeResponse")]
        Program[] GetRecommendedProgramsByMovieType(int movieTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetRecommendedProgramsByChannel", ReplyAction="http://tempuri.org/IService/GetRecommendedProgramsByChannelResponse")]
        Program[] GetRecommendedProgramsByChannel(int channelId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetEpisode", ReplyAction="http://tempuri.org/IService/GetEpisodeResponse")]
        Episode GetEpisode(int episodeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetMovie", ReplyAction="http://tempuri.org/IService/GetMovieResponse")]
        Movie GetMovie(int movieId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SearchPrograms", ReplyAction="http://tempuri.org/IService/SearchProgramsResponse")]
        ProgramSearchResult[] SearchPrograms(string query, ProgramSearchType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SearchProgramsByMovie", ReplyAction="http://tempuri.org/IService/SearchProgramsByMovieResponse")]
        Program[] SearchProgramsByMovie(int movieId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetRecordings", ReplyAction="http://tempuri.org/IService/GetRecordingsResponse")]
        Recording[] GetRecordings(RecordingState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetRecording", ReplyAction="http://tempuri.org/IService/GetRecordingResponse")]
        Recording GetRecording(System.Guid recordingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateRecording", ReplyAction="http://tempuri.org/IService/UpdateRecordingResponse")]
        void UpdateRecording(Recording recording);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteRecording", ReplyAction="http://tempuri.org/IService/DeleteRecordingResponse")]
        void DeleteRecording(System.Guid recordingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteMovieRecording", ReplyAction="http://tempuri.org/IService/DeleteMovieRecordingResponse")]
        void DeleteMovieRecording(int movieId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetProgramsForWishlist", ReplyAction="http://tempuri.org/IService/GetProgramsForWishlistResponse")]
        Program[] GetProgramsForWishlist(WishlistRecording r);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetWishlistRecording", ReplyAction="http://tempuri.org/IService/GetWishlistRecordingResponse")]
        WishlistRecording GetWishlistRecording(System.Guid wishlistRecordingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteWishlistRecording", ReplyAction="http://tempuri.org/IService/DeleteWishlistRecordingResponse")]
        void DeleteWishlistRecording(System.Guid wishlistRecordingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RecordByProgram", ReplyAction="http://tempuri.org/IService/RecordByProgramResponse")]
        System.Guid RecordByProgram(int programId, bool warnOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RecordByPreset", ReplyAction="http://tempuri.org/IService/RecordByPresetResponse")]
        System.Guid RecordByPreset(int presetId, System.DateTime start, System.Nullable<System.DateTime> stop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RecordByMovie", ReplyAction="http://tempuri.org/IService/RecordByMovieResponse")]
        System.Guid RecordByMovie(int movieId, int channelId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RecordByWishlist", ReplyAction="http://tempuri.org/IService/RecordByWishlistResponse")]
        System.Guid RecordByWishlist(WishlistRecording r);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_Parental", ReplyAction="http://tempuri.org/IService/set_ParentalResponse")]
        void set_Parental(ParentalSettings value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_MostRecentVersion", ReplyAction="http://tempuri.org/IService/get_MostRecentVersionResponse")]
        AppVersion get_MostRecentVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_InstalledVersion", ReplyAction="http://tempuri.org/IService/get_InstalledVersionResponse")]
        ulong get_InstalledVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_LastGuideUpdate", ReplyAction="http://tempuri.org/IService/get_LastGuideUpdateResponse")]
        System.DateTime get_LastGuideUpdate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_LastGuideError", ReplyAction="http://tempuri.org/IService/get_LastGuideErrorResponse")]
        string get_LastGuideError();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_GuideUpdatePercent", ReplyAction="http://tempuri.org/IService/get_GuideUpdatePercentResponse")]
        int get_GuideUpdatePercent();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Contacts", ReplyAction="http://tempuri.org/IService/get_ContactsResponse")]
        Contact[] get_Contacts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_ContactActivity", ReplyAction="http://tempuri.org/IService/get_ContactActivityResponse")]
        bool get_ContactActivity();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_ContactActivity", ReplyAction="http://tempuri.org/IService/set_ContactActivityResponse")]
        void set_ContactActivity(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_FacebookActivity", ReplyAction="http://tempuri.org/IService/get_FacebookActivityResponse")]
        bool get_FacebookActivity();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_FacebookActivity", ReplyAction="http://tempuri.org/IService/set_FacebookActivityResponse")]
        void set_FacebookActivity(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RegisterUser", ReplyAction="http://tempuri.org/IService/RegisterUserResponse")]
        void RegisterUser(string username, string password, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UserExists", ReplyAction="http://tempuri.org/IService/UserExistsResponse")]
        bool UserExists(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/LoginExists", ReplyAction="http://tempuri.org/IService/LoginExistsResponse")]
        bool LoginExists(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RegisterMachine", ReplyAction="http://tempuri.org/IService/RegisterMachineResponse")]
        void RegisterMachine(string name, TunerDevice[] dev);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SetUserInfo", ReplyAction="http://tempuri.org/IService/SetUserInfoResponse")]
        void SetUserInfo(UserInfo info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetUserInfo", ReplyAction="http://tempuri.org/IService/GetUserInfoResponse")]
        UserInfo GetUserInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GoOnline", ReplyAction="http://tempuri.org/IService/GoOnlineResponse")]
        bool GoOnline();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetTuner", ReplyAction="http://tempuri.org/IService/GetTunerResponse")]
        TunerReg GetTuner(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetTunerConnectors", ReplyAction="http://tempuri.org/IService/GetTunerConnectorsResponse")]
        TunerConnector[] GetTunerConnectors(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetTunerStat", ReplyAction="http://tempuri.org/IService/GetTunerStatResponse")]
        TunerStat GetTunerStat(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetPresets", ReplyAction="http://tempuri.org/IService/GetPresetsResponse")]
        Preset[] GetPresets(System.Guid tunerId, bool enabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SetPresets", ReplyAction="http://tempuri.org/IService/SetPresetsResponse")]
        void SetPresets(System.Guid tunerId, int[] presetIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetPreset", ReplyAction="http://tempuri.org/IService/GetPresetResponse")]
        Preset GetPreset(int presetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCurrentPreset", ReplyAction="http://tempuri.org/IService/GetCurrentPresetResponse")]
        Preset GetCurrentPreset(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCurrentPresetId", ReplyAction="http://tempuri.org/IService/GetCurrentPresetIdResponse")]
        int GetCurrentPresetId(System.Guid tunerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SetPreset", ReplyAction="http://tempuri.org/IService/SetPresetResponse")]
        void SetPreset(System.Guid tunerId, int presetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdatePreset", ReplyAction="http://tempuri.org/IService/UpdatePresetResponse")]
        void UpdatePreset(Preset preset);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Machine", ReplyAction="http://tempuri.org/IService/get_MachineResponse")]
        MachineReg get_Machine();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_IsOnline", ReplyAction="http://tempuri.org/IService/get_IsOnlineResponse")]
        bool get_IsOnline();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Username", ReplyAction="http://tempuri.org/IService/get_UsernameResponse")]
        string get_Username();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_Username", ReplyAction="http://tempuri.org/IService/set_UsernameResponse")]
        void set_Username(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Password", ReplyAction="http://tempuri.org/IService/get_PasswordResponse")]
        string get_Password();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_Password", ReplyAction="http://tempuri.org/IService/set_PasswordResponse")]
        void set_Password(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Language", ReplyAction="http://tempuri.org/IService/get_LanguageResponse")]
        string get_Language();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_Language", ReplyAction="http://tempuri.org/IService/set_LanguageResponse")]
        void set_Language(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Region", ReplyAction="http://tempuri.org/IService/get_RegionResponse")]
        string get_Region();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_Region", ReplyAction="http://tempuri.org/IService/set_RegionResponse")]
        void set_Region(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_RecordingPath", ReplyAction="http://tempuri.org/IService/get_RecordingPathResponse")]
        string get_RecordingPath();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_RecordingPath", ReplyAction="http://tempuri.org/IService/set_RecordingPathResponse")]
        void set_RecordingPath(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_TimeshiftPath", ReplyAction="http://tempuri.org/IService/get_TimeshiftPathResponse")]
        string get_TimeshiftPath();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_TimeshiftPath", ReplyAction="http://tempuri.org/IService/set_TimeshiftPathResponse")]
        void set_TimeshiftPath(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_TimeshiftDuration", ReplyAction="http://tempuri.org/IService/get_TimeshiftDurationResponse")]
        System.TimeSpan get_TimeshiftDuration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_TimeshiftDuration", ReplyAction="http://tempuri.org/IService/set_TimeshiftDurationResponse")]
        void set_TimeshiftDuration(System.TimeSpan value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_DownloadPath", ReplyAction="http://tempuri.org/IService/get_DownloadPathResponse")]
        string get_DownloadPath();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/set_DownloadPath", ReplyAction="http://tempuri.org/IService/set_DownloadPathResponse")]
        void set_DownloadPath(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_AllTuners", ReplyAction="http://tempuri.org/IService/get_AllTunersResponse")]
        TunerDevice[] get_AllTuners();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Tuners", ReplyAction="http://tempuri.org/IService/get_TunersResponse")]
        TunerReg[] get_Tuners();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_SmartCards", ReplyAction="http://tempuri.org/IService/get_SmartCardsResponse")]
        SmartCardDevice[] get_SmartCards();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Channels", ReplyAction="http://tempuri.org/IService/get_ChannelsResponse")]
        Channel[] get_Channels();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Recordings", ReplyAction="http://tempuri.org/IService/get_RecordingsResponse")]
        Recording[] get_Recordings();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_WishlistRecordings", ReplyAction="http://tempuri.org/IService/get_WishlistRecordingsResponse")]
        WishlistRecording[] get_WishlistRecordings();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_CurrentSubscription", ReplyAction="http://tempuri.org/IService/get_CurrentSubscriptionResponse")]
        Subscription get_CurrentSubscription();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Credit", ReplyAction="http://tempuri.org/IService/get_CreditResponse")]
        int get_Credit();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Downloads", ReplyAction="http://tempuri.org/IService/get_DownloadsResponse")]
        DownloadStatus[] get_Downloads();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/get_Parental", ReplyAction="http://tempuri.org/IService/get_ParentalResponse")]
        ParentalSettings get_Parental();
    }
}