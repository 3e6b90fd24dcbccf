/*
 * Holds shared state for a SOAP client proxy. The class inherits from SoapHttpClientProtocol, so
 * each instance also carries the URL, timeout, credentials and cookie settings that the base class
 * uses to post SOAP messages over HTTP. Alongside that inherited state it keeps a long run of
 * private fields typed as completion-handler delegates, plus a session identifier that callers
 * read and write through a property. Because the class is partial, every member declared here is
 * visible to, and shared with, every other part of the same class, and all of it lives per proxy
 * instance.
 */
namespace Obtatia.Web {
    
    
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each of these is an instance field of a delegate type, so it starts as null and stays
        /// null until code in this class assigns a handler. A delegate can also hold several
        /// handlers combined, which run in the order they were combined. Being private, these
        /// fields can't be reached from outside the class, though any part of the partial class can
        /// read or replace them.
        /// </summary>
        private InitiateSessionCompletedEventHandler initiateSessionCompleted;
        
        private SetLanguageCompletedEventHandler setLanguageCompleted;
        
        private InitiateSessionWithLangCompletedEventHandler initiateSessionWithLangCompleted;
        
        private UserExistsCompletedEventHandler userExistsCompleted;
        
        private LoginExistsCompletedEventHandler loginExistsCompleted;
        
        private RegisterUserCompletedEventHandler registerUserCompleted;
        
        private RegisterCompletedEventHandler registerCompleted;
        
        private SetUserInfoCompletedEventHandler setUserInfoCompleted;
        
        private GetUserInfoCompletedEventHandler getUserInfoCompleted;
        
        private GetSubscriptionCompletedEventHandler getSubscriptionCompleted;
        
        private ActivateSubscriptionCompletedEventHandler activateSubscriptionCompleted;
        
        private RegisterMachineCompletedEventHandler registerMachineCompleted;
        
        private UnregisterMachineCompletedEventHandler unregisterMachineCompleted;
        
        private AddRecordingCompletedEventHandler addRecordingCompleted;
        
        private UpdateRecordingCompletedEventHandler updateRecordingCompleted;
        
        private DeleteRecordingCompletedEventHandler deleteRecordingCompleted;
        
        private ListRecordingsCompletedEventHandler listRecordingsCompleted;
        
        /// <summary>
        /// Each field has its own delegate type, and C# does not treat distinct delegate types as
        /// assignment-compatible even when their parameter lists match. A handler built for one of
        /// these types therefore cannot be stored in a neighbouring field without wrapping or
        /// converting it first.
        /// </summary>
        private AddRecordingByPortIdCompletedEventHandler addRecordingByPortIdCompleted;
        
        private DeleteRecordingByPortIdCompletedEventHandler deleteRecordingByPortIdCompleted;
        
        private ListRecordingsByPortIdCompletedEventHandler listRecordingsByPortIdCompleted;
        
        private GetAppVersionCompletedEventHandler getAppVersionCompleted;
        
        private VersionCheckCompletedEventHandler versionCheckCompleted;
        
        private BeginUpdateCompletedEventHandler beginUpdateCompleted;
        
        private EndUpdateCompletedEventHandler endUpdateCompleted;
        
        private GetHeadendCompletedEventHandler getHeadendCompleted;
        
        private GetTuneRequestPackagesCompletedEventHandler getTuneRequestPackagesCompleted;
        
        private GetTuneRequestPackagesForRegionCompletedEventHandler getTuneRequestPackagesForRegionCompleted;
        
        private GetChannelsCompletedEventHandler getChannelsCompleted;
        
        private GetChannelRankCompletedEventHandler getChannelRankCompleted;
        
        private SetUnknownChannelsCompletedEventHandler setUnknownChannelsCompleted;
        
        private GetMovieRankCompletedEventHandler getMovieRankCompleted;
        
        private GetProgramsCompletedEventHandler getProgramsCompleted;
        
        private GetEpisodesCompletedEventHandler getEpisodesCompleted;
        
        private GetMoviesCompletedEventHandler getMoviesCompleted;
        
        private GetCastCompletedEventHandler getCastCompleted;
        
        private GetMovieTypesCompletedEventHandler getMovieTypesCompleted;
        
        private GetDVBCategoryCompletedEventHandler getDVBCategoryCompleted;
        
        private GetRelatedProgramsCompletedEventHandler getRelatedProgramsCompleted;
        
        private GetEPGCompletedEventHandler getEPGCompleted;
        
        private GetEPGLocationCompletedEventHandler getEPGLocationCompleted;
        
        private GetNowCompletedEventHandler getNowCompleted;
        
        private SearchMovieCompletedEventHandler searchMovieCompleted;
        
        private GetGuideCompletedEventHandler getGuideCompleted;
        
        private GetGuideProgramCompletedEventHandler getGuideProgramCompleted;
        
        private GetGuideProgramRecStatCompletedEventHandler getGuideProgramRecStatCompleted;
        
        private GetGuideMovieRecStatCompletedEventHandler getGuideMovieRecStatCompleted;
        
        /// <summary>
        /// Combining or removing handlers with += or -= on one of these fields builds a new
        /// delegate instance and stores it. The previous delegate is left unchanged, so a copy
        /// taken before the change still calls the old set of handlers.
        /// </summary>
        private GetRssFeedsCompletedEventHandler getRssFeedsCompleted;
        
