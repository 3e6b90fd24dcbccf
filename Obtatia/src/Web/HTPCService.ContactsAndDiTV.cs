#pragma warning disable 1591

namespace Obtatia.Web {
    using System;
    using System.Xml.Serialization;
    
    
    // Each SoapInclude registers a type with the SOAP-encoded XmlSerializer this proxy uses. A
    // message element that carries an xsi:type of one of these classes can then be read and
    // written. If one is dropped, any call whose payload contains that type fails during
    // serialization instead of returning data.
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CityArea))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PostalCode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Provider))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProviderPackage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProviderPreset))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideProgram))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Transponder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TuneRequestPackage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TuneRequest))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Tuner))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Channel))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Recording))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Program))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Episode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(EpisodeCast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Cast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MovieType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RelatedProgram))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TunerData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Satellite))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideMovieRecStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RssFeed))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RssItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WeatherForecast))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WeatherTemperature))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductMediaSearchResult))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductMediaSearchResultPath))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductDownload))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CreditHistory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AudioCDInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CinemaCity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CinemaShowtime))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Station))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TvStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserTvStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VideoShareCategory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VideoShareItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Contact))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Attachment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DiTVReservation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GuideProgramRecStat))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DVBCategory))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Machine))]
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // asyncState comes back as IAsyncResult.AsyncState. The callback is not posted to the
        // caller's synchronization context, so it may run on a worker thread and must not touch UI
        // objects directly.
        public System.IAsyncResult BeginGetStations(string sessionId, System.AsyncCallback callback, object asyncState) {
            // The string must match the name of a method in this class that carries
            // SoapRpcMethodAttribute. BeginInvoke finds the SOAP action and parameter layout by
            // that name. Renaming only the method or only the string still compiles but fails at
            // run time.
            return this.BeginInvoke("GetStations", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public Station[] EndGetStations(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes and rethrows any SOAP fault or transport
            // error here. It must receive the IAsyncResult returned by the matching
            // BeginGetStations. Element 0 is the decoded return value; casting a null element to
            // an array type yields null, not an exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((Station[])(results[0]));
        }
        
        // Forwards with a null userState, so the completion args carry nothing to tell overlapping
        // GetStations calls apart.
        public void GetStationsAsync(string sessionId) {
            this.GetStationsAsync(sessionId, null);
        }
        
        public void GetStationsAsync(string sessionId, object userState) {
            // The callback delegate is built on first use and kept in the field. Later async calls
            // reuse it instead of allocating a new one each time.
            if ((this.GetStationsOperationCompleted == null)) {
                this.GetStationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStationsOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted to the synchronization context
            // current at this call, such as the UI thread in a WinForms or WPF app, and ends in
            // OnGetStationsOperationCompleted. userState comes back unchanged in the event args
            // and is the key CancelAsync takes, so concurrent calls need distinct values to be
            // told apart.
            this.InvokeAsync("GetStations", new object[] {
                        sessionId}, this.GetStationsOperationCompleted, userState);
        }
        
        private void OnGetStationsOperationCompleted(object arg) {
            // With no handler attached, the result and any error are discarded. The async path
            // never throws to the caller; failures arrive only through the Error property of the
            // event args.
            if ((this.getStationsCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync passes back through the
                // callback. Its Results, Error, Cancelled and UserState are forwarded into the
                // typed args the handler sees.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStationsCompleted(this, new GetStationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // OneWay makes Invoke send the request and return without reading a reply. A fault raised
        // by the server never reaches the caller, and no return value can exist. Errors while
        // sending can still throw. There is no ResponseNamespace because no response element is
        // read.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SendTvStat", RequestNamespace="http://media-center.example/", OneWay=true)]
        public void SendTvStat(string sessionId, TvStat[] stat) {
            this.Invoke("SendTvStat", new object[] {
                        sessionId,
                        stat});
        }
        
        // Arguments go in array order, which must match the parameter order of SendTvStat. A
        // reordered array sends values under the wrong parameter names without any compile-time
        // error.
        public System.IAsyncResult BeginSendTvStat(string sessionId, TvStat[] stat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendTvStat", new object[] {
                        sessionId,
                        stat}, callback, asyncState);
        }
        
        // A OneWay call has no result, but EndInvoke still waits for the send to finish and
        // rethrows errors from it. Skipping it hides those errors.
        public void EndSendTvStat(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SendTvStatAsync(string sessionId, TvStat[] stat) {
            this.SendTvStatAsync(sessionId, stat, null);
        }
        
        public void SendTvStatAsync(string sessionId, TvStat[] stat, object userState) {
            if ((this.SendTvStatOperationCompleted == null)) {
                this.SendTvStatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTvStatOperationCompleted);
            }
            this.InvokeAsync("SendTvStat", new object[] {
                        sessionId,
                        stat}, this.SendTvStatOperationCompleted, userState);
        }
        
        private void OnSendTvStatOperationCompleted(object arg) {
            if ((this.sendTvStatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, the plain AsyncCompletedEventArgs is enough. Only Error,
                // Cancelled and UserState reach the handler.
                this.sendTvStatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // The first argument is the SOAPAction header value. RequestNamespace and
        // ResponseNamespace set the XML namespace of the request and response wrapper elements.
        // Together they define the wire format, so changing any of them alters what the server
        // receives even when the C# signature stays the same.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetTvStatByPortId", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UserTvStat[] GetTvStatByPortId(string sessionId, System.DateTime date) {
            // The two arguments travel in this order, matching the method's parameter order. date
            // is serialized as a SOAP dateTime.
            object[] results = this.Invoke("GetTvStatByPortId", new object[] {
                        sessionId,
                        date});
            // results holds the return value first; out or ref parameters, if there were any,
            // would follow it. An unexpected response type makes this cast throw
            // InvalidCastException.
            return ((UserTvStat[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTvStatByPortId(string sessionId, System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTvStatByPortId", new object[] {
                        sessionId,
                        date}, callback, asyncState);
        }
        
        // Must be given the IAsyncResult from BeginGetTvStatByPortId. A fault from the server is
        // rethrown here rather than in the Begin call.
        public UserTvStat[] EndGetTvStatByPortId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserTvStat[])(results[0]));
        }
        
        public void GetTvStatByPortIdAsync(string sessionId, System.DateTime date) {
            this.GetTvStatByPortIdAsync(sessionId, date, null);
        }
        
        // As with the other async calls, the delegate is created once, and completion is posted
        // back through OnGetTvStatByPortIdOperationCompleted.
        public void GetTvStatByPortIdAsync(string sessionId, System.DateTime date, object userState) {
            if ((this.GetTvStatByPortIdOperationCompleted == null)) {
                this.GetTvStatByPortIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTvStatByPortIdOperationCompleted);
            }
            this.InvokeAsync("GetTvStatByPortId", new object[] {
                        sessionId,
                        date}, this.GetTvStatByPortIdOperationCompleted, userState);
        }
        
        private void OnGetTvStatByPortIdOperationCompleted(object arg) {
            if ((this.getTvStatByPortIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTvStatByPortIdCompleted(this, new GetTvStatByPortIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#VideoShareGetCategories", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public VideoShareCategory[] VideoShareGetCategories(string sessionId, string site) {
            // site is passed through unchanged. Which values the server accepts is not checked on
            // this side.
            object[] results = this.Invoke("VideoShareGetCategories", new object[] {
                        sessionId,
                        site});
            return ((VideoShareCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginVideoShareGetCategories(string sessionId, string site, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VideoShareGetCategories", new object[] {
                        sessionId,
                        site}, callback, asyncState);
        }
        
        public VideoShareCategory[] EndVideoShareGetCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VideoShareCategory[])(results[0]));
        }
        
        public void VideoShareGetCategoriesAsync(string sessionId, string site) {
            this.VideoShareGetCategoriesAsync(sessionId, site, null);
        }
        
        public void VideoShareGetCategoriesAsync(string sessionId, string site, object userState) {
            if ((this.VideoShareGetCategoriesOperationCompleted == null)) {
                this.VideoShareGetCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoShareGetCategoriesOperationCompleted);
            }
            this.InvokeAsync("VideoShareGetCategories", new object[] {
                        sessionId,
                        site}, this.VideoShareGetCategoriesOperationCompleted, userState);
        }
        
        private void OnVideoShareGetCategoriesOperationCompleted(object arg) {
            if ((this.videoShareGetCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.videoShareGetCategoriesCompleted(this, new VideoShareGetCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#VideoShareSearch", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public VideoShareItem[] VideoShareSearch(string sessionId, string site, string category, string query) {
            // The four strings are sent in signature order. Since all have the same type, swapping
            // two in this array would still compile but send the wrong values.
            object[] results = this.Invoke("VideoShareSearch", new object[] {
                        sessionId,
                        site,
                        category,
                        query});
            return ((VideoShareItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginVideoShareSearch(string sessionId, string site, string category, string query, System.AsyncCallback callback, object asyncState) {
            // The argument order here must stay identical to the synchronous call and to
            // VideoShareSearchAsync. All three build the same request from the same action name.
            return this.BeginInvoke("VideoShareSearch", new object[] {
                        sessionId,
                        site,
                        category,
                        query}, callback, asyncState);
        }
        
        public VideoShareItem[] EndVideoShareSearch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VideoShareItem[])(results[0]));
        }
        
        public void VideoShareSearchAsync(string sessionId, string site, string category, string query) {
            this.VideoShareSearchAsync(sessionId, site, category, query, null);
        }
        
        public void VideoShareSearchAsync(string sessionId, string site, string category, string query, object userState) {
            if ((this.VideoShareSearchOperationCompleted == null)) {
                this.VideoShareSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoShareSearchOperationCompleted);
            }
            // Completion of a search arrives through OnVideoShareSearchOperationCompleted. The
            // results can only be read there, because InvokeAsync returns nothing.
            this.InvokeAsync("VideoShareSearch", new object[] {
                        sessionId,
                        site,
                        category,
                        query}, this.VideoShareSearchOperationCompleted, userState);
        }
        
        private void OnVideoShareSearchOperationCompleted(object arg) {
            if ((this.videoShareSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.videoShareSearchCompleted(this, new VideoShareSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // OneWay: the id is sent and the method returns without waiting. Nothing here confirms the
        // server recorded the view.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#VideoFeedView", RequestNamespace="http://media-center.example/", OneWay=true)]
        public void VideoFeedView(string sessionId, int id) {
            this.Invoke("VideoFeedView", new object[] {
                        sessionId,
                        id});
        }
        
        public System.IAsyncResult BeginVideoFeedView(string sessionId, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VideoFeedView", new object[] {
                        sessionId,
                        id}, callback, asyncState);
        }
        
        // Returns once the request is sent. It still rethrows errors raised while sending.
        public void EndVideoFeedView(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void VideoFeedViewAsync(string sessionId, int id) {
            this.VideoFeedViewAsync(sessionId, id, null);
        }
        
        public void VideoFeedViewAsync(string sessionId, int id, object userState) {
            if ((this.VideoFeedViewOperationCompleted == null)) {
                this.VideoFeedViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoFeedViewOperationCompleted);
            }
            this.InvokeAsync("VideoFeedView", new object[] {
                        sessionId,
                        id}, this.VideoFeedViewOperationCompleted, userState);
        }
        
        private void OnVideoFeedViewOperationCompleted(object arg) {
            if ((this.videoFeedViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.videoFeedViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // OneWay, like VideoFeedView, but id is a string here, not an int. The two actions are
        // separate on the wire and cannot share an overload.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#YoutubeView", RequestNamespace="http://media-center.example/", OneWay=true)]
        public void YoutubeView(string sessionId, string id) {
            this.Invoke("YoutubeView", new object[] {
                        sessionId,
                        id});
        }
        
        public System.IAsyncResult BeginYoutubeView(string sessionId, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("YoutubeView", new object[] {
                        sessionId,
                        id}, callback, asyncState);
        }
        
        public void EndYoutubeView(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void YoutubeViewAsync(string sessionId, string id) {
            this.YoutubeViewAsync(sessionId, id, null);
        }
        
        public void YoutubeViewAsync(string sessionId, string id, object userState) {
            if ((this.YoutubeViewOperationCompleted == null)) {
                this.YoutubeViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnYoutubeViewOperationCompleted);
            }
            this.InvokeAsync("YoutubeView", new object[] {
                        sessionId,
                        id}, this.YoutubeViewOperationCompleted, userState);
        }
        
        private void OnYoutubeViewOperationCompleted(object arg) {
            if ((this.youtubeViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.youtubeViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetContacts", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Contact[] GetContacts(string sessionId) {
            // A single argument is sent. The returned array may be null when the response carries
            // no value.
            object[] results = this.Invoke("GetContacts", new object[] {
                        sessionId});
            return ((Contact[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetContacts(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContacts", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public Contact[] EndGetContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Contact[])(results[0]));
        }
        
        public void GetContactsAsync(string sessionId) {
            this.GetContactsAsync(sessionId, null);
        }
        
        public void GetContactsAsync(string sessionId, object userState) {
            if ((this.GetContactsOperationCompleted == null)) {
                this.GetContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContactsOperationCompleted);
            }
            this.InvokeAsync("GetContacts", new object[] {
                        sessionId}, this.GetContactsOperationCompleted, userState);
        }
        
        private void OnGetContactsOperationCompleted(object arg) {
            if ((this.getContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContactsCompleted(this, new GetContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetPendingContacts", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string[] GetPendingContacts(string sessionId) {
            // The result is a plain string array, not Contact objects. Each element is whatever
            // string the server returns for a pending entry.
            object[] results = this.Invoke("GetPendingContacts", new object[] {
                        sessionId});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetPendingContacts(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPendingContacts", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public string[] EndGetPendingContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetPendingContactsAsync(string sessionId) {
            this.GetPendingContactsAsync(sessionId, null);
        }
        
        public void GetPendingContactsAsync(string sessionId, object userState) {
            if ((this.GetPendingContactsOperationCompleted == null)) {
                this.GetPendingContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPendingContactsOperationCompleted);
            }
            this.InvokeAsync("GetPendingContacts", new object[] {
                        sessionId}, this.GetPendingContactsOperationCompleted, userState);
        }
        
        private void OnGetPendingContactsOperationCompleted(object arg) {
            if ((this.getPendingContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPendingContactsCompleted(this, new GetPendingContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // The bool return is the server's answer for this username. The client does not check the
        // name before sending it.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#AddContact", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool AddContact(string sessionId, string username) {
            object[] results = this.Invoke("AddContact", new object[] {
                        sessionId,
                        username});
            // Unboxing to bool throws NullReferenceException if results[0] is null. A response
            // without a return value therefore surfaces here instead of reading as false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginAddContact(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddContact", new object[] {
                        sessionId,
                        username}, callback, asyncState);
        }
        
        public bool EndAddContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as AddContact: a null element throws here instead of reading as false.
            return ((bool)(results[0]));
        }
        
        public void AddContactAsync(string sessionId, string username) {
            this.AddContactAsync(sessionId, username, null);
        }
        
        public void AddContactAsync(string sessionId, string username, object userState) {
            if ((this.AddContactOperationCompleted == null)) {
                this.AddContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddContactOperationCompleted);
            }
            this.InvokeAsync("AddContact", new object[] {
                        sessionId,
                        username}, this.AddContactOperationCompleted, userState);
        }
        
        private void OnAddContactOperationCompleted(object arg) {
            if ((this.addContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addContactCompleted(this, new AddContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // accepted travels in the same request as username. One action serves both the accept and
        // the reject answer.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#AcceptContact", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool AcceptContact(string sessionId, string username, bool accepted) {
            object[] results = this.Invoke("AcceptContact", new object[] {
                        sessionId,
                        username,
                        accepted});
            // The bool unbox throws if the element is null, the same as in AddContact.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginAcceptContact(string sessionId, string username, bool accepted, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcceptContact", new object[] {
                        sessionId,
                        username,
                        accepted}, callback, asyncState);
        }
        
        public bool EndAcceptContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void AcceptContactAsync(string sessionId, string username, bool accepted) {
            this.AcceptContactAsync(sessionId, username, accepted, null);
        }
        
        public void AcceptContactAsync(string sessionId, string username, bool accepted, object userState) {
            if ((this.AcceptContactOperationCompleted == null)) {
                this.AcceptContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptContactOperationCompleted);
            }
            this.InvokeAsync("AcceptContact", new object[] {
                        sessionId,
                        username,
                        accepted}, this.AcceptContactOperationCompleted, userState);
        }
        
        private void OnAcceptContactOperationCompleted(object arg) {
            if ((this.acceptContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.acceptContactCompleted(this, new AcceptContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // OneWay: the method returns once the request is sent. A username the server does not know
        // produces no error on this side.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#DeleteContact", RequestNamespace="http://media-center.example/", OneWay=true)]
        public void DeleteContact(string sessionId, string username) {
            this.Invoke("DeleteContact", new object[] {
                        sessionId,
                        username});
        }
        
        public System.IAsyncResult BeginDeleteContact(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContact", new object[] {
                        sessionId,
                        username}, callback, asyncState);
        }
        
        public void EndDeleteContact(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteContactAsync(string sessionId, string username) {
            this.DeleteContactAsync(sessionId, username, null);
        }
        
        public void DeleteContactAsync(string sessionId, string username, object userState) {
            if ((this.DeleteContactOperationCompleted == null)) {
                this.DeleteContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContactOperationCompleted);
            }
            this.InvokeAsync("DeleteContact", new object[] {
                        sessionId,
                        username}, this.DeleteContactOperationCompleted, userState);
        }
        
        private void OnDeleteContactOperationCompleted(object arg) {
            if ((this.deleteContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteContactCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // OneWay: there is no delivery result for recipients or attachments. Only failures while
        // sending reach the caller.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SendMessage", RequestNamespace="http://media-center.example/", OneWay=true)]
        public void SendMessage(string sessionId, string[] recipients, string subject, string body, string image, Attachment[] attachments) {
            // All six arguments go in one request in this order. The three plain strings subject,
            // body and image are adjacent, so a swap among them still compiles.
            this.Invoke("SendMessage", new object[] {
                        sessionId,
                        recipients,
                        subject,
                        body,
                        image,
                        attachments});
        }
        
        public System.IAsyncResult BeginSendMessage(string sessionId, string[] recipients, string subject, string body, string image, Attachment[] attachments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendMessage", new object[] {
                        sessionId,
                        recipients,
                        subject,
                        body,
                        image,
                        attachments}, callback, asyncState);
        }
        
        public void EndSendMessage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SendMessageAsync(string sessionId, string[] recipients, string subject, string body, string image, Attachment[] attachments) {
            this.SendMessageAsync(sessionId, recipients, subject, body, image, attachments, null);
        }
        
        public void SendMessageAsync(string sessionId, string[] recipients, string subject, string body, string image, Attachment[] attachments, object userState) {
            if ((this.SendMessageOperationCompleted == null)) {
                this.SendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOperationCompleted);
            }
            // Completion reports only Error, Cancelled and UserState. Nothing about individual
            // recipients comes back.
            this.InvokeAsync("SendMessage", new object[] {
                        sessionId,
                        recipients,
                        subject,
                        body,
                        image,
                        attachments}, this.SendMessageOperationCompleted, userState);
        }
        
        private void OnSendMessageOperationCompleted(object arg) {
            if ((this.sendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // unread is sent as given, and the server applies it.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#ReceiveMessage", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Message[] ReceiveMessage(string sessionId, bool unread) {
            // Messages come back as the first result element. A null element yields a null array
            // rather than an empty one.
            object[] results = this.Invoke("ReceiveMessage", new object[] {
                        sessionId,
                        unread});
            return ((Message[])(results[0]));
        }
        
        public System.IAsyncResult BeginReceiveMessage(string sessionId, bool unread, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReceiveMessage", new object[] {
                        sessionId,
                        unread}, callback, asyncState);
        }
        
        public Message[] EndReceiveMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Message[])(results[0]));
        }
        
        public void ReceiveMessageAsync(string sessionId, bool unread) {
            this.ReceiveMessageAsync(sessionId, unread, null);
        }
        
        public void ReceiveMessageAsync(string sessionId, bool unread, object userState) {
            if ((this.ReceiveMessageOperationCompleted == null)) {
                this.ReceiveMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveMessageOperationCompleted);
            }
            this.InvokeAsync("ReceiveMessage", new object[] {
                        sessionId,
                        unread}, this.ReceiveMessageOperationCompleted, userState);
        }
        
        private void OnReceiveMessageOperationCompleted(object arg) {
            if ((this.receiveMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.receiveMessageCompleted(this, new ReceiveMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // OneWay: the method returns without knowing whether the server marked anything.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#MarkMessagesReceived", RequestNamespace="http://media-center.example/", OneWay=true)]
        public void MarkMessagesReceived(string sessionId) {
            this.Invoke("MarkMessagesReceived", new object[] {
                        sessionId});
        }
        
        public System.IAsyncResult BeginMarkMessagesReceived(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkMessagesReceived", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public void EndMarkMessagesReceived(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void MarkMessagesReceivedAsync(string sessionId) {
            this.MarkMessagesReceivedAsync(sessionId, null);
        }
        
        public void MarkMessagesReceivedAsync(string sessionId, object userState) {
            if ((this.MarkMessagesReceivedOperationCompleted == null)) {
                this.MarkMessagesReceivedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkMessagesReceivedOperationCompleted);
            }
            this.InvokeAsync("MarkMessagesReceived", new object[] {
                        sessionId}, this.MarkMessagesReceivedOperationCompleted, userState);
        }
        
        private void OnMarkMessagesReceivedOperationCompleted(object arg) {
            if ((this.markMessagesReceivedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.markMessagesReceivedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // OneWay, while GetContactActivity reads the value back. Nothing here waits for the server
        // to apply enabled before a following read is sent.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SetContactActivity", RequestNamespace="http://media-center.example/", OneWay=true)]
        public void SetContactActivity(string sessionId, bool enabled) {
            this.Invoke("SetContactActivity", new object[] {
                        sessionId,
                        enabled});
        }
        
        public System.IAsyncResult BeginSetContactActivity(string sessionId, bool enabled, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetContactActivity", new object[] {
                        sessionId,
                        enabled}, callback, asyncState);
        }
        
        public void EndSetContactActivity(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetContactActivityAsync(string sessionId, bool enabled) {
            this.SetContactActivityAsync(sessionId, enabled, null);
        }
        
        public void SetContactActivityAsync(string sessionId, bool enabled, object userState) {
            if ((this.SetContactActivityOperationCompleted == null)) {
                this.SetContactActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetContactActivityOperationCompleted);
            }
            this.InvokeAsync("SetContactActivity", new object[] {
                        sessionId,
                        enabled}, this.SetContactActivityOperationCompleted, userState);
        }
        
        private void OnSetContactActivityOperationCompleted(object arg) {
            if ((this.setContactActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setContactActivityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetContactActivity", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool GetContactActivity(string sessionId) {
            // The bool unbox throws if the response has no return value.
            object[] results = this.Invoke("GetContactActivity", new object[] {
                        sessionId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetContactActivity(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContactActivity", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public bool EndGetContactActivity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void GetContactActivityAsync(string sessionId) {
            this.GetContactActivityAsync(sessionId, null);
        }
        
        public void GetContactActivityAsync(string sessionId, object userState) {
            if ((this.GetContactActivityOperationCompleted == null)) {
                this.GetContactActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContactActivityOperationCompleted);
            }
            this.InvokeAsync("GetContactActivity", new object[] {
                        sessionId}, this.GetContactActivityOperationCompleted, userState);
        }
        
        private void OnGetContactActivityOperationCompleted(object arg) {
            if ((this.getContactActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContactActivityCompleted(this, new GetContactActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // The string comes back as the first result element. A missing value yields null, which
        // callers must handle before using it.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetFacebookAccessToken", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string GetFacebookAccessToken(string sessionId) {
            // Only the session id is sent. Which account the token belongs to is decided by the
            // server from that session.
            object[] results = this.Invoke("GetFacebookAccessToken", new object[] {
                        sessionId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFacebookAccessToken(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFacebookAccessToken", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public string EndGetFacebookAccessToken(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetFacebookAccessTokenAsync(string sessionId) {
            this.GetFacebookAccessTokenAsync(sessionId, null);
        }
        
        public void GetFacebookAccessTokenAsync(string sessionId, object userState) {
            if ((this.GetFacebookAccessTokenOperationCompleted == null)) {
                this.GetFacebookAccessTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFacebookAccessTokenOperationCompleted);
            }
            this.InvokeAsync("GetFacebookAccessToken", new object[] {
                        sessionId}, this.GetFacebookAccessTokenOperationCompleted, userState);
        }
        
        private void OnGetFacebookAccessTokenOperationCompleted(object arg) {
            if ((this.getFacebookAccessTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFacebookAccessTokenCompleted(this, new GetFacebookAccessTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // depName and depId are both sent. The client does not check that they refer to the same
        // thing.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#DiTVGetReservations", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DiTVReservation[] DiTVGetReservations(string sessionId, string depName, int depId, System.DateTime start, System.DateTime stop) {
            // start and stop are passed unchanged, in this order. Swapping them in the array sends
            // the range reversed without any error here.
            object[] results = this.Invoke("DiTVGetReservations", new object[] {
                        sessionId,
                        depName,
                        depId,
                        start,
                        stop});
            return ((DiTVReservation[])(results[0]));
        }
        
        public System.IAsyncResult BeginDiTVGetReservations(string sessionId, string depName, int depId, System.DateTime start, System.DateTime stop, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DiTVGetReservations", new object[] {
                        sessionId,
                        depName,
                        depId,
                        start,
                        stop}, callback, asyncState);
        }
        
        public DiTVReservation[] EndDiTVGetReservations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiTVReservation[])(results[0]));
        }
        
        public void DiTVGetReservationsAsync(string sessionId, string depName, int depId, System.DateTime start, System.DateTime stop) {
            this.DiTVGetReservationsAsync(sessionId, depName, depId, start, stop, null);
        }
        
        public void DiTVGetReservationsAsync(string sessionId, string depName, int depId, System.DateTime start, System.DateTime stop, object userState) {
            if ((this.DiTVGetReservationsOperationCompleted == null)) {
                this.DiTVGetReservationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiTVGetReservationsOperationCompleted);
            }
            this.InvokeAsync("DiTVGetReservations", new object[] {
                        sessionId,
                        depName,
                        depId,
                        start,
                        stop}, this.DiTVGetReservationsOperationCompleted, userState);
        }
        
        private void OnDiTVGetReservationsOperationCompleted(object arg) {
            if ((this.diTVGetReservationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.diTVGetReservationsCompleted(this, new DiTVGetReservationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // The result is the server's bool answer. A true or false here depends entirely on the
        // server's reply.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#DiTVReserve", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool DiTVReserve(string sessionId, string depName, int depId, System.DateTime at) {
            object[] results = this.Invoke("DiTVReserve", new object[] {
                        sessionId,
                        depName,
                        depId,
                        at});
            // The bool unbox throws if results[0] is null.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDiTVReserve(string sessionId, string depName, int depId, System.DateTime at, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DiTVReserve", new object[] {
                        sessionId,
                        depName,
                        depId,
                        at}, callback, asyncState);
        }
        
        public bool EndDiTVReserve(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void DiTVReserveAsync(string sessionId, string depName, int depId, System.DateTime at) {
            this.DiTVReserveAsync(sessionId, depName, depId, at, null);
        }
        
        public void DiTVReserveAsync(string sessionId, string depName, int depId, System.DateTime at, object userState) {
            if ((this.DiTVReserveOperationCompleted == null)) {
                this.DiTVReserveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiTVReserveOperationCompleted);
            }
            this.InvokeAsync("DiTVReserve", new object[] {
                        sessionId,
                        depName,
                        depId,
                        at}, this.DiTVReserveOperationCompleted, userState);
        }
        
        private void OnDiTVReserveOperationCompleted(object arg) {
            if ((this.diTVReserveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.diTVReserveCompleted(this, new DiTVReserveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // DiTVReserve2 is its own SOAP action with its own action string, not an overload of
        // DiTVReserve. Both stay callable side by side. It sends name, address and szig in
        // addition to the DiTVReserve arguments.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#DiTVReserve2", RequestNamespace="http://media-center.example/", ResponseNamespace="http://media-center.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool DiTVReserve2(string sessionId, string depName, int depId, System.DateTime at, string name, string address, string szig) {
            // Seven arguments go in signature order. name, address and szig are adjacent strings,
            // so reordering them still compiles but sends the wrong values.
            object[] results = this.Invoke("DiTVReserve2", new object[] {
                        sessionId,
                        depName,
                        depId,
                        at,
                        name,
                        address,
                        szig});
            // The bool unbox throws if the response lacks a return value.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDiTVReserve2(string sessionId, string depName, int depId, System.DateTime at, string name, string address, string szig, System.AsyncCallback callback, object asyncState) {
            // Must list the same seven arguments in the same order as the synchronous call. The
            // server sees no difference between the two paths.
            return this.BeginInvoke("DiTVReserve2", new object[] {
                        sessionId,
                        depName,
                        depId,
                        at,
                        name,
                        address,
                        szig}, callback, asyncState);
        }
        
        // EndInvoke rethrows any fault from DiTVReserve2. The bool unbox throws on a null element.
        public bool EndDiTVReserve2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void DiTVReserve2Async(string sessionId, string depName, int depId, System.DateTime at, string name, string address, string szig) {
            this.DiTVReserve2Async(sessionId, depName, depId, at, name, address, szig, null);
        }
        
        public void DiTVReserve2Async(string sessionId, string depName, int depId, System.DateTime at, string name, string address, string szig, object userState) {
            if ((this.DiTVReserve2OperationCompleted == null)) {
                this.DiTVReserve2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiTVReserve2OperationCompleted);
            }
            // Completion reaches OnDiTVReserve2OperationCompleted, and from there only handlers of
            // the matching completed event.
            this.InvokeAsync("DiTVReserve2", new object[] {
                        sessionId,
                        depName,
                        depId,
                        at,
                        name,
                        address,
                        szig}, this.DiTVReserve2OperationCompleted, userState);
        }
        
        // With no handler attached, the reservation result and any error are discarded.
        private void OnDiTVReserve2OperationCompleted(object arg) {
            if ((this.diTVReserve2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.diTVReserve2Completed(this, new DiTVReserve2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
