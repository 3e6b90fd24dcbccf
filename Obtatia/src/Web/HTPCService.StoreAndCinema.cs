/*
 * Client-side SOAP RPC calls for a media service: product media info and downloads, a download
 * queue, purchases, credit balance and history, audio CD lookup, refreshing and querying cinema
 * data, and stations. Each blocking call packs its arguments into an object array in parameter
 * order and passes it, with the operation name, to the base protocol's Invoke. It then casts the
 * first result element to the declared return type. Begin/End pairs run the same request through
 * the base class's IAsyncResult pattern. The Async overloads start an event-based call whose
 * completion callback is created once per operation and kept in a field. When that call finishes,
 * the matching completion method wraps the outcome in an operation-specific event args object and
 * raises the stored handler only if one is attached.
 */
namespace Obtatia.Web {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Forwards with a null user state, so a handler shared by overlapping calls gets nothing
        /// in UserState to tell this call apart from the others.
        /// </summary>
        public void GetProductMediaInfoAsync(string sessionId, int productId) {
            this.GetProductMediaInfoAsync(sessionId, productId, null);
        }
        
        /// <summary>
        /// The SendOrPostCallback is built on the first call and kept, so every later call of this
        /// operation reuses the same delegate. Its only job is to route the finished call into
        /// OnGetProductMediaInfoOperationCompleted.
        /// </summary>
        public void GetProductMediaInfoAsync(string sessionId, int productId, object userState) {
            if ((this.GetProductMediaInfoOperationCompleted == null)) {
                this.GetProductMediaInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductMediaInfoOperationCompleted);
            }
            // The base class looks up serialization details by this operation name, so the string
            // and the argument order (sessionId, then productId) must agree with the service
            // method of that name. The call returns at once, and the result comes back through the
            // callback together with userState.
            this.InvokeAsync("GetProductMediaInfo", new object[] {
                        sessionId,
                        productId}, this.GetProductMediaInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that the base class hands to the callback. When no
        /// handler is attached, the outcome is dropped, and that includes any Error.
        /// </summary>
        private void OnGetProductMediaInfoOperationCompleted(object arg) {
            if ((this.getProductMediaInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so the
                // handler must check Error and Cancelled before it reads a result.
                this.getProductMediaInfoCompleted(this, new GetProductMediaInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC style: the first attribute argument is the SOAP action sent with the request, and
        /// both the request and response elements use the given namespace. The return value is read
        /// from an element named "return". The key bytes travel as base64 text; for example, 3
        /// bytes become 4 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetProductMediaDownload", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string GetProductMediaDownload(string sessionId, int productId, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] key) {
            // Invoke blocks until the response has been parsed. A SOAP fault or transport failure
            // is thrown as an exception rather than returned. The argument order sessionId,
            // productId, key must match the parameter order above.
            object[] results = this.Invoke("GetProductMediaDownload", new object[] {
                        sessionId,
                        productId,
                        key});
            // results[0] holds the deserialized "return" element and is cast straight to string.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndGetProductMediaDownload to get the string, and callback runs once the response has
        /// arrived.
        /// </summary>
        public System.IAsyncResult BeginGetProductMediaDownload(string sessionId, int productId, byte[] key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductMediaDownload", new object[] {
                        sessionId,
                        productId,
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call has not finished yet and rethrows any failure from it, so
        /// errors from a Begin call surface here rather than in Begin.
        /// </summary>
        public string EndGetProductMediaDownload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null user state. The completion event still fires, but
        /// without a state object to match it to a particular request.
        /// </summary>
        public void GetProductMediaDownloadAsync(string sessionId, int productId, byte[] key) {
            this.GetProductMediaDownloadAsync(sessionId, productId, key, null);
        }
        
        /// <summary>
        /// Same lazy, cached callback setup as the other Async methods. The key array is placed
        /// into the argument list as passed.
        /// </summary>
        public void GetProductMediaDownloadAsync(string sessionId, int productId, byte[] key, object userState) {
            if ((this.GetProductMediaDownloadOperationCompleted == null)) {
                this.GetProductMediaDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductMediaDownloadOperationCompleted);
            }
            this.InvokeAsync("GetProductMediaDownload", new object[] {
                        sessionId,
                        productId,
                        key}, this.GetProductMediaDownloadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the download-completed handler with the downloaded string's outcome wrapped in
        /// GetProductMediaDownloadCompletedEventArgs, and only when a handler is attached.
        /// </summary>
        private void OnGetProductMediaDownloadOperationCompleted(object arg) {
            if ((this.getProductMediaDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductMediaDownloadCompleted(this, new GetProductMediaDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session id. The reply's "return" element is deserialized into an array of
        /// ProductDownload.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetQueuedDownloads", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductDownload[] GetQueuedDownloads(string sessionId) {
            // A single-element argument array: the session id is the only parameter this operation
            // sends.
            object[] results = this.Invoke("GetQueuedDownloads", new object[] {
                        sessionId});
            // The cast expects the deserializer to have produced a ProductDownload array for
            // results[0].
            return ((ProductDownload[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. Completion is reported through callback, and the result is collected
        /// with EndGetQueuedDownloads.
        /// </summary>
        public System.IAsyncResult BeginGetQueuedDownloads(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetQueuedDownloads", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the call and otherwise returns the ProductDownload array from
        /// results[0].
        /// </summary>
        public ProductDownload[] EndGetQueuedDownloads(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductDownload[])(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with no user state.
        /// </summary>
        public void GetQueuedDownloadsAsync(string sessionId) {
            this.GetQueuedDownloadsAsync(sessionId, null);
        }
        
        /// <summary>
        /// The callback is cached after the first call, and userState travels with the request so
        /// it can be read back in the completion event.
        /// </summary>
        public void GetQueuedDownloadsAsync(string sessionId, object userState) {
            if ((this.GetQueuedDownloadsOperationCompleted == null)) {
                this.GetQueuedDownloadsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueuedDownloadsOperationCompleted);
            }
            this.InvokeAsync("GetQueuedDownloads", new object[] {
                        sessionId}, this.GetQueuedDownloadsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to the queued-downloads handler only if one is attached; otherwise
        /// the result is discarded.
        /// </summary>
        private void OnGetQueuedDownloadsOperationCompleted(object arg) {
            if ((this.getQueuedDownloadsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQueuedDownloadsCompleted(this, new GetQueuedDownloadsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The purchase is decided by the server, and its reply is read as a boolean from the
        /// "return" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#BuyProduct", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool BuyProduct(string sessionId, int productId) {
            // Blocks until the server answers. The arguments are sent in the order sessionId,
            // productId.
            object[] results = this.Invoke("BuyProduct", new object[] {
                        sessionId,
                        productId});
            // results[0] is a boxed bool and this cast unboxes it; a server reply of false comes
            // back as false rather than as an exception.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of BuyProduct. EndBuyProduct must be called with the returned
        /// IAsyncResult to learn the outcome.
        /// </summary>
        public System.IAsyncResult BeginBuyProduct(string sessionId, int productId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuyProduct", new object[] {
                        sessionId,
                        productId}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the same single boolean result after EndInvoke has rethrown any failure.
        /// </summary>
        public bool EndBuyProduct(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the purchase in event-based form with a null user state.
        /// </summary>
        public void BuyProductAsync(string sessionId, int productId) {
            this.BuyProductAsync(sessionId, productId, null);
        }
        
        /// <summary>
        /// Builds the completion callback on first use and sends sessionId and productId in that
        /// order.
        /// </summary>
        public void BuyProductAsync(string sessionId, int productId, object userState) {
            if ((this.BuyProductOperationCompleted == null)) {
                this.BuyProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuyProductOperationCompleted);
            }
            this.InvokeAsync("BuyProduct", new object[] {
                        sessionId,
                        productId}, this.BuyProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler receives BuyProductCompletedEventArgs built from the base class's results.
        /// Without a handler, the outcome of the purchase is not reported anywhere.
        /// </summary>
        private void OnBuyProductOperationCompleted(object arg) {
            if ((this.buyProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buyProductCompleted(this, new BuyProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int read from the "return" element; the session id is the only input.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetCredit", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int GetCredit(string sessionId) {
            // Blocking request carrying only the session id.
            object[] results = this.Invoke("GetCredit", new object[] {
                        sessionId});
            // Unboxes results[0] as an int, so the deserialized value must be an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; pair it with EndGetCredit.
        /// </summary>
        public System.IAsyncResult BeginGetCredit(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCredit", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any call failure, then unboxes the int result.
        /// </summary>
        public int EndGetCredit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Event-based call without a user state.
        /// </summary>
        public void GetCreditAsync(string sessionId) {
            this.GetCreditAsync(sessionId, null);
        }
        
        /// <summary>
        /// Caches the completion callback on the first call, then starts the request.
        /// </summary>
        public void GetCreditAsync(string sessionId, object userState) {
            if ((this.GetCreditOperationCompleted == null)) {
                this.GetCreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCreditOperationCompleted);
            }
            this.InvokeAsync("GetCredit", new object[] {
                        sessionId}, this.GetCreditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the credit handler with GetCreditCompletedEventArgs, and only if a handler is
        /// attached.
        /// </summary>
        private void OnGetCreditOperationCompleted(object arg) {
            if ((this.getCreditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCreditCompleted(this, new GetCreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// type is sent as an ordinary string second argument; this code does not check its value
        /// before sending. The reply is an array of CreditHistory.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetCreditHistory", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CreditHistory[] GetCreditHistory(string sessionId, string type) {
            // Argument order is sessionId, then type. Both are strings, so swapping them would
            // still compile but send the wrong values.
            object[] results = this.Invoke("GetCreditHistory", new object[] {
                        sessionId,
                        type});
            // Casts the deserialized "return" element to a CreditHistory array.
            return ((CreditHistory[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form taking the same two strings; collect the result with
        /// EndGetCreditHistory.
        /// </summary>
        public System.IAsyncResult BeginGetCreditHistory(string sessionId, string type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCreditHistory", new object[] {
                        sessionId,
                        type}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CreditHistory array after EndInvoke has surfaced any error.
        /// </summary>
        public CreditHistory[] EndGetCreditHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreditHistory[])(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based history call with a null user state.
        /// </summary>
        public void GetCreditHistoryAsync(string sessionId, string type) {
            this.GetCreditHistoryAsync(sessionId, type, null);
        }
        
        /// <summary>
        /// The same cached-callback setup; sessionId and type travel in that order.
        /// </summary>
        public void GetCreditHistoryAsync(string sessionId, string type, object userState) {
            if ((this.GetCreditHistoryOperationCompleted == null)) {
                this.GetCreditHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCreditHistoryOperationCompleted);
            }
            this.InvokeAsync("GetCreditHistory", new object[] {
                        sessionId,
                        type}, this.GetCreditHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in GetCreditHistoryCompletedEventArgs for the attached handler, if
        /// there is one.
        /// </summary>
        private void OnGetCreditHistoryOperationCompleted(object arg) {
            if ((this.getCreditHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCreditHistoryCompleted(this, new GetCreditHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up audio CD data by the hash string. The result type is an array, so the reply can
        /// hold several AudioCDInfo entries or none.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetAudioCDInfo", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public AudioCDInfo[] GetAudioCDInfo(string sessionId, string hash) {
            // Blocking request with sessionId and hash, in that order.
            object[] results = this.Invoke("GetAudioCDInfo", new object[] {
                        sessionId,
                        hash});
            // Casts results[0] to an AudioCDInfo array.
            return ((AudioCDInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking lookup; call EndGetAudioCDInfo with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetAudioCDInfo(string sessionId, string hash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAudioCDInfo", new object[] {
                        sessionId,
                        hash}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any failure, then returns the AudioCDInfo array.
        /// </summary>
        public AudioCDInfo[] EndGetAudioCDInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AudioCDInfo[])(results[0]));
        }
        
        /// <summary>
        /// Event-based lookup with no user state.
        /// </summary>
        public void GetAudioCDInfoAsync(string sessionId, string hash) {
            this.GetAudioCDInfoAsync(sessionId, hash, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then sends sessionId and hash.
        /// </summary>
        public void GetAudioCDInfoAsync(string sessionId, string hash, object userState) {
            if ((this.GetAudioCDInfoOperationCompleted == null)) {
                this.GetAudioCDInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAudioCDInfoOperationCompleted);
            }
            this.InvokeAsync("GetAudioCDInfo", new object[] {
                        sessionId,
                        hash}, this.GetAudioCDInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the lookup results, error and cancellation flag to the attached handler through
        /// GetAudioCDInfoCompletedEventArgs.
        /// </summary>
        private void OnGetAudioCDInfoOperationCompleted(object arg) {
            if ((this.getAudioCDInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAudioCDInfoCompleted(this, new GetAudioCDInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// OneWay=true and no ResponseNamespace: the client sends the request without expecting a
        /// reply body, and there is no return value. No session id is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#UpdateCinemas", RequestNamespace="http://mediaguide.example/", OneWay=true)]
        public void UpdateCinemas() {
            // An empty argument array, not null, because the operation has no parameters. The
            // results of Invoke are not read.
            this.Invoke("UpdateCinemas", new object[0]);
        }
        
        /// <summary>
        /// Non-blocking form of the one-way call, with an empty argument list.
        /// </summary>
        public System.IAsyncResult BeginUpdateCinemas(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCinemas", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the one-way call and surfaces any transport error; there is nothing to return.
        /// </summary>
        public void EndUpdateCinemas(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the one-way call in event-based form without a user state.
        /// </summary>
        public void UpdateCinemasAsync() {
            this.UpdateCinemasAsync(null);
        }
        
        /// <summary>
        /// Caches the callback and starts the request with no arguments.
        /// </summary>
        public void UpdateCinemasAsync(object userState) {
            if ((this.UpdateCinemasOperationCompleted == null)) {
                this.UpdateCinemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCinemasOperationCompleted);
            }
            this.InvokeAsync("UpdateCinemas", new object[0], this.UpdateCinemasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because a one-way call has no Results to hand
        /// over; only Error, Cancelled and UserState reach the handler.
        /// </summary>
        private void OnUpdateCinemasOperationCompleted(object arg) {
            if ((this.updateCinemasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCinemasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate one-way operation. Its name differs from UpdateCinemas only by the final
        /// letter, so the strings passed to Invoke must not be swapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#UpdateCinema", RequestNamespace="http://mediaguide.example/", OneWay=true)]
        public void UpdateCinema() {
            // Sends the parameterless UpdateCinema request without reading a response.
            this.Invoke("UpdateCinema", new object[0]);
        }
        
        /// <summary>
        /// Non-blocking form of UpdateCinema.
        /// </summary>
        public System.IAsyncResult BeginUpdateCinema(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCinema", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call; only errors can come back.
        /// </summary>
        public void EndUpdateCinema(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based form with a null user state.
        /// </summary>
        public void UpdateCinemaAsync() {
            this.UpdateCinemaAsync(null);
        }
        
        /// <summary>
        /// Lazy callback creation, then the empty-argument request.
        /// </summary>
        public void UpdateCinemaAsync(object userState) {
            if ((this.UpdateCinemaOperationCompleted == null)) {
                this.UpdateCinemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCinemaOperationCompleted);
            }
            this.InvokeAsync("UpdateCinema", new object[0], this.UpdateCinemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the handler with AsyncCompletedEventArgs, since there is no result to deliver.
        /// </summary>
        private void OnUpdateCinemaOperationCompleted(object arg) {
            if ((this.updateCinemaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCinemaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another one-way, parameterless operation: fire-and-forget from the client's side.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#UpdateMovie", RequestNamespace="http://mediaguide.example/", OneWay=true)]
        public void UpdateMovie() {
            // No response body is read, so this method can only signal failure by throwing.
            this.Invoke("UpdateMovie", new object[0]);
        }
        
        /// <summary>
        /// Non-blocking form of UpdateMovie.
        /// </summary>
        public System.IAsyncResult BeginUpdateMovie(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateMovie", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the one-way call and rethrows any error.
        /// </summary>
        public void EndUpdateMovie(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based form without a user state.
        /// </summary>
        public void UpdateMovieAsync() {
            this.UpdateMovieAsync(null);
        }
        
        /// <summary>
        /// Caches the callback and starts the request.
        /// </summary>
        public void UpdateMovieAsync(object userState) {
            if ((this.UpdateMovieOperationCompleted == null)) {
                this.UpdateMovieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMovieOperationCompleted);
            }
            this.InvokeAsync("UpdateMovie", new object[0], this.UpdateMovieOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and user state to the attached handler.
        /// </summary>
        private void OnUpdateMovieOperationCompleted(object arg) {
            if ((this.updateMovieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateMovieCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One-way, parameterless operation with the same shape as the other Update calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#UpdatePremier", RequestNamespace="http://mediaguide.example/", OneWay=true)]
        public void UpdatePremier() {
            // Sends the request; nothing is returned.
            this.Invoke("UpdatePremier", new object[0]);
        }
        
        /// <summary>
        /// Non-blocking form of UpdatePremier.
        /// </summary>
        public System.IAsyncResult BeginUpdatePremier(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePremier", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call, surfacing any failure.
        /// </summary>
        public void EndUpdatePremier(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based form with a null user state.
        /// </summary>
        public void UpdatePremierAsync() {
            this.UpdatePremierAsync(null);
        }
        
        /// <summary>
        /// Builds the callback once, then sends the empty-argument request.
        /// </summary>
        public void UpdatePremierAsync(object userState) {
            if ((this.UpdatePremierOperationCompleted == null)) {
                this.UpdatePremierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePremierOperationCompleted);
            }
            this.InvokeAsync("UpdatePremier", new object[0], this.UpdatePremierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the handler with AsyncCompletedEventArgs when one is attached.
        /// </summary>
        private void OnUpdatePremierOperationCompleted(object arg) {
            if ((this.updatePremierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updatePremierCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Needs only the session id and returns the array of CinemaCity from the "return" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetCinemaCities", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CinemaCity[] GetCinemaCities(string sessionId) {
            // Blocking request with the single session-id argument.
            object[] results = this.Invoke("GetCinemaCities", new object[] {
                        sessionId});
            // Casts results[0] to a CinemaCity array.
            return ((CinemaCity[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; collect the result with EndGetCinemaCities.
        /// </summary>
        public System.IAsyncResult BeginGetCinemaCities(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCinemaCities", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the CinemaCity array.
        /// </summary>
        public CinemaCity[] EndGetCinemaCities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CinemaCity[])(results[0]));
        }
        
        /// <summary>
        /// Event-based call without a user state.
        /// </summary>
        public void GetCinemaCitiesAsync(string sessionId) {
            this.GetCinemaCitiesAsync(sessionId, null);
        }
        
        /// <summary>
        /// The same cached-callback setup as the other Async methods.
        /// </summary>
        public void GetCinemaCitiesAsync(string sessionId, object userState) {
            if ((this.GetCinemaCitiesOperationCompleted == null)) {
                this.GetCinemaCitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCinemaCitiesOperationCompleted);
            }
            this.InvokeAsync("GetCinemaCities", new object[] {
                        sessionId}, this.GetCinemaCitiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the city list through GetCinemaCitiesCompletedEventArgs if a handler is
        /// attached.
        /// </summary>
        private void OnGetCinemaCitiesOperationCompleted(object arg) {
            if ((this.getCinemaCitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCinemaCitiesCompleted(this, new GetCinemaCitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// cityId is sent as an int second argument, and the reply is an array of Cinema.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetCinemaInCity", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Cinema[] GetCinemaInCity(string sessionId, int cityId) {
            // Argument order is sessionId, then cityId.
            object[] results = this.Invoke("GetCinemaInCity", new object[] {
                        sessionId,
                        cityId});
            // Casts the deserialized result to a Cinema array.
            return ((Cinema[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form taking the same cityId.
        /// </summary>
        public System.IAsyncResult BeginGetCinemaInCity(string sessionId, int cityId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCinemaInCity", new object[] {
                        sessionId,
                        cityId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Cinema array once EndInvoke has surfaced any error.
        /// </summary>
        public Cinema[] EndGetCinemaInCity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Cinema[])(results[0]));
        }
        
        /// <summary>
        /// Event-based form with a null user state.
        /// </summary>
        public void GetCinemaInCityAsync(string sessionId, int cityId) {
            this.GetCinemaInCityAsync(sessionId, cityId, null);
        }
        
        /// <summary>
        /// Caches the callback, then sends sessionId and cityId.
        /// </summary>
        public void GetCinemaInCityAsync(string sessionId, int cityId, object userState) {
            if ((this.GetCinemaInCityOperationCompleted == null)) {
                this.GetCinemaInCityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCinemaInCityOperationCompleted);
            }
            this.InvokeAsync("GetCinemaInCity", new object[] {
                        sessionId,
                        cityId}, this.GetCinemaInCityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in GetCinemaInCityCompletedEventArgs for the handler.
        /// </summary>
        private void OnGetCinemaInCityOperationCompleted(object arg) {
            if ((this.getCinemaInCityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCinemaInCityCompleted(this, new GetCinemaInCityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a session id and returns an array of Movie.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetCinemaPremier", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Movie[] GetCinemaPremier(string sessionId) {
            // Blocking request with one argument.
            object[] results = this.Invoke("GetCinemaPremier", new object[] {
                        sessionId});
            // Casts results[0] to a Movie array.
            return ((Movie[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; pair it with EndGetCinemaPremier.
        /// </summary>
        public System.IAsyncResult BeginGetCinemaPremier(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCinemaPremier", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any failure, then returns the Movie array.
        /// </summary>
        public Movie[] EndGetCinemaPremier(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Movie[])(results[0]));
        }
        
        /// <summary>
        /// Event-based call with no user state.
        /// </summary>
        public void GetCinemaPremierAsync(string sessionId) {
            this.GetCinemaPremierAsync(sessionId, null);
        }
        
        /// <summary>
        /// Lazy callback creation, then the request.
        /// </summary>
        public void GetCinemaPremierAsync(string sessionId, object userState) {
            if ((this.GetCinemaPremierOperationCompleted == null)) {
                this.GetCinemaPremierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCinemaPremierOperationCompleted);
            }
            this.InvokeAsync("GetCinemaPremier", new object[] {
                        sessionId}, this.GetCinemaPremierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the movie results to the attached handler via GetCinemaPremierCompletedEventArgs.
        /// </summary>
        private void OnGetCinemaPremierOperationCompleted(object arg) {
            if ((this.getCinemaPremierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCinemaPremierCompleted(this, new GetCinemaPremierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up showtimes for one cinemaId and returns an array of CinemaShowtime.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetCinemaShowtimeByCinema", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CinemaShowtime[] GetCinemaShowtimeByCinema(string sessionId, int cinemaId) {
            // Arguments are sent as sessionId, then cinemaId.
            object[] results = this.Invoke("GetCinemaShowtimeByCinema", new object[] {
                        sessionId,
                        cinemaId});
            // Casts the result to a CinemaShowtime array.
            return ((CinemaShowtime[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; complete it with EndGetCinemaShowtimeByCinema.
        /// </summary>
        public System.IAsyncResult BeginGetCinemaShowtimeByCinema(string sessionId, int cinemaId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCinemaShowtimeByCinema", new object[] {
                        sessionId,
                        cinemaId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the showtime array after EndInvoke rethrows any error.
        /// </summary>
        public CinemaShowtime[] EndGetCinemaShowtimeByCinema(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CinemaShowtime[])(results[0]));
        }
        
        /// <summary>
        /// Event-based form with a null user state.
        /// </summary>
        public void GetCinemaShowtimeByCinemaAsync(string sessionId, int cinemaId) {
            this.GetCinemaShowtimeByCinemaAsync(sessionId, cinemaId, null);
        }
        
        /// <summary>
        /// Caches the callback and sends sessionId and cinemaId.
        /// </summary>
        public void GetCinemaShowtimeByCinemaAsync(string sessionId, int cinemaId, object userState) {
            if ((this.GetCinemaShowtimeByCinemaOperationCompleted == null)) {
                this.GetCinemaShowtimeByCinemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCinemaShowtimeByCinemaOperationCompleted);
            }
            this.InvokeAsync("GetCinemaShowtimeByCinema", new object[] {
                        sessionId,
                        cinemaId}, this.GetCinemaShowtimeByCinemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the showtime results through GetCinemaShowtimeByCinemaCompletedEventArgs.
        /// </summary>
        private void OnGetCinemaShowtimeByCinemaOperationCompleted(object arg) {
            if ((this.getCinemaShowtimeByCinemaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCinemaShowtimeByCinemaCompleted(this, new GetCinemaShowtimeByCinemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two int filters. Order is movieId, then cinemaCityId, and swapping them still
        /// compiles: a call of (s, 7, 3) sends movieId 7 and cinemaCityId 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetCinemaShowtimeByMovie", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CinemaShowtime[] GetCinemaShowtimeByMovie(string sessionId, int movieId, int cinemaCityId) {
            // The array order here is what the server receives, so it must stay sessionId,
            // movieId, cinemaCityId.
            object[] results = this.Invoke("GetCinemaShowtimeByMovie", new object[] {
                        sessionId,
                        movieId,
                        cinemaCityId});
            // Returns the same CinemaShowtime array type as the by-cinema lookup.
            return ((CinemaShowtime[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same three arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetCinemaShowtimeByMovie(string sessionId, int movieId, int cinemaCityId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCinemaShowtimeByMovie", new object[] {
                        sessionId,
                        movieId,
                        cinemaCityId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts the showtimes.
        /// </summary>
        public CinemaShowtime[] EndGetCinemaShowtimeByMovie(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CinemaShowtime[])(results[0]));
        }
        
        /// <summary>
        /// Event-based form with no user state.
        /// </summary>
        public void GetCinemaShowtimeByMovieAsync(string sessionId, int movieId, int cinemaCityId) {
            this.GetCinemaShowtimeByMovieAsync(sessionId, movieId, cinemaCityId, null);
        }
        
        /// <summary>
        /// Builds the callback once, then sends all three arguments.
        /// </summary>
        public void GetCinemaShowtimeByMovieAsync(string sessionId, int movieId, int cinemaCityId, object userState) {
            if ((this.GetCinemaShowtimeByMovieOperationCompleted == null)) {
                this.GetCinemaShowtimeByMovieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCinemaShowtimeByMovieOperationCompleted);
            }
            this.InvokeAsync("GetCinemaShowtimeByMovie", new object[] {
                        sessionId,
                        movieId,
                        cinemaCityId}, this.GetCinemaShowtimeByMovieOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the results through GetCinemaShowtimeByMovieCompletedEventArgs when a handler
        /// is attached.
        /// </summary>
        private void OnGetCinemaShowtimeByMovieOperationCompleted(object arg) {
            if ((this.getCinemaShowtimeByMovieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCinemaShowtimeByMovieCompleted(this, new GetCinemaShowtimeByMovieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends only the session id and reads an array of Station from the
        /// "return" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetStations", RequestNamespace="http://mediaguide.example/", ResponseNamespace="http://mediaguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Station[] GetStations(string sessionId) {
            // Invoke blocks until the reply has been deserialized or a fault has been thrown.
            object[] results = this.Invoke("GetStations", new object[] {
                        sessionId});
            // Casts results[0] to a Station array.
            return ((Station[])(results[0]));
        }
    }
}
