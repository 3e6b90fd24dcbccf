namespace Obtatia.Web
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event keeps its handlers in its own private delegate field, so subscribing to one
        /// request's completion never fires or removes handlers of another.
        /// </summary>
        public event GetEPGLocationCompletedEventHandler GetEPGLocationCompleted {
            // Delegate += is not atomic, so adding handlers from several threads at once can lose
            // one; callers should subscribe before starting requests.
            add { jb += value; }
            // Removing a handler that was never added leaves the field unchanged; removing the
            // last one sets the field to null, so any raise must check for null first.
            remove { jb -= value; }
        }
        
        public event GetNowCompletedEventHandler GetNowCompleted {
            add { jc += value; }
            remove { jc -= value; }
        }
        
        public event SearchMovieCompletedEventHandler SearchMovieCompleted {
            add { jd += value; }
            remove { jd -= value; }
        }
        
        public event GetGuideCompletedEventHandler GetGuideCompleted {
            add { je += value; }
            remove { je -= value; }
        }
        
        public event GetGuideProgramCompletedEventHandler GetGuideProgramCompleted {
            add { jf += value; }
            remove { jf -= value; }
        }
        
        public event GetGuideProgramRecStatCompletedEventHandler GetGuideProgramRecStatCompleted {
            add { jg += value; }
            remove { jg -= value; }
        }
        
        public event GetGuideMovieRecStatCompletedEventHandler GetGuideMovieRecStatCompleted {
            add { jh += value; }
            remove { jh -= value; }
        }
        
        public event GetRssFeedsCompletedEventHandler GetRssFeedsCompleted {
            add { ji += value; }
            remove { ji -= value; }
        }
        
        public event GetRssItemsCompletedEventHandler GetRssItemsCompleted {
            add { jj += value; }
            remove { jj -= value; }
        }
        
        public event GetWeatherCitiesCompletedEventHandler GetWeatherCitiesCompleted {
            add { jk += value; }
            remove { jk -= value; }
        }
        
        public event GetWeatherForecastCompletedEventHandler GetWeatherForecastCompleted {
            add { jl += value; }
            remove { jl -= value; }
        }
        
        public event GetProductCategoryCountCompletedEventHandler GetProductCategoryCountCompleted {
            add { jm += value; }
            remove { jm -= value; }
        }
        
        public event GetProductCategoryCompletedEventHandler GetProductCategoryCompleted {
            add { jn += value; }
            remove { jn -= value; }
        }
        
        public event GetProductCategoryByIdCompletedEventHandler GetProductCategoryByIdCompleted {
            add { jo += value; }
            remove { jo -= value; }
        }
        
        public event SearchProductMediaCompletedEventHandler SearchProductMediaCompleted {
            add { jp += value; }
            remove { jp -= value; }
        }
        
        /// <summary>
        /// This event is separate from SearchProductMediaCompleted, so a handler on one hears
        /// nothing from the other.
        /// </summary>
        public event SearchProductMedia2CompletedEventHandler SearchProductMedia2Completed {
            add { jq += value; }
            remove { jq -= value; }
        }
        
        public event GetProductMediaCountCompletedEventHandler GetProductMediaCountCompleted {
            add { jr += value; }
            remove { jr -= value; }
        }
        
        public event GetProductMediaCompletedEventHandler GetProductMediaCompleted {
            add { js += value; }
            remove { js -= value; }
        }
        
        public event GetProductMediaInfoCompletedEventHandler GetProductMediaInfoCompleted {
            add { jt += value; }
            remove { jt -= value; }
        }
        
        public event GetProductMediaDownloadCompletedEventHandler GetProductMediaDownloadCompleted {
            add { ju += value; }
            remove { ju -= value; }
        }
        
        public event GetQueuedDownloadsCompletedEventHandler GetQueuedDownloadsCompleted {
            add { jv += value; }
            remove { jv -= value; }
        }
        
        /// <summary>
        /// A handler added after a purchase request has completed does not receive that completion,
        /// since the notice goes only to handlers present when it is raised.
        /// </summary>
        public event BuyProductCompletedEventHandler BuyProductCompleted {
            add { jw += value; }
            remove { jw -= value; }
        }
        
        /// <summary>
        /// Credit and credit history have separate events, so a caller needing both must subscribe
        /// to each.
        /// </summary>
        public event GetCreditCompletedEventHandler GetCreditCompleted {
            add { jx += value; }
            remove { jx -= value; }
        }
        
        public event GetCreditHistoryCompletedEventHandler GetCreditHistoryCompleted {
            add { jy += value; }
            remove { jy -= value; }
        }
        
        /// <summary>
        /// Audio CD lookups report here alone; this field is distinct from the guide, shop and news
        /// fields above.
        /// </summary>
        public event GetAudioCDInfoCompletedEventHandler GetAudioCDInfoCompleted {
            add { jz += value; }
            remove { jz -= value; }
        }
    }
}
