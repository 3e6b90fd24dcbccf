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
        
        // Adds a handler without a lock. The field is read, a combined delegate is built, and the
        // result is stored only if the field still holds what was read. Otherwise the loop retries
        // on the newer value. For example, if threads add A and B at once, one exchange fails and
        // that thread combines again onto the list that already holds the other's handler, so
        // neither is lost.
        private static void SubscribeHandler<T>(ref T handlerField, Delegate handler) where T : class {
            // T is constrained to class because Interlocked.CompareExchange<T> takes only
            // reference types. The casts go through object since T is not known to be a Delegate.
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegate.Combine builds a new delegate and leaves previous untouched. With
                // previous null, the result is handler alone.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, handler);
                // CompareExchange returns the value it found. If that equals previous, the store
                // happened and the loop ends.
                current = Interlocked.CompareExchange(ref handlerField, combined, previous);
            } while (current != previous);
        }
        
        // This is the mirror of SubscribeHandler, with Delegate.Remove in place of Combine.
        private static void UnsubscribeHandler<T>(ref T handlerField, Delegate handler) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Remove takes out the last occurrence of handler. A handler that is not present
                // leaves the list unchanged, so the exchange still succeeds. Removing the only
                // handler leaves null.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, handler);
                current = Interlocked.CompareExchange(ref handlerField, reduced, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event UpdateCinemasCompletedEventHandler UpdateCinemasCompleted {
            // Every event below routes add and remove through these helpers, so handlers attached
            // or detached from several threads at once are neither lost nor kept by mistake.
            add { SubscribeHandler(ref updateCinemasCompleted, value); }
            remove { UnsubscribeHandler(ref updateCinemasCompleted, value); }
        }
        
        /// <remarks/>
        public event UpdateCinemaCompletedEventHandler UpdateCinemaCompleted {
            // Each event has its own backing field, passed by ref, so exchanges on one event never
            // affect another.
            add { SubscribeHandler(ref updateCinemaCompleted, value); }
            remove { UnsubscribeHandler(ref updateCinemaCompleted, value); }
        }
        
        /// <remarks/>
        public event UpdateMovieCompletedEventHandler UpdateMovieCompleted {
            add { SubscribeHandler(ref updateMovieCompleted, value); }
            remove { UnsubscribeHandler(ref updateMovieCompleted, value); }
        }
        
        /// <remarks/>
        public event UpdatePremierCompletedEventHandler UpdatePremierCompleted {
            add { SubscribeHandler(ref updatePremierCompleted, value); }
            remove { UnsubscribeHandler(ref updatePremierCompleted, value); }
        }
        
        /// <remarks/>
        public event GetCinemaCitiesCompletedEventHandler GetCinemaCitiesCompleted {
            add { SubscribeHandler(ref getCinemaCitiesCompleted, value); }
            remove { UnsubscribeHandler(ref getCinemaCitiesCompleted, value); }
        }
        
        /// <remarks/>
        public event GetCinemaInCityCompletedEventHandler GetCinemaInCityCompleted {
            add { SubscribeHandler(ref getCinemaInCityCompleted, value); }
            remove { UnsubscribeHandler(ref getCinemaInCityCompleted, value); }
        }
        
        /// <remarks/>
        public event GetCinemaPremierCompletedEventHandler GetCinemaPremierCompleted {
            add { SubscribeHandler(ref getCinemaPremierCompleted, value); }
            remove { UnsubscribeHandler(ref getCinemaPremierCompleted, value); }
        }
        
        /// <remarks/>
        public event GetCinemaShowtimeByCinemaCompletedEventHandler GetCinemaShowtimeByCinemaCompleted {
            add { SubscribeHandler(ref getCinemaShowtimeByCinemaCompleted, value); }
            remove { UnsubscribeHandler(ref getCinemaShowtimeByCinemaCompleted, value); }
        }
        
        /// <remarks/>
        public event GetCinemaShowtimeByMovieCompletedEventHandler GetCinemaShowtimeByMovieCompleted {
            add { SubscribeHandler(ref getCinemaShowtimeByMovieCompleted, value); }
            remove { UnsubscribeHandler(ref getCinemaShowtimeByMovieCompleted, value); }
        }
        
        /// <remarks/>
        public event GetStationsCompletedEventHandler GetStationsCompleted {
            add { SubscribeHandler(ref getStationsCompleted, value); }
            remove { UnsubscribeHandler(ref getStationsCompleted, value); }
        }
        
        /// <remarks/>
        public event SendTvStatCompletedEventHandler SendTvStatCompleted {
            add { SubscribeHandler(ref sendTvStatCompleted, value); }
            remove { UnsubscribeHandler(ref sendTvStatCompleted, value); }
        }
        
        /// <remarks/>
        public event GetTvStatByPortIdCompletedEventHandler GetTvStatByPortIdCompleted {
            add { SubscribeHandler(ref getTvStatByPortIdCompleted, value); }
            remove { UnsubscribeHandler(ref getTvStatByPortIdCompleted, value); }
        }
        
        /// <remarks/>
        public event VideoShareGetCategoriesCompletedEventHandler VideoShareGetCategoriesCompleted {
            add { SubscribeHandler(ref videoShareGetCategoriesCompleted, value); }
            remove { UnsubscribeHandler(ref videoShareGetCategoriesCompleted, value); }
        }
        
        /// <remarks/>
        public event VideoShareSearchCompletedEventHandler VideoShareSearchCompleted {
            add { SubscribeHandler(ref videoShareSearchCompleted, value); }
            remove { UnsubscribeHandler(ref videoShareSearchCompleted, value); }
        }
        
        /// <remarks/>
        public event VideoFeedViewCompletedEventHandler VideoFeedViewCompleted {
            add { SubscribeHandler(ref videoFeedViewCompleted, value); }
            remove { UnsubscribeHandler(ref videoFeedViewCompleted, value); }
        }
        
        /// <remarks/>
        public event YoutubeViewCompletedEventHandler YoutubeViewCompleted {
            add { SubscribeHandler(ref youtubeViewCompleted, value); }
            remove { UnsubscribeHandler(ref youtubeViewCompleted, value); }
        }
        
        /// <remarks/>
        public event GetContactsCompletedEventHandler GetContactsCompleted {
            add { SubscribeHandler(ref getContactsCompleted, value); }
            remove { UnsubscribeHandler(ref getContactsCompleted, value); }
        }
        
        /// <remarks/>
        public event GetPendingContactsCompletedEventHandler GetPendingContactsCompleted {
            add { SubscribeHandler(ref getPendingContactsCompleted, value); }
            remove { UnsubscribeHandler(ref getPendingContactsCompleted, value); }
        }
        
        /// <remarks/>
        public event AddContactCompletedEventHandler AddContactCompleted {
            add { SubscribeHandler(ref addContactCompleted, value); }
            remove { UnsubscribeHandler(ref addContactCompleted, value); }
        }
        
        /// <remarks/>
        public event AcceptContactCompletedEventHandler AcceptContactCompleted {
            add { SubscribeHandler(ref acceptContactCompleted, value); }
            remove { UnsubscribeHandler(ref acceptContactCompleted, value); }
        }
        
        /// <remarks/>
        public event DeleteContactCompletedEventHandler DeleteContactCompleted {
            add { SubscribeHandler(ref deleteContactCompleted, value); }
            remove { UnsubscribeHandler(ref deleteContactCompleted, value); }
        }
        
        /// <remarks/>
        public event SendMessageCompletedEventHandler SendMessageCompleted {
            add { SubscribeHandler(ref sendMessageCompleted, value); }
            remove { UnsubscribeHandler(ref sendMessageCompleted, value); }
        }
        
        /// <remarks/>
        public event ReceiveMessageCompletedEventHandler ReceiveMessageCompleted {
            add { SubscribeHandler(ref receiveMessageCompleted, value); }
            remove { UnsubscribeHandler(ref receiveMessageCompleted, value); }
        }
        
        /// <remarks/>
        public event MarkMessagesReceivedCompletedEventHandler MarkMessagesReceivedCompleted {
            add { SubscribeHandler(ref markMessagesReceivedCompleted, value); }
            remove { UnsubscribeHandler(ref markMessagesReceivedCompleted, value); }
        }
        
        /// <remarks/>
        public event SetContactActivityCompletedEventHandler SetContactActivityCompleted {
            add { SubscribeHandler(ref setContactActivityCompleted, value); }
            remove { UnsubscribeHandler(ref setContactActivityCompleted, value); }
        }
    }
}
