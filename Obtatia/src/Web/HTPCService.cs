namespace Obtatia.Web {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="HTPCBinding", Namespace="http://tvguide.example/")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Recording))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Channel))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CityArea))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Provider))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProviderPackage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProviderPreset))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PostalCode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Tuner))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TuneRequest))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TuneRequestPackage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Transponder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Satellite))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TunerData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WeatherForecast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WeatherTemperature))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Station))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RssFeed))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RssItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Cast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(EpisodeCast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Episode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideProgram))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Program))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideProgramRecStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MovieType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DVBCategory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RelatedProgram))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideMovieRecStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VideoShareCategory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VideoShareItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CreditHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductDownload))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductMediaSearchResult))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductMediaSearchResultPath))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AudioCDInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CinemaCity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CinemaShowtime))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TvStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserTvStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Contact))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Attachment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DiTVReservation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Machine))]
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InitiateSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitiateSessionWithLangOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterMachineOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnregisterMachineOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListMachinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRecordingOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRecordingOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRecordingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListRecordingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRecordingByPortIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRecordingByPortIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListRecordingsByPortIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersionCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback BeginUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHeadendOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTuneRequestPackagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTuneRequestPackagesForRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChannelRankOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUnknownChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMovieRankOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProgramsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEpisodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMoviesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCastOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMovieTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDVBCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelatedProgramsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEPGOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEPGLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNowOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchMovieOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGuideProgramOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGuideProgramRecStatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGuideMovieRecStatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRssFeedsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRssItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWeatherCitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWeatherForecastOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductCategoryCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductCategoryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchProductMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchProductMedia2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductMediaCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductMediaInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductMediaDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueuedDownloadsOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuyProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreditHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAudioCDInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCinemasOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCinemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMovieOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePremierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCinemaCitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCinemaInCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCinemaPremierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCinemaShowtimeByCinemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCinemaShowtimeByMovieOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTvStatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTvStatByPortIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoShareGetCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoShareSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoFeedViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback YoutubeViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPendingContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarkMessagesReceivedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetContactActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContactActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFacebookAccessTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiTVGetReservationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiTVReserveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiTVReserve2OperationCompleted;
        
        private string _sessionId = "";
        
        /// <remarks/>
        public HTPCService() {
            this.Url = "http://tvguide.example/service/htpc/index.php";
        }

        /// <remarks/>
        public event InitiateSessionCompletedEventHandler InitiateSessionCompleted {
            add { initiateSessionCompleted += value; }
            remove { initiateSessionCompleted -= value; }
        }

        /// <remarks/>
        public event SetLanguageCompletedEventHandler SetLanguageCompleted {
            add { setLanguageCompleted += value; }
            remove { setLanguageCompleted -= value; }
        }

        /// <remarks/>
        public event InitiateSessionWithLangCompletedEventHandler InitiateSessionWithLangCompleted {
            add { initiateSessionWithLangCompleted += value; }
            remove { initiateSessionWithLangCompleted -= value; }
        }

        /// <remarks/>
        public event UserExistsCompletedEventHandler UserExistsCompleted {
            add { userExistsCompleted += value; }
            remove { userExistsCompleted -= value; }
        }

        /// <remarks/>
        public event LoginExistsCompletedEventHandler LoginExistsCompleted {
            add { loginExistsCompleted += value; }
            remove { loginExistsCompleted -= value; }
        }

        /// <remarks/>
        public event RegisterUserCompletedEventHandler RegisterUserCompleted {
            add { registerUserCompleted += value; }
            remove { registerUserCompleted -= value; }
        }

        /// <remarks/>
        public event RegisterCompletedEventHandler RegisterCompleted {
            add { registerCompleted += value; }
            remove { registerCompleted -= value; }
        }

        /// <remarks/>
        public event SetUserInfoCompletedEventHandler SetUserInfoCompleted {
            add { setUserInfoCompleted += value; }
            remove { setUserInfoCompleted -= value; }
        }

        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted {
            add { getUserInfoCompleted += value; }
            remove { getUserInfoCompleted -= value; }
        }

        /// <remarks/>
        public event GetSubscriptionCompletedEventHandler GetSubscriptionCompleted {
            add { getSubscriptionCompleted += value; }
            remove { getSubscriptionCompleted -= value; }
        }

        /// <remarks/>
        public event ActivateSubscriptionCompletedEventHandler ActivateSubscriptionCompleted {
            add { activateSubscriptionCompleted += value; }
            remove { activateSubscriptionCompleted -= value; }
        }

        /// <remarks/>
        public event RegisterMachineCompletedEventHandler RegisterMachineCompleted {
            add { registerMachineCompleted += value; }
            remove { registerMachineCompleted -= value; }
        }

        /// <remarks/>
        public event UnregisterMachineCompletedEventHandler UnregisterMachineCompleted {
            add { unregisterMachineCompleted += value; }
            remove { unregisterMachineCompleted -= value; }
        }

        /// <remarks/>
        public event ListMachinesCompletedEventHandler ListMachinesCompleted;
    }
}
