/*
 * Exposes twenty-five public events on a SOAP web service client proxy, since the class derives
 * from SoapHttpClientProtocol. Each event uses explicit add and remove accessors that forward
 * subscriptions to a matching camel-cased delegate field instead of a compiler-generated one.
 * Nothing here raises the events; the accessors only manage handler lists. Subscribers and
 * whatever code invokes those fields share the same delegate state, so a handler attached here is
 * seen by any reader of that field.
 */
namespace Obtatia.Web
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding combines delegates, so attaching the same handler twice puts it in the invocation
        /// list twice. It then runs twice per raise and needs two removals to detach completely.
        /// </summary>
        public event GetEPGLocationCompletedEventHandler GetEPGLocationCompleted {
            add { getEPGLocationCompleted += value; }
            // Removing a handler that was never added leaves the field unchanged. Removing the
            // last remaining handler sets the field back to null, so code that invokes it has to
            // allow for null.
            remove { getEPGLocationCompleted -= value; }
        }
        
        public event GetNowCompletedEventHandler GetNowCompleted {
            add { getNowCompleted += value; }
            remove { getNowCompleted -= value; }
        }
        
        public event SearchMovieCompletedEventHandler SearchMovieCompleted {
            add { searchMovieCompleted += value; }
            remove { searchMovieCompleted -= value; }
        }
        
        public event GetGuideCompletedEventHandler GetGuideCompleted {
            add { getGuideCompleted += value; }
            remove { getGuideCompleted -= value; }
        }
        
        public event GetGuideProgramCompletedEventHandler GetGuideProgramCompleted {
            add { getGuideProgramCompleted += value; }
            remove { getGuideProgramCompleted -= value; }
        }
        
        public event GetGuideProgramRecStatCompletedEventHandler GetGuideProgramRecStatCompleted {
            add { getGuideProgramRecStatCompleted += value; }
            remove { getGuideProgramRecStatCompleted -= value; }
        }
        
        public event GetGuideMovieRecStatCompletedEventHandler GetGuideMovieRecStatCompleted {
            add { getGuideMovieRecStatCompleted += value; }
            remove { getGuideMovieRecStatCompleted -= value; }
        }
        
        /// <summary>
        /// Handlers run in subscription order: with A added and then B, invoking the field runs A
        /// before B, and removing A leaves only B.
        /// </summary>
        public event GetRssFeedsCompletedEventHandler GetRssFeedsCompleted {
            add { getRssFeedsCompleted += value; }
            remove { getRssFeedsCompleted -= value; }
        }
        
        public event GetRssItemsCompletedEventHandler GetRssItemsCompleted {
            add { getRssItemsCompleted += value; }
            remove { getRssItemsCompleted -= value; }
        }
        
        public event GetWeatherCitiesCompletedEventHandler GetWeatherCitiesCompleted {
            add { getWeatherCitiesCompleted += value; }
            remove { getWeatherCitiesCompleted -= value; }
        }
        
        public event GetWeatherForecastCompletedEventHandler GetWeatherForecastCompleted {
            add { getWeatherForecastCompleted += value; }
            remove { getWeatherForecastCompleted -= value; }
        }
        
        public event GetProductCategoryCountCompletedEventHandler GetProductCategoryCountCompleted {
            add { getProductCategoryCountCompleted += value; }
            remove { getProductCategoryCountCompleted -= value; }
        }
        
        public event GetProductCategoryCompletedEventHandler GetProductCategoryCompleted {
            add { getProductCategoryCompleted += value; }
            remove { getProductCategoryCompleted -= value; }
        }
        
        public event GetProductCategoryByIdCompletedEventHandler GetProductCategoryByIdCompleted {
            add { getProductCategoryByIdCompleted += value; }
            remove { getProductCategoryByIdCompleted -= value; }
        }
        
        public event SearchProductMediaCompletedEventHandler SearchProductMediaCompleted {
            add { searchProductMediaCompleted += value; }
            remove { searchProductMediaCompleted -= value; }
        }
        
        /// <summary>
        /// This event is separate from SearchProductMediaCompleted. Each has its own handler type
        /// and field, so subscribing to one brings no notifications from the other.
        /// </summary>
        public event SearchProductMedia2CompletedEventHandler SearchProductMedia2Completed {
            add { searchProductMedia2Completed += value; }
            remove { searchProductMedia2Completed -= value; }
        }
        
        public event GetProductMediaCountCompletedEventHandler GetProductMediaCountCompleted {
            add { getProductMediaCountCompleted += value; }
            remove { getProductMediaCountCompleted -= value; }
        }
        
        public event GetProductMediaCompletedEventHandler GetProductMediaCompleted {
            add { getProductMediaCompleted += value; }
            remove { getProductMediaCompleted -= value; }
        }
        
        public event GetProductMediaInfoCompletedEventHandler GetProductMediaInfoCompleted {
            add { getProductMediaInfoCompleted += value; }
            remove { getProductMediaInfoCompleted -= value; }
        }
        
        public event GetProductMediaDownloadCompletedEventHandler GetProductMediaDownloadCompleted {
            add { getProductMediaDownloadCompleted += value; }
            remove { getProductMediaDownloadCompleted -= value; }
        }
        
        public event GetQueuedDownloadsCompletedEventHandler GetQueuedDownloadsCompleted {
            add { getQueuedDownloadsCompleted += value; }
            remove { getQueuedDownloadsCompleted -= value; }
        }
        
        /// <summary>
        /// Passing a null handler to add or remove leaves the field as it was, because combining
        /// with or removing null changes nothing.
        /// </summary>
        public event BuyProductCompletedEventHandler BuyProductCompleted {
            add { buyProductCompleted += value; }
            remove { buyProductCompleted -= value; }
        }
        
        public event GetCreditCompletedEventHandler GetCreditCompleted {
            add { getCreditCompleted += value; }
            remove { getCreditCompleted -= value; }
        }
        
        public event GetCreditHistoryCompletedEventHandler GetCreditHistoryCompleted {
            add { getCreditHistoryCompleted += value; }
            remove { getCreditHistoryCompleted -= value; }
        }
        
        /// <summary>
        /// Every event in the class has the same accessor shape. A new event needs both accessors
        /// and its own field, because an add without a matching remove would leave subscribers
        /// unable to detach.
        /// </summary>
        public event GetAudioCDInfoCompletedEventHandler GetAudioCDInfoCompleted {
            add { getAudioCDInfoCompleted += value; }
            remove { getAudioCDInfoCompleted -= value; }
        }
    }
}
