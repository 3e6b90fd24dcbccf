namespace Obtatia.Web {
    
    
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private InitiateSessionCompletedEventHandler hi;
        
        private SetLanguageCompletedEventHandler hj;
        
        private InitiateSessionWithLangCompletedEventHandler hk;
        
        private UserExistsCompletedEventHandler hl;
        
        private LoginExistsCompletedEventHandler hm;
        
        private RegisterUserCompletedEventHandler hn;
        
        private RegisterCompletedEventHandler ho;
        
        private SetUserInfoCompletedEventHandler hp;
        
        private GetUserInfoCompletedEventHandler hq;
        
        private GetSubscriptionCompletedEventHandler hr;
        
        private ActivateSubscriptionCompletedEventHandler hs;
        
        private RegisterMachineCompletedEventHandler ht;
        
        private UnregisterMachineCompletedEventHandler hu;
        
        private AddRecordingCompletedEventHandler hw;
        
        private UpdateRecordingCompletedEventHandler hx;
        
        private DeleteRecordingCompletedEventHandler hy;
        
        private ListRecordingsCompletedEventHandler hz;
        
        private AddRecordingByPortIdCompletedEventHandler ia;
        
        private DeleteRecordingByPortIdCompletedEventHandler ib;
        
        private ListRecordingsByPortIdCompletedEventHandler ic;
        
        private GetAppVersionCompletedEventHandler ie;
        
        private VersionCheckCompletedEventHandler ig;
        
        private BeginUpdateCompletedEventHandler ih;
        
        private EndUpdateCompletedEventHandler ii;
        
        private GetHeadendCompletedEventHandler ij;
        
        private GetTuneRequestPackagesCompletedEventHandler ik;
        
        private GetTuneRequestPackagesForRegionCompletedEventHandler il;
        
        private GetChannelsCompletedEventHandler im;
        
        private GetChannelRankCompletedEventHandler io;
        
        private SetUnknownChannelsCompletedEventHandler iq;
        
        private GetMovieRankCompletedEventHandler ir;
        
        private GetProgramsCompletedEventHandler it;
        
        private GetEpisodesCompletedEventHandler iu;
        
        private GetMoviesCompletedEventHandler iv;
        
        private GetCastCompletedEventHandler iw;
        
        private GetMovieTypesCompletedEventHandler ix;
        
        private GetDVBCategoryCompletedEventHandler iy;
        
        private GetRelatedProgramsCompletedEventHandler iz;
        
        private GetEPGCompletedEventHandler ja;
        
        private GetEPGLocationCompletedEventHandler jb;
        
        private GetNowCompletedEventHandler jc;
        
        private SearchMovieCompletedEventHandler jd;
        
        private GetGuideCompletedEventHandler je;
        
        private GetGuideProgramCompletedEventHandler jf;
        
        private GetGuideProgramRecStatCompletedEventHandler jg;
        
        private GetGuideMovieRecStatCompletedEventHandler jh;
        
        private GetRssFeedsCompletedEventHandler ji;
        
        private GetRssItemsCompletedEventHandler jj;
        
        private GetWeatherCitiesCompletedEventHandler jk;
        
        private GetWeatherForecastCompletedEventHandler jl;
        
        private GetProductCategoryCountCompletedEventHandler jm;
        
        private GetProductCategoryCompletedEventHandler jn;
        
        private GetProductCategoryByIdCompletedEventHandler jo;
        
        private SearchProductMediaCompletedEventHandler jp;
        
        private SearchProductMedia2CompletedEventHandler jq;
        
        private GetProductMediaCountCompletedEventHandler jr;
        
        private GetProductMediaCompletedEventHandler js;
        
        private GetProductMediaInfoCompletedEventHandler jt;
        
        private GetProductMediaDownloadCompletedEventHandler ju;
        
        private GetQueuedDownloadsCompletedEventHandler jv;
        
        private BuyProductCompletedEventHandler jw;
        
        private GetCreditCompletedEventHandler jx;
        
        private GetCreditHistoryCompletedEventHandler jy;
        
        private GetAudioCDInfoCompletedEventHandler jz;
        
        private UpdateCinemasCompletedEventHandler ka;
        
        private UpdateCinemaCompletedEventHandler kb;
        
        private UpdateMovieCompletedEventHandler kc;
        
        private UpdatePremierCompletedEventHandler kd;
        
        private GetCinemaCitiesCompletedEventHandler ke;
        
        private GetCinemaInCityCompletedEventHandler kf;
        
        private GetCinemaPremierCompletedEventHandler kg;
        
        private GetCinemaShowtimeByCinemaCompletedEventHandler kh;
        
        private GetCinemaShowtimeByMovieCompletedEventHandler ki;
        
        private GetStationsCompletedEventHandler kj;
        
        private SendTvStatCompletedEventHandler kk;
        
        private GetTvStatByPortIdCompletedEventHandler kl;
        
        private VideoShareGetCategoriesCompletedEventHandler km;
        
        private VideoShareSearchCompletedEventHandler kn;
        
        private VideoFeedViewCompletedEventHandler ko;
        
        private YoutubeViewCompletedEventHandler kp;
        
        private GetContactsCompletedEventHandler kq;
        
        private GetPendingContactsCompletedEventHandler kr;
        
        private AddContactCompletedEventHandler ks;
        
        private AcceptContactCompletedEventHandler kt;
        
        private DeleteContactCompletedEventHandler ku;
        
        private SendMessageCompletedEventHandler kv;
        
        private ReceiveMessageCompletedEventHandler kw;
        
        private MarkMessagesReceivedCompletedEventHandler kx;
        
        private SetContactActivityCompletedEventHandler ky;
        
        private GetContactActivityCompletedEventHandler kz;
        
        private GetFacebookAccessTokenCompletedEventHandler la;
        
        private DiTVGetReservationsCompletedEventHandler lb;
        
        private DiTVReserveCompletedEventHandler lc;
        
        private DiTVReserve2CompletedEventHandler ld;
        
        /// <remarks/>
        public string SessionId {
            get {
                return this._sessionId;
            }
            set {
                this._sessionId = value;
            }
        }
    }
}
