/*
 * Wraps remote SOAP RPC operations as methods of an XML web-service client proxy, covering
 * operations named for guide programs, RSS feeds, weather, and product categories and media.
 * Synchronous methods call Invoke and cast element 0 of the returned array to the declared result
 * type. Begin/End pairs send the same positional argument arrays through BeginInvoke and
 * EndInvoke. Event-style ...Async methods lazily create a per-operation SendOrPostCallback field
 * and hand it to InvokeAsync; its On...Completed handler wraps the InvokeCompletedEventArgs into a
 * typed event-args object for the matching handler field. The operation name string in each call
 * ties that call to the SoapRpcMethod-attributed method of the same name.
 */
namespace Obtatia.Web {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetGuideProgram without blocking the caller. The name string must match a
        /// SoapRpcMethod-attributed method of this class, because the base class looks up that
        /// method's encoding and SOAP action by name. callback runs when the response is in, and
        /// asyncState comes back as AsyncState on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetGuideProgram(string sessionId, int channelId, System.DateTime startDate, System.DateTime stopDate, System.AsyncCallback callback, object asyncState) {
            // The arguments are positional: the server receives sessionId, channelId, startDate
            // and stopDate in exactly this order. Swapping the two dates here would silently swap
            // the range the server sees, since both have the same type and nothing checks that
            // startDate precedes stopDate.
            return this.BeginInvoke("GetGuideProgram", new object[] {
                        sessionId,
                        channelId,
                        startDate,
                        stopDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass this the IAsyncResult that BeginGetGuideProgram returned. EndInvoke blocks if the
        /// response has not arrived yet, and it rethrows a SOAP fault or transport error here
        /// rather than inside the callback.
        /// </summary>
        public GuideProgram[] EndGetGuideProgram(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 holds the return value. If the response carries no array, element 0 is
            // null and the reference cast yields null rather than throwing, so callers must handle
            // null as well as an empty array.
            return ((GuideProgram[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completed event's UserState is null and this call
        /// cannot be told apart from other pending GetGuideProgram calls by state.
        /// </summary>
        public void GetGuideProgramAsync(string sessionId, int channelId, System.DateTime startDate, System.DateTime stopDate) {
            this.GetGuideProgramAsync(sessionId, channelId, startDate, stopDate, null);
        }
        
        /// <summary>
        /// Delivers results through the completion handler rather than a return value. A non-null
        /// userState tags this call in the completed event args, and the base class refuses a
        /// second pending call that reuses the same non-null state object.
        /// </summary>
        public void GetGuideProgramAsync(string sessionId, int channelId, System.DateTime startDate, System.DateTime stopDate, object userState) {
            // The callback delegate is built on first use and then kept in the field, so later
            // calls reuse one instance instead of allocating a new delegate each time.
            if ((this.GetGuideProgramOperationCompleted == null)) {
                this.GetGuideProgramOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuideProgramOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, and the completion
            // callback is posted back to it. When this is called from a UI thread, the handler
            // therefore runs on that UI thread.
            this.InvokeAsync("GetGuideProgram", new object[] {
                        sessionId,
                        channelId,
                        startDate,
                        stopDate}, this.GetGuideProgramOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs with the InvokeCompletedEventArgs produced by InvokeAsync. If nothing is attached
        /// to getGuideProgramCompleted, the outcome is discarded, including any Error. Otherwise
        /// the results, error, cancel flag and userState are copied into
        /// GetGuideProgramCompletedEventArgs and raised with this proxy as sender.
        /// </summary>
        private void OnGetGuideProgramOperationCompleted(object arg) {
            if ((this.getGuideProgramCompleted != null)) {
                // arg is typed object only because SendOrPostCallback requires that signature. The
                // cast relies on InvokeAsync passing InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGuideProgramCompleted(this, new GetGuideProgramCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses RPC-style SOAP encoding. The first string is the SOAPAction sent with the request,
        /// the two namespaces qualify the request and response wrapper elements, and the return
        /// value is read from the element named "return".
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetGuideProgramRecStat", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public GuideProgramRecStat[] GetGuideProgramRecStat(string sessionId, int channelId) {
            // Invoke blocks the calling thread until the response arrives and throws on a SOAP
            // fault or transport error. It returns the out values with the return value at index
            // 0.
            object[] results = this.Invoke("GetGuideProgramRecStat", new object[] {
                        sessionId,
                        channelId});
            // A null element 0 becomes a null GuideProgramRecStat array; only a non-null response
            // yields an array, possibly empty.
            return ((GuideProgramRecStat[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same two positional arguments as the synchronous form. Keep the returned
        /// IAsyncResult, because EndGetGuideProgramRecStat needs it to collect the result.
        /// </summary>
        public System.IAsyncResult BeginGetGuideProgramRecStat(string sessionId, int channelId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGuideProgramRecStat", new object[] {
                        sessionId,
                        channelId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetGuideProgramRecStat; one from a different
        /// Begin method does not belong to this operation.
        /// </summary>
        public GuideProgramRecStat[] EndGetGuideProgramRecStat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GuideProgramRecStat[])(results[0]));
        }
        
        /// <summary>
        /// Null userState: completion still raises the event if a handler is attached, but
        /// UserState in the args is null.
        /// </summary>
        public void GetGuideProgramRecStatAsync(string sessionId, int channelId) {
            this.GetGuideProgramRecStatAsync(sessionId, channelId, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives only through the handler attached to
        /// getGuideProgramRecStatCompleted.
        /// </summary>
        public void GetGuideProgramRecStatAsync(string sessionId, int channelId, object userState) {
            // Lazily created once per proxy instance and shared by all GetGuideProgramRecStatAsync
            // calls on it.
            if ((this.GetGuideProgramRecStatOperationCompleted == null)) {
                this.GetGuideProgramRecStatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuideProgramRecStatOperationCompleted);
            }
            this.InvokeAsync("GetGuideProgramRecStat", new object[] {
                        sessionId,
                        channelId}, this.GetGuideProgramRecStatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the context captured when GetGuideProgramRecStatAsync was called. Any failure
        /// appears only in the Error of the event args, so with no handler attached a failed call
        /// leaves no trace.
        /// </summary>
        private void OnGetGuideProgramRecStatOperationCompleted(object arg) {
            if ((this.getGuideProgramRecStatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGuideProgramRecStatCompleted(this, new GetGuideProgramRecStatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as GetGuideProgramRecStat (sessionId, channelId) but with its own
        /// SOAP action and the GuideMovieRecStat result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetGuideMovieRecStat", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public GuideMovieRecStat[] GetGuideMovieRecStat(string sessionId, int channelId) {
            // The operation name must match the method name exactly, since the base class finds
            // this method's SOAP metadata by that string.
            object[] results = this.Invoke("GetGuideMovieRecStat", new object[] {
                        sessionId,
                        channelId});
            return ((GuideMovieRecStat[])(results[0]));
        }
        
        /// <summary>
        /// The two arguments are boxed into the array (channelId as an int), in the same order as
        /// the synchronous call.
        /// </summary>
        public System.IAsyncResult BeginGetGuideMovieRecStat(string sessionId, int channelId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGuideMovieRecStat", new object[] {
                        sessionId,
                        channelId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done if called before the callback fires, then casts element 0 just like
        /// the synchronous form.
        /// </summary>
        public GuideMovieRecStat[] EndGetGuideMovieRecStat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GuideMovieRecStat[])(results[0]));
        }
        
        public void GetGuideMovieRecStatAsync(string sessionId, int channelId) {
            this.GetGuideMovieRecStatAsync(sessionId, channelId, null);
        }
        
        /// <summary>
        /// A userState that is still pending from an earlier call is refused, so use a fresh object
        /// per outstanding call when tracking them.
        /// </summary>
        public void GetGuideMovieRecStatAsync(string sessionId, int channelId, object userState) {
            // A fresh delegate per call would also work, but keeping one in the field avoids
            // rebuilding it each time.
            if ((this.GetGuideMovieRecStatOperationCompleted == null)) {
                this.GetGuideMovieRecStatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuideMovieRecStatOperationCompleted);
            }
            this.InvokeAsync("GetGuideMovieRecStat", new object[] {
                        sessionId,
                        channelId}, this.GetGuideMovieRecStatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class args into GetGuideMovieRecStatCompletedEventArgs so subscribers
        /// get the typed GuideMovieRecStat result.
        /// </summary>
        private void OnGetGuideMovieRecStatOperationCompleted(object arg) {
            if ((this.getGuideMovieRecStatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGuideMovieRecStatCompleted(this, new GetGuideMovieRecStatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session id. The parameters are still packed as an object array, here with
        /// one element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetRssFeeds", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public RssFeed[] GetRssFeeds(string sessionId) {
            // Example: GetRssFeeds(s) sends the array {s}, whose single entry maps to the first
            // SOAP parameter.
            object[] results = this.Invoke("GetRssFeeds", new object[] {
                        sessionId});
            return ((RssFeed[])(results[0]));
        }
        
        /// <summary>
        /// Its argument array matches GetRssFeeds one for one, so both forms reach the server
        /// identically.
        /// </summary>
        public System.IAsyncResult BeginGetRssFeeds(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRssFeeds", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Null is returned, not thrown, when element 0 is null; faults surface as exceptions from
        /// EndInvoke instead.
        /// </summary>
        public RssFeed[] EndGetRssFeeds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RssFeed[])(results[0]));
        }
        
        public void GetRssFeedsAsync(string sessionId) {
            this.GetRssFeedsAsync(sessionId, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other operations, but keyed to
        /// GetRssFeedsOperationCompleted, so each operation's completion routes to its own handler.
        /// </summary>
        public void GetRssFeedsAsync(string sessionId, object userState) {
            if ((this.GetRssFeedsOperationCompleted == null)) {
                this.GetRssFeedsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRssFeedsOperationCompleted);
            }
            this.InvokeAsync("GetRssFeeds", new object[] {
                        sessionId}, this.GetRssFeedsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only getRssItems... is separate; this handler raises just getRssFeedsCompleted, so
        /// subscribers of one operation never see another's results.
        /// </summary>
        private void OnGetRssFeedsOperationCompleted(object arg) {
            if ((this.getRssFeedsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRssFeedsCompleted(this, new GetRssFeedsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches RssItem records for one rssFeedId. lastPubDate is boxed into the argument array
        /// and serialized by the SOAP encoder; how the server filters by it is not decided here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetRssItems", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public RssItem[] GetRssItems(string sessionId, int rssFeedId, System.DateTime lastPubDate) {
            // Example: GetRssItems(s, 7, d) sends {s, 7, d}, with 7 in position 1 and d in
            // position 2.
            object[] results = this.Invoke("GetRssItems", new object[] {
                        sessionId,
                        rssFeedId,
                        lastPubDate});
            return ((RssItem[])(results[0]));
        }
        
        /// <summary>
        /// Both rssFeedId and lastPubDate are value types, boxed when the array is built, so later
        /// changes by the caller cannot affect the request.
        /// </summary>
        public System.IAsyncResult BeginGetRssItems(string sessionId, int rssFeedId, System.DateTime lastPubDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRssItems", new object[] {
                        sessionId,
                        rssFeedId,
                        lastPubDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the RssItem array from element 0; a null there stays null.
        /// </summary>
        public RssItem[] EndGetRssItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RssItem[])(results[0]));
        }
        
        public void GetRssItemsAsync(string sessionId, int rssFeedId, System.DateTime lastPubDate) {
            this.GetRssItemsAsync(sessionId, rssFeedId, lastPubDate, null);
        }
        
        /// <summary>
        /// The three call arguments plus userState are all the per-call state; nothing else is
        /// stored on the proxy except the shared callback delegate.
        /// </summary>
        public void GetRssItemsAsync(string sessionId, int rssFeedId, System.DateTime lastPubDate, object userState) {
            if ((this.GetRssItemsOperationCompleted == null)) {
                this.GetRssItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRssItemsOperationCompleted);
            }
            this.InvokeAsync("GetRssItems", new object[] {
                        sessionId,
                        rssFeedId,
                        lastPubDate}, this.GetRssItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes invokeArgs.Results through unchanged; the typed args class is what exposes it as
        /// RssItem data.
        /// </summary>
        private void OnGetRssItemsOperationCompleted(object arg) {
            if ((this.getRssItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRssItemsCompleted(this, new GetRssItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns plain strings rather than a custom type. country is passed through with no check
        /// here, so null or empty values reach the serializer as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetWeatherCities", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string[] GetWeatherCities(string sessionId, string country) {
            // Example: GetWeatherCities(s, c) sends {s, c}; element 0 of the reply is cast to
            // string[].
            object[] results = this.Invoke("GetWeatherCities", new object[] {
                        sessionId,
                        country});
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Mirrors the synchronous argument order; swapping sessionId and country would compile,
        /// since both are strings, but would send the wrong values.
        /// </summary>
        public System.IAsyncResult BeginGetWeatherCities(string sessionId, string country, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWeatherCities", new object[] {
                        sessionId,
                        country}, callback, asyncState);
        }
        
        /// <summary>
        /// Call exactly once per Begin, with its IAsyncResult, to receive the string array or the
        /// exception.
        /// </summary>
        public string[] EndGetWeatherCities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetWeatherCitiesAsync(string sessionId, string country) {
            this.GetWeatherCitiesAsync(sessionId, country, null);
        }
        
        /// <summary>
        /// Because both parameters are strings, a call with the arguments swapped also compiles, so
        /// keep the order sessionId, country.
        /// </summary>
        public void GetWeatherCitiesAsync(string sessionId, string country, object userState) {
            if ((this.GetWeatherCitiesOperationCompleted == null)) {
                this.GetWeatherCitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWeatherCitiesOperationCompleted);
            }
            this.InvokeAsync("GetWeatherCities", new object[] {
                        sessionId,
                        country}, this.GetWeatherCitiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// With a handler attached, the caller learns the outcome only from
        /// GetWeatherCitiesCompletedEventArgs.
        /// </summary>
        private void OnGetWeatherCitiesOperationCompleted(object arg) {
            if ((this.getWeatherCitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWeatherCitiesCompleted(this, new GetWeatherCitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// cities goes in as a single element of the argument array, not spread across it. With two
        /// cities, the array is still three entries: {sessionId, cities, country}.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetWeatherForecast", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public WeatherForecast[] GetWeatherForecast(string sessionId, string[] cities, string country) {
            // The cities array is placed into the argument array by reference, so changing it
            // before Invoke serializes would change what is sent; Invoke completes before
            // returning, so this concerns only the async forms.
            object[] results = this.Invoke("GetWeatherForecast", new object[] {
                        sessionId,
                        cities,
                        country});
            return ((WeatherForecast[])(results[0]));
        }
        
        /// <summary>
        /// The caller's cities array is held by reference until the request is serialized, so it
        /// should not be modified while the call is pending.
        /// </summary>
        public System.IAsyncResult BeginGetWeatherForecast(string sessionId, string[] cities, string country, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWeatherForecast", new object[] {
                        sessionId,
                        cities,
                        country}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns WeatherForecast entries from element 0, which may be null.
        /// </summary>
        public WeatherForecast[] EndGetWeatherForecast(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WeatherForecast[])(results[0]));
        }
        
        public void GetWeatherForecastAsync(string sessionId, string[] cities, string country) {
            this.GetWeatherForecastAsync(sessionId, cities, country, null);
        }
        
        /// <summary>
        /// The same concern applies here: cities is held by reference until InvokeAsync serializes
        /// the request.
        /// </summary>
        public void GetWeatherForecastAsync(string sessionId, string[] cities, string country, object userState) {
            if ((this.GetWeatherForecastOperationCompleted == null)) {
                this.GetWeatherForecastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWeatherForecastOperationCompleted);
            }
            this.InvokeAsync("GetWeatherForecast", new object[] {
                        sessionId,
                        cities,
                        country}, this.GetWeatherForecastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the forecast results in GetWeatherForecastCompletedEventArgs before raising the
        /// event on the captured context.
        /// </summary>
        private void OnGetWeatherForecastOperationCompleted(object arg) {
            if ((this.getWeatherForecastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWeatherForecastCompleted(this, new GetWeatherForecastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a scalar count for productCategoryId. It shares that parameter with
        /// GetProductCategory, which fetches entries a window at a time.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetProductCategoryCount", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int GetProductCategoryCount(string sessionId, int productCategoryId) {
            object[] results = this.Invoke("GetProductCategoryCount", new object[] {
                        sessionId,
                        productCategoryId});
            // This is an unboxing cast, so element 0 must hold a boxed int. A null there throws
            // NullReferenceException rather than giving 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// productCategoryId is boxed as an int in position 1 of the argument array.
        /// </summary>
        public System.IAsyncResult BeginGetProductCategoryCount(string sessionId, int productCategoryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductCategoryCount", new object[] {
                        sessionId,
                        productCategoryId}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any failure before the unboxing cast runs.
        /// </summary>
        public int EndGetProductCategoryCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetProductCategoryCountAsync(string sessionId, int productCategoryId) {
            this.GetProductCategoryCountAsync(sessionId, productCategoryId, null);
        }
        
        /// <summary>
        /// The count reaches subscribers through GetProductCategoryCountCompletedEventArgs, built
        /// from Results in the handler below.
        /// </summary>
        public void GetProductCategoryCountAsync(string sessionId, int productCategoryId, object userState) {
            if ((this.GetProductCategoryCountOperationCompleted == null)) {
                this.GetProductCategoryCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductCategoryCountOperationCompleted);
            }
            this.InvokeAsync("GetProductCategoryCount", new object[] {
                        sessionId,
                        productCategoryId}, this.GetProductCategoryCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a handler is attached; otherwise the count is discarded.
        /// </summary>
        private void OnGetProductCategoryCountOperationCompleted(object arg) {
            if ((this.getProductCategoryCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCategoryCountCompleted(this, new GetProductCategoryCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// start and limit are forwarded unchanged, with no range check. Example: start 20 and
        /// limit 10 become array entries 2 and 3, after sessionId and productCategoryId.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetProductCategory", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductCategory[] GetProductCategory(string sessionId, int productCategoryId, int start, int limit) {
            // Because all three trailing parameters are ints, passing start and limit in the wrong
            // order still compiles, so keep this sequence.
            object[] results = this.Invoke("GetProductCategory", new object[] {
                        sessionId,
                        productCategoryId,
                        start,
                        limit});
            return ((ProductCategory[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same four positional values as GetProductCategory, followed by the callback
        /// and state.
        /// </summary>
        public System.IAsyncResult BeginGetProductCategory(string sessionId, int productCategoryId, int start, int limit, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductCategory", new object[] {
                        sessionId,
                        productCategoryId,
                        start,
                        limit}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns ProductCategory entries for the requested window, or null if element 0 is null.
        /// </summary>
        public ProductCategory[] EndGetProductCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductCategory[])(results[0]));
        }
        
        public void GetProductCategoryAsync(string sessionId, int productCategoryId, int start, int limit) {
            this.GetProductCategoryAsync(sessionId, productCategoryId, start, limit, null);
        }
        
        /// <summary>
        /// Negative or zero start and limit values are sent as given; whatever the server returns
        /// for them arrives through the completed event.
        /// </summary>
        public void GetProductCategoryAsync(string sessionId, int productCategoryId, int start, int limit, object userState) {
            if ((this.GetProductCategoryOperationCompleted == null)) {
                this.GetProductCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductCategoryOperationCompleted);
            }
            this.InvokeAsync("GetProductCategory", new object[] {
                        sessionId,
                        productCategoryId,
                        start,
                        limit}, this.GetProductCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into GetProductCategoryCompletedEventArgs
        /// in that order, matching its constructor.
        /// </summary>
        private void OnGetProductCategoryOperationCompleted(object arg) {
            if ((this.getProductCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCategoryCompleted(this, new GetProductCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one ProductCategory instead of an array. A null element 0 yields a null result,
        /// so callers must check for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetProductCategoryById", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductCategory GetProductCategoryById(string sessionId, int productCategoryId) {
            object[] results = this.Invoke("GetProductCategoryById", new object[] {
                        sessionId,
                        productCategoryId});
            // A reference-type cast, so a null value passes through without an exception.
            return ((ProductCategory)(results[0]));
        }
        
        /// <summary>
        /// Uses the same argument layout as GetProductCategoryCount, but a different operation name
        /// and result type.
        /// </summary>
        public System.IAsyncResult BeginGetProductCategoryById(string sessionId, int productCategoryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductCategoryById", new object[] {
                        sessionId,
                        productCategoryId}, callback, asyncState);
        }
        
        /// <summary>
        /// The cast matches the single-object return of the synchronous form.
        /// </summary>
        public ProductCategory EndGetProductCategoryById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductCategory)(results[0]));
        }
        
        public void GetProductCategoryByIdAsync(string sessionId, int productCategoryId) {
            this.GetProductCategoryByIdAsync(sessionId, productCategoryId, null);
        }
        
        /// <summary>
        /// Reuses GetProductCategoryByIdOperationCompleted after the first call.
        /// </summary>
        public void GetProductCategoryByIdAsync(string sessionId, int productCategoryId, object userState) {
            if ((this.GetProductCategoryByIdOperationCompleted == null)) {
                this.GetProductCategoryByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductCategoryByIdOperationCompleted);
            }
            this.InvokeAsync("GetProductCategoryById", new object[] {
                        sessionId,
                        productCategoryId}, this.GetProductCategoryByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductCategoryByIdCompleted with the single ProductCategory wrapped in its
        /// typed args.
        /// </summary>
        private void OnGetProductCategoryByIdOperationCompleted(object arg) {
            if ((this.getProductCategoryByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCategoryByIdCompleted(this, new GetProductCategoryByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends type, str and hun as given; hun travels as a boxed bool in position 3.
        /// SearchProductMedia2 puts an int flags in that position instead and returns
        /// ProductMediaSearchResultPath[].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SearchProductMedia", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductMediaSearchResult[] SearchProductMedia(string sessionId, string type, string str, bool hun) {
            // Both type and str are strings, so their order in this array determines which SOAP
            // parameter each one fills.
            object[] results = this.Invoke("SearchProductMedia", new object[] {
                        sessionId,
                        type,
                        str,
                        hun});
            return ((ProductMediaSearchResult[])(results[0]));
        }
        
        /// <summary>
        /// Same positional layout as SearchProductMedia, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginSearchProductMedia(string sessionId, string type, string str, bool hun, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchProductMedia", new object[] {
                        sessionId,
                        type,
                        str,
                        hun}, callback, asyncState);
        }
        
        /// <summary>
        /// Element 0 is cast to ProductMediaSearchResult[]; null stays null.
        /// </summary>
        public ProductMediaSearchResult[] EndSearchProductMedia(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductMediaSearchResult[])(results[0]));
        }
        
        public void SearchProductMediaAsync(string sessionId, string type, string str, bool hun) {
            this.SearchProductMediaAsync(sessionId, type, str, hun, null);
        }
        
        /// <summary>
        /// Only one SearchProductMediaOperationCompleted delegate is created per proxy instance,
        /// however many searches are started.
        /// </summary>
        public void SearchProductMediaAsync(string sessionId, string type, string str, bool hun, object userState) {
            if ((this.SearchProductMediaOperationCompleted == null)) {
                this.SearchProductMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchProductMediaOperationCompleted);
            }
            this.InvokeAsync("SearchProductMedia", new object[] {
                        sessionId,
                        type,
                        str,
                        hun}, this.SearchProductMediaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The search results reach subscribers only through SearchProductMediaCompletedEventArgs.
        /// </summary>
        private void OnSearchProductMediaOperationCompleted(object arg) {
            if ((this.searchProductMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchProductMediaCompleted(this, new SearchProductMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Separate from SearchProductMedia on the server: it has its own SOAP action, an int flags
        /// argument, and the ProductMediaSearchResultPath result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SearchProductMedia2", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductMediaSearchResultPath[] SearchProductMedia2(string sessionId, string type, string str, int flags) {
            // flags is forwarded as a plain int; no bits are interpreted or checked here.
            object[] results = this.Invoke("SearchProductMedia2", new object[] {
                        sessionId,
                        type,
                        str,
                        flags});
            return ((ProductMediaSearchResultPath[])(results[0]));
        }
        
        /// <summary>
        /// The argument array matches SearchProductMedia2, including flags in position 3.
        /// </summary>
        public System.IAsyncResult BeginSearchProductMedia2(string sessionId, string type, string str, int flags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchProductMedia2", new object[] {
                        sessionId,
                        type,
                        str,
                        flags}, callback, asyncState);
        }
        
        /// <summary>
        /// Call with the IAsyncResult from BeginSearchProductMedia2, not from
        /// BeginSearchProductMedia, since each belongs to its own operation.
        /// </summary>
        public ProductMediaSearchResultPath[] EndSearchProductMedia2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductMediaSearchResultPath[])(results[0]));
        }
        
        public void SearchProductMedia2Async(string sessionId, string type, string str, int flags) {
            this.SearchProductMedia2Async(sessionId, type, str, flags, null);
        }
        
        /// <summary>
        /// Uses its own callback field, distinct from SearchProductMedia's, so completions of the
        /// two searches raise different events.
        /// </summary>
        public void SearchProductMedia2Async(string sessionId, string type, string str, int flags, object userState) {
            if ((this.SearchProductMedia2OperationCompleted == null)) {
                this.SearchProductMedia2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchProductMedia2OperationCompleted);
            }
            this.InvokeAsync("SearchProductMedia2", new object[] {
                        sessionId,
                        type,
                        str,
                        flags}, this.SearchProductMedia2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds SearchProductMedia2CompletedEventArgs from the base-class args.
        /// </summary>
        private void OnSearchProductMedia2OperationCompleted(object arg) {
            if ((this.searchProductMedia2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchProductMedia2Completed(this, new SearchProductMedia2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a count keyed by productCategoryId. It shares that parameter with
        /// GetProductMedia, which fetches product media a window at a time.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetProductMediaCount", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int GetProductMediaCount(string sessionId, int productCategoryId) {
            object[] results = this.Invoke("GetProductMediaCount", new object[] {
                        sessionId,
                        productCategoryId});
            // Like the category count, this unboxing cast needs a boxed int in element 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// productCategoryId goes in position 1, after sessionId.
        /// </summary>
        public System.IAsyncResult BeginGetProductMediaCount(string sessionId, int productCategoryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductMediaCount", new object[] {
                        sessionId,
                        productCategoryId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unboxed count once EndInvoke has confirmed there was no fault.
        /// </summary>
        public int EndGetProductMediaCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetProductMediaCountAsync(string sessionId, int productCategoryId) {
            this.GetProductMediaCountAsync(sessionId, productCategoryId, null);
        }
        
        /// <summary>
        /// The count is delivered through GetProductMediaCountCompletedEventArgs on the captured
        /// context.
        /// </summary>
        public void GetProductMediaCountAsync(string sessionId, int productCategoryId, object userState) {
            if ((this.GetProductMediaCountOperationCompleted == null)) {
                this.GetProductMediaCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductMediaCountOperationCompleted);
            }
            this.InvokeAsync("GetProductMediaCount", new object[] {
                        sessionId,
                        productCategoryId}, this.GetProductMediaCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Silent when no handler is attached, as with the other completion handlers here.
        /// </summary>
        private void OnGetProductMediaCountOperationCompleted(object arg) {
            if ((this.getProductMediaCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductMediaCountCompleted(this, new GetProductMediaCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same start and limit parameters as GetProductCategory, but returns
        /// ProductMedia records for the category rather than subcategories.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetProductMedia", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductMedia[] GetProductMedia(string sessionId, int productCategoryId, int start, int limit) {
            // Example: GetProductMedia(s, 5, 0, 50) sends {s, 5, 0, 50}; start and limit are not
            // validated.
            object[] results = this.Invoke("GetProductMedia", new object[] {
                        sessionId,
                        productCategoryId,
                        start,
                        limit});
            return ((ProductMedia[])(results[0]));
        }
        
        /// <summary>
        /// Positional order sessionId, productCategoryId, start, limit, the same as the synchronous
        /// form.
        /// </summary>
        public System.IAsyncResult BeginGetProductMedia(string sessionId, int productCategoryId, int start, int limit, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductMedia", new object[] {
                        sessionId,
                        productCategoryId,
                        start,
                        limit}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts element 0 to ProductMedia[], which may be null.
        /// </summary>
        public ProductMedia[] EndGetProductMedia(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductMedia[])(results[0]));
        }
        
        public void GetProductMediaAsync(string sessionId, int productCategoryId, int start, int limit) {
            this.GetProductMediaAsync(sessionId, productCategoryId, start, limit, null);
        }
        
        /// <summary>
        /// Shares nothing with the other operations except the base class's pending-call tracking
        /// by userState.
        /// </summary>
        public void GetProductMediaAsync(string sessionId, int productCategoryId, int start, int limit, object userState) {
            if ((this.GetProductMediaOperationCompleted == null)) {
                this.GetProductMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductMediaOperationCompleted);
            }
            this.InvokeAsync("GetProductMedia", new object[] {
                        sessionId,
                        productCategoryId,
                        start,
                        limit}, this.GetProductMediaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductMediaCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnGetProductMediaOperationCompleted(object arg) {
            if ((this.getProductMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductMediaCompleted(this, new GetProductMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes productId rather than productCategoryId and returns a single ProductMedia rather
        /// than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetProductMediaInfo", RequestNamespace="http://media-service.example/", ResponseNamespace="http://media-service.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductMedia GetProductMediaInfo(string sessionId, int productId) {
            // Example: GetProductMediaInfo(s, 42) sends {s, 42}; element 0 of the reply becomes
            // the ProductMedia, or null if the response carries none.
            object[] results = this.Invoke("GetProductMediaInfo", new object[] {
                        sessionId,
                        productId});
            return ((ProductMedia)(results[0]));
        }
        
        /// <summary>
        /// The Begin form of GetProductMediaInfo, with the same two arguments.
        /// </summary>
        public System.IAsyncResult BeginGetProductMediaInfo(string sessionId, int productId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductMediaInfo", new object[] {
                        sessionId,
                        productId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single ProductMedia once the call completes, rethrowing any fault from
        /// EndInvoke.
        /// </summary>
        public ProductMedia EndGetProductMediaInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductMedia)(results[0]));
        }
    }
}