        private GetRssItemsCompletedEventHandler getRssItemsCompleted;
        
        private GetWeatherCitiesCompletedEventHandler getWeatherCitiesCompleted;
        
        private GetWeatherForecastCompletedEventHandler getWeatherForecastCompleted;
        
        private GetProductCategoryCountCompletedEventHandler getProductCategoryCountCompleted;
        
        private GetProductCategoryCompletedEventHandler getProductCategoryCompleted;
        
        private GetProductCategoryByIdCompletedEventHandler getProductCategoryByIdCompleted;
        
        private SearchProductMediaCompletedEventHandler searchProductMediaCompleted;
        
        private SearchProductMedia2CompletedEventHandler searchProductMedia2Completed;
        
        private GetProductMediaCountCompletedEventHandler getProductMediaCountCompleted;
        
        private GetProductMediaCompletedEventHandler getProductMediaCompleted;
        
        private GetProductMediaInfoCompletedEventHandler getProductMediaInfoCompleted;
        
        private GetProductMediaDownloadCompletedEventHandler getProductMediaDownloadCompleted;
        
        private GetQueuedDownloadsCompletedEventHandler getQueuedDownloadsCompleted;
        
        private BuyProductCompletedEventHandler buyProductCompleted;
        
        private GetCreditCompletedEventHandler getCreditCompleted;
        
        private GetCreditHistoryCompletedEventHandler getCreditHistoryCompleted;
        
        private GetAudioCDInfoCompletedEventHandler getAudioCDInfoCompleted;
        
        private UpdateCinemasCompletedEventHandler updateCinemasCompleted;
        
        private UpdateCinemaCompletedEventHandler updateCinemaCompleted;
        
        private UpdateMovieCompletedEventHandler updateMovieCompleted;
        
        private UpdatePremierCompletedEventHandler updatePremierCompleted;
        
        private GetCinemaCitiesCompletedEventHandler getCinemaCitiesCompleted;
        
        private GetCinemaInCityCompletedEventHandler getCinemaInCityCompleted;
        
        private GetCinemaPremierCompletedEventHandler getCinemaPremierCompleted;
        
        private GetCinemaShowtimeByCinemaCompletedEventHandler getCinemaShowtimeByCinemaCompleted;
        
        private GetCinemaShowtimeByMovieCompletedEventHandler getCinemaShowtimeByMovieCompleted;
        
        /// <summary>
        /// Any code that raises one of these handlers must test the field for null first, because
        /// invoking a null delegate directly throws a NullReferenceException.
        /// </summary>
        private GetStationsCompletedEventHandler getStationsCompleted;
        
        private SendTvStatCompletedEventHandler sendTvStatCompleted;
        
        private GetTvStatByPortIdCompletedEventHandler getTvStatByPortIdCompleted;
        
        /// <summary>
        /// Field names in a partial class share one scope across all its parts. Declaring a field
        /// with one of these names again in another part is a compile error, and renaming one here
        /// means renaming every use of it in the class.
        /// </summary>
        private VideoShareGetCategoriesCompletedEventHandler videoShareGetCategoriesCompleted;
        
        private VideoShareSearchCompletedEventHandler videoShareSearchCompleted;
        
        private VideoFeedViewCompletedEventHandler videoFeedViewCompleted;
        
        private YoutubeViewCompletedEventHandler youtubeViewCompleted;
        
        private GetContactsCompletedEventHandler getContactsCompleted;
        
        private GetPendingContactsCompletedEventHandler getPendingContactsCompleted;
        
        private AddContactCompletedEventHandler addContactCompleted;
        
        private AcceptContactCompletedEventHandler acceptContactCompleted;
        
        private DeleteContactCompletedEventHandler deleteContactCompleted;
        
        private SendMessageCompletedEventHandler sendMessageCompleted;
        
        private ReceiveMessageCompletedEventHandler receiveMessageCompleted;
        
        private MarkMessagesReceivedCompletedEventHandler markMessagesReceivedCompleted;
        
        private SetContactActivityCompletedEventHandler setContactActivityCompleted;
        
        private GetContactActivityCompletedEventHandler getContactActivityCompleted;
        
        private GetFacebookAccessTokenCompletedEventHandler getFacebookAccessTokenCompleted;
        
        private DiTVGetReservationsCompletedEventHandler diTVGetReservationsCompleted;
        
        private DiTVReserveCompletedEventHandler diTVReserveCompleted;
        
        /// <summary>
        /// Every handler field belongs to one proxy object, so two proxies keep separate handlers
        /// for the same kind of call. A proxy shared between callers shares its handlers too.
        /// </summary>
        private DiTVReserve2CompletedEventHandler diTVReserve2Completed;
        
        /// <remarks/>
        public string SessionId {
            // Returns the stored value as it is, with no default or fallback computed here, so
            // readers see exactly what was last assigned.
            get {
                return this._sessionId;
            }
            set {
                // Stores the value without any check, so null, an empty string or a value equal to
                // the current one are all kept as given. Because the backing member is reached
                // through this, the change applies only to this proxy instance and leaves other
                // proxies untouched.
                this._sessionId = value;
            }
        }
    }
}
