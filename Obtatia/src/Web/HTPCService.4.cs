namespace Obtatia.Web {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Machine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DVBCategory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideProgramRecStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DiTVReservation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Attachment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Contact))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VideoShareItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VideoShareCategory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserTvStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TvStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Station))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CinemaShowtime))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CinemaCity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AudioCDInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CreditHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductDownload))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductMediaSearchResultPath))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductMediaSearchResult))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WeatherTemperature))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WeatherForecast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RssItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RssFeed))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideMovieRecStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Satellite))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TunerData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RelatedProgram))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MovieType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Cast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(EpisodeCast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Episode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Program))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Channel))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TuneRequest))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TuneRequestPackage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Transponder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideProgram))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProviderPreset))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProviderPackage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Provider))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PostalCode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CityArea))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Recording))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Tuner))]
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private static void SubscribeHandler<T>(ref T handlerField, Delegate handler) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, handler);
                current = Interlocked.CompareExchange(ref handlerField, combined, previous);
            } while (current != previous);
        }
        
        private static void UnsubscribeHandler<T>(ref T handlerField, Delegate handler) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, handler);
                current = Interlocked.CompareExchange(ref handlerField, reduced, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event UpdateCinemasCompletedEventHandler UpdateCinemasCompleted {
            add { SubscribeHandler(ref ka, value); }
            remove { UnsubscribeHandler(ref ka, value); }
        }
        
        /// <remarks/>
        public event UpdateCinemaCompletedEventHandler UpdateCinemaCompleted {
            add { SubscribeHandler(ref kb, value); }
            remove { UnsubscribeHandler(ref kb, value); }
        }
        
        /// <remarks/>
        public event UpdateMovieCompletedEventHandler UpdateMovieCompleted {
            add { SubscribeHandler(ref kc, value); }
            remove { UnsubscribeHandler(ref kc, value); }
        }
        
        /// <remarks/>
        public event UpdatePremierCompletedEventHandler UpdatePremierCompleted {
            add { SubscribeHandler(ref kd, value); }
            remove { UnsubscribeHandler(ref kd, value); }
        }
        
        /// <remarks/>
        public event GetCinemaCitiesCompletedEventHandler GetCinemaCitiesCompleted {
            add { SubscribeHandler(ref ke, value); }
            remove { UnsubscribeHandler(ref ke, value); }
        }
        
        /// <remarks/>
        public event GetCinemaInCityCompletedEventHandler GetCinemaInCityCompleted {
            add { SubscribeHandler(ref kf, value); }
            remove { UnsubscribeHandler(ref kf, value); }
        }
        
        /// <remarks/>
        public event GetCinemaPremierCompletedEventHandler GetCinemaPremierCompleted {
            add { SubscribeHandler(ref kg, value); }
            remove { UnsubscribeHandler(ref kg, value); }
        }
        
        /// <remarks/>
        public event GetCinemaShowtimeByCinemaCompletedEventHandler GetCinemaShowtimeByCinemaCompleted {
            add { SubscribeHandler(ref kh, value); }
            remove { UnsubscribeHandler(ref kh, value); }
        }
        
        /// <remarks/>
        public event GetCinemaShowtimeByMovieCompletedEventHandler GetCinemaShowtimeByMovieCompleted {
            add { SubscribeHandler(ref ki, value); }
            remove { UnsubscribeHandler(ref ki, value); }
        }
        
        /// <remarks/>
        public event GetStationsCompletedEventHandler GetStationsCompleted {
            add { SubscribeHandler(ref kj, value); }
            remove { UnsubscribeHandler(ref kj, value); }
        }
        
        /// <remarks/>
        public event SendTvStatCompletedEventHandler SendTvStatCompleted {
            add { SubscribeHandler(ref kk, value); }
            remove { UnsubscribeHandler(ref kk, value); }
        }
        
        /// <remarks/>
        public event GetTvStatByPortIdCompletedEventHandler GetTvStatByPortIdCompleted {
            add { SubscribeHandler(ref kl, value); }
            remove { UnsubscribeHandler(ref kl, value); }
        }
        
        /// <remarks/>
        public event VideoShareGetCategoriesCompletedEventHandler VideoShareGetCategoriesCompleted {
            add { SubscribeHandler(ref km, value); }
            remove { UnsubscribeHandler(ref km, value); }
        }
        
        /// <remarks/>
        public event VideoShareSearchCompletedEventHandler VideoShareSearchCompleted {
            add { SubscribeHandler(ref kn, value); }
            remove { UnsubscribeHandler(ref kn, value); }
        }
        
        /// <remarks/>
        public event VideoFeedViewCompletedEventHandler VideoFeedViewCompleted {
            add { SubscribeHandler(ref ko, value); }
            remove { UnsubscribeHandler(ref ko, value); }
        }
        
        /// <remarks/>
        public event YoutubeViewCompletedEventHandler YoutubeViewCompleted {
            add { SubscribeHandler(ref kp, value); }
            remove { UnsubscribeHandler(ref kp, value); }
        }
        
        /// <remarks/>
        public event GetContactsCompletedEventHandler GetContactsCompleted {
            add { SubscribeHandler(ref kq, value); }
            remove { UnsubscribeHandler(ref kq, value); }
        }
        
        /// <remarks/>
        public event GetPendingContactsCompletedEventHandler GetPendingContactsCompleted {
            add { SubscribeHandler(ref kr, value); }
            remove { UnsubscribeHandler(ref kr, value); }
        }
        
        /// <remarks/>
        public event AddContactCompletedEventHandler AddContactCompleted {
            add { SubscribeHandler(ref ks, value); }
            remove { UnsubscribeHandler(ref ks, value); }
        }
        
        /// <remarks/>
        public event AcceptContactCompletedEventHandler AcceptContactCompleted {
            add { SubscribeHandler(ref kt, value); }
            remove { UnsubscribeHandler(ref kt, value); }
        }
        
        /// <remarks/>
        public event DeleteContactCompletedEventHandler DeleteContactCompleted {
            add { SubscribeHandler(ref ku, value); }
            remove { UnsubscribeHandler(ref ku, value); }
        }
        
        /// <remarks/>
        public event SendMessageCompletedEventHandler SendMessageCompleted {
            add { SubscribeHandler(ref kv, value); }
            remove { UnsubscribeHandler(ref kv, value); }
        }
        
        /// <remarks/>
        public event ReceiveMessageCompletedEventHandler ReceiveMessageCompleted {
            add { SubscribeHandler(ref kw, value); }
            remove { UnsubscribeHandler(ref kw, value); }
        }
        
        /// <remarks/>
        public event MarkMessagesReceivedCompletedEventHandler MarkMessagesReceivedCompleted {
            add { SubscribeHandler(ref kx, value); }
            remove { UnsubscribeHandler(ref kx, value); }
        }
        
        /// <remarks/>
        public event SetContactActivityCompletedEventHandler SetContactActivityCompleted {
            add { SubscribeHandler(ref ky, value); }
            remove { UnsubscribeHandler(ref ky, value); }
        }
    }
}
