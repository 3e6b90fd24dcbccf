/*
 * Exposes a remote SOAP service as a typed client proxy. Each remote operation has a blocking
 * call, a Begin/End pair and an event-based Async call, and all of them go through the base
 * SoapHttpClientProtocol using the operation's name string. The synchronous method that carries
 * the SoapRpcMethod attribute defines the wire format. The Begin and Async forms pass the same
 * name, so the base class reuses that metadata for them. Each Async form caches one
 * SendOrPostCallback per operation, and the matching On...Completed method wraps the base class's
 * InvokeCompletedEventArgs and raises it through the field named after the operation. Every
 * operation except GetNow takes a session id as its first argument.
 */
namespace Obtatia.Web {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetChannels without blocking, and the result arrives later through
        /// OnGetChannelsOperationCompleted rather than as a return value. userState comes back
        /// unchanged in the completion args, and it is also the token that
        /// HttpWebClientProtocol.CancelAsync takes to cancel this particular call.
        /// </summary>
        public void GetChannelsAsync(string sessionId, System.DateTime timestamp, object userState) {
            // The callback delegate is built on first use and kept in
            // GetChannelsOperationCompleted, so later calls reuse the same instance instead of
            // allocating a new one each time.
            if ((this.GetChannelsOperationCompleted == null)) {
                this.GetChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChannelsOperationCompleted);
            }
            // The base class pairs these values by position with the SOAP metadata of the method
            // named GetChannels. They must therefore stay in that method's parameter order:
            // sessionId, then timestamp.
            this.InvokeAsync("GetChannels", new object[] {
                        sessionId,
                        timestamp}, this.GetChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class finishes a GetChannels call, on the SynchronizationContext that
        /// was current when InvokeAsync was called (for example the UI thread of a forms app). arg
        /// is the InvokeCompletedEventArgs that the base class built for this call.
        /// </summary>
        private void OnGetChannelsOperationCompleted(object arg) {
            // With no handler attached, the finished call is dropped silently, including any Error
            // it carries.
            if ((this.getChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed along rather than thrown here, so a handler has to check Error
                // and Cancelled before it reads the results.
                this.getChannelsCompleted(this, new GetChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument is the SOAPAction value sent with the request.
        /// RequestNamespace and ResponseNamespace set the XML namespace of the RPC wrapper
        /// elements, and the return attribute names the SOAP-encoded result element "return". The
        /// Begin and Async forms below get all of this through the "GetChannelRank" name string, so
        /// renaming this method breaks them.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetChannelRank", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] GetChannelRank(string sessionId) {
            // Invoke serializes the arguments, posts the request and blocks until the reply
            // arrives. It throws SoapException when the server answers with a SOAP fault. results
            // holds the deserialized return value first, followed by any out parameters; this
            // operation has none.
            object[] results = this.Invoke("GetChannelRank", new object[] {
                        sessionId});
            // results[0] is the "return" element. The cast turns the loosely typed object into
            // int[], and a type mismatch would surface here as InvalidCastException.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same request using the IAsyncResult pattern. callback runs when the reply
        /// arrives, not on the caller's synchronization context, and asyncState is exposed as
        /// IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetChannelRank(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChannelRank", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult returned by BeginGetChannelRank. It waits if the call is still
        /// running and rethrows any SOAP fault or transport error from the request.
        /// </summary>
        public int[] EndGetChannelRank(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no user state, so the completion args carry null in UserState.
        /// </summary>
        public void GetChannelRankAsync(string sessionId) {
            this.GetChannelRankAsync(sessionId, null);
        }
        
        /// <summary>
        /// Event-based form of GetChannelRank: it returns at once and reports the outcome through
        /// getChannelRankCompleted.
        /// </summary>
        public void GetChannelRankAsync(string sessionId, object userState) {
            // GetChannelRankOperationCompleted is shared by every GetChannelRankAsync call on this
            // proxy instance, so it is created only on the first call.
            if ((this.GetChannelRankOperationCompleted == null)) {
                this.GetChannelRankOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChannelRankOperationCompleted);
            }
            // sessionId is the only argument, matching the single parameter of GetChannelRank.
            this.InvokeAsync("GetChannelRank", new object[] {
                        sessionId}, this.GetChannelRankOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the generic completion args in GetChannelRankCompletedEventArgs and passes on the
        /// Results array. That array has the int[] at index 0, the same layout that
        /// EndGetChannelRank reads.
        /// </summary>
        private void OnGetChannelRankOperationCompleted(object arg) {
            if ((this.getChannelRankCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChannelRankCompleted(this, new GetChannelRankCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// OneWay=true tells the base class not to expect a SOAP response body, which is why there
        /// is no ResponseNamespace and no return element. The call completes once the server
        /// accepts the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SetUnknownChannels", RequestNamespace="http://tvguide.example/", OneWay=true)]
        public void SetUnknownChannels(string sessionId, string regionId, string[] names) {
            // Invoke's result is ignored because a one-way operation returns nothing. A transport
            // failure can still throw here, but the outcome of the server's processing is never
            // reported back.
            this.Invoke("SetUnknownChannels", new object[] {
                        sessionId,
                        regionId,
                        names});
        }
        
        /// <summary>
        /// Begin form of the one-way call. The three arguments keep the order sessionId, regionId,
        /// names, as in SetUnknownChannels.
        /// </summary>
        public System.IAsyncResult BeginSetUnknownChannels(string sessionId, string regionId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUnknownChannels", new object[] {
                        sessionId,
                        regionId,
                        names}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke finishes the request and surfaces transport errors, even though there are no
        /// results to read.
        /// </summary>
        public void EndSetUnknownChannels(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload below with a null user state.
        /// </summary>
        public void SetUnknownChannelsAsync(string sessionId, string regionId, string[] names) {
            this.SetUnknownChannelsAsync(sessionId, regionId, names, null);
        }
        
        /// <summary>
        /// Raises setUnknownChannelsCompleted when done. Because nothing comes back, that event
        /// only tells the handler about Error, Cancelled and UserState.
        /// </summary>
        public void SetUnknownChannelsAsync(string sessionId, string regionId, string[] names, object userState) {
            if ((this.SetUnknownChannelsOperationCompleted == null)) {
                this.SetUnknownChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUnknownChannelsOperationCompleted);
            }
            this.InvokeAsync("SetUnknownChannels", new object[] {
                        sessionId,
                        regionId,
                        names}, this.SetUnknownChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the one-way call. As elsewhere, it does nothing when no handler
        /// is attached.
        /// </summary>
        private void OnSetUnknownChannelsOperationCompleted(object arg) {
            if ((this.setUnknownChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs instead of a typed class because this
                // operation has no Results to carry.
                this.setUnknownChannelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same RPC layout as GetChannelRank: one session id in and an int array named "return"
        /// out, with its own SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetMovieRank", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] GetMovieRank(string sessionId) {
            // Blocks the calling thread for the whole round trip, unlike the Begin and Async forms
            // below.
            object[] results = this.Invoke("GetMovieRank", new object[] {
                        sessionId});
            // Takes the int[] from index 0, the only entry for an operation without out
            // parameters.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetMovieRank and returns the IAsyncResult that must later be passed to
        /// EndGetMovieRank.
        /// </summary>
        public System.IAsyncResult BeginGetMovieRank(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMovieRank", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetMovieRank call. It waits if needed and rethrows errors from the
        /// request.
        /// </summary>
        public int[] EndGetMovieRank(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null user state.
        /// </summary>
        public void GetMovieRankAsync(string sessionId) {
            this.GetMovieRankAsync(sessionId, null);
        }
        
        /// <summary>
        /// Event-based GetMovieRank, with the result delivered through getMovieRankCompleted.
        /// </summary>
        public void GetMovieRankAsync(string sessionId, object userState) {
            // Lazily creates and caches the per-operation completion callback so repeated calls
            // reuse one delegate.
            if ((this.GetMovieRankOperationCompleted == null)) {
                this.GetMovieRankOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMovieRankOperationCompleted);
            }
            // The single argument must match GetMovieRank's parameter list, because the base class
            // looks up the metadata by the name "GetMovieRank".
            this.InvokeAsync("GetMovieRank", new object[] {
                        sessionId}, this.GetMovieRankOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion to the getMovieRankCompleted handler, if one is
        /// attached.
        /// </summary>
        private void OnGetMovieRankOperationCompleted(object arg) {
            if ((this.getMovieRankCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, in which index 0 holds the int[].
                this.getMovieRankCompleted(this, new GetMovieRankCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of Program deserialized through that type's SOAP-encoded mapping.
        /// sessionId and timestamp are sent as the two RPC parameters, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetPrograms", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Program[] GetPrograms(string sessionId, System.DateTime timestamp) {
            // timestamp is written as a SOAP dateTime. Its Kind (Local, Utc or Unspecified)
            // decides whether the serializer adds a UTC or local offset.
            object[] results = this.Invoke("GetPrograms", new object[] {
                        sessionId,
                        timestamp});
            // The cast expects a Program[] at index 0; any other deserialized type throws
            // InvalidCastException here.
            return ((Program[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetPrograms. The argument array mirrors the synchronous call so the same
        /// metadata applies.
        /// </summary>
        public System.IAsyncResult BeginGetPrograms(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPrograms", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginGetPrograms call and returns the deserialized Program array.
        /// </summary>
        public Program[] EndGetPrograms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Program[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetProgramsAsync(string sessionId, System.DateTime timestamp) {
            this.GetProgramsAsync(sessionId, timestamp, null);
        }
        
        /// <summary>
        /// Event-based GetPrograms, reported through getProgramsCompleted.
        /// </summary>
        public void GetProgramsAsync(string sessionId, System.DateTime timestamp, object userState) {
            // The completion delegate is cached on first use.
            if ((this.GetProgramsOperationCompleted == null)) {
                this.GetProgramsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProgramsOperationCompleted);
            }
            // Argument order sessionId then timestamp, matching GetPrograms.
            this.InvokeAsync("GetPrograms", new object[] {
                        sessionId,
                        timestamp}, this.GetProgramsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState to getProgramsCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnGetProgramsOperationCompleted(object arg) {
            if ((this.getProgramsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetProgramsCompletedEventArgs receives the raw Results array, with the Program[]
                // at index 0.
                this.getProgramsCompleted(this, new GetProgramsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as GetPrograms (session id plus timestamp) but returns an array of
        /// Episode.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetEpisodes", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Episode[] GetEpisodes(string sessionId, System.DateTime timestamp) {
            // Blocks until the reply arrives. SOAP faults surface as SoapException from this call.
            object[] results = this.Invoke("GetEpisodes", new object[] {
                        sessionId,
                        timestamp});
            // Casts the first result to Episode[].
            return ((Episode[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetEpisodes asynchronously using the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginGetEpisodes(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodes", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetEpisodes and rethrows any error from the request.
        /// </summary>
        public Episode[] EndGetEpisodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Episode[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetEpisodesAsync(string sessionId, System.DateTime timestamp) {
            this.GetEpisodesAsync(sessionId, timestamp, null);
        }
        
        /// <summary>
        /// Event-based GetEpisodes, reported through getEpisodesCompleted.
        /// </summary>
        public void GetEpisodesAsync(string sessionId, System.DateTime timestamp, object userState) {
            // Creates the cached callback only when it is still null.
            if ((this.GetEpisodesOperationCompleted == null)) {
                this.GetEpisodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEpisodesOperationCompleted);
            }
            // sessionId then timestamp, in the parameter order of GetEpisodes.
            this.InvokeAsync("GetEpisodes", new object[] {
                        sessionId,
                        timestamp}, this.GetEpisodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured at the InvokeAsync call, and does nothing without a
        /// handler.
        /// </summary>
        private void OnGetEpisodesOperationCompleted(object arg) {
            if ((this.getEpisodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetEpisodesCompletedEventArgs, with Results index 0 holding
                // the Episode[].
                this.getEpisodesCompleted(this, new GetEpisodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of Movie for a session id and timestamp. SearchMovie further down
        /// returns the same element type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetMovies", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Movie[] GetMovies(string sessionId, System.DateTime timestamp) {
            // Sends sessionId and timestamp and waits for the Movie array.
            object[] results = this.Invoke("GetMovies", new object[] {
                        sessionId,
                        timestamp});
            // Index 0 holds the deserialized Movie[].
            return ((Movie[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetMovies.
        /// </summary>
        public System.IAsyncResult BeginGetMovies(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMovies", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetMovies and returns the Movie array.
        /// </summary>
        public Movie[] EndGetMovies(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Movie[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetMoviesAsync(string sessionId, System.DateTime timestamp) {
            this.GetMoviesAsync(sessionId, timestamp, null);
        }
        
        /// <summary>
        /// Event-based GetMovies, reported through getMoviesCompleted.
        /// </summary>
        public void GetMoviesAsync(string sessionId, System.DateTime timestamp, object userState) {
            // Lazily creates the cached completion callback.
            if ((this.GetMoviesOperationCompleted == null)) {
                this.GetMoviesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMoviesOperationCompleted);
            }
            // The argument order matches GetMovies.
            this.InvokeAsync("GetMovies", new object[] {
                        sessionId,
                        timestamp}, this.GetMoviesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getMoviesCompleted when it has subscribers; otherwise the outcome is discarded.
        /// </summary>
        private void OnGetMoviesOperationCompleted(object arg) {
            if ((this.getMoviesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetMoviesCompletedEventArgs receives Results with the Movie[] at index 0.
                this.getMoviesCompleted(this, new GetMoviesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of Cast for a session id and timestamp, using the same RPC layout as
        /// the other timestamped getters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetCast", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Cast[] GetCast(string sessionId, System.DateTime timestamp) {
            // Blocking round trip for GetCast.
            object[] results = this.Invoke("GetCast", new object[] {
                        sessionId,
                        timestamp});
            // Casts the return element to Cast[].
            return ((Cast[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetCast.
        /// </summary>
        public System.IAsyncResult BeginGetCast(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCast", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetCast and returns the Cast array.
        /// </summary>
        public Cast[] EndGetCast(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Cast[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetCastAsync(string sessionId, System.DateTime timestamp) {
            this.GetCastAsync(sessionId, timestamp, null);
        }
        
        /// <summary>
        /// Event-based GetCast, reported through getCastCompleted.
        /// </summary>
        public void GetCastAsync(string sessionId, System.DateTime timestamp, object userState) {
            // The cached callback is created on the first call.
            if ((this.GetCastOperationCompleted == null)) {
                this.GetCastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCastOperationCompleted);
            }
            // sessionId then timestamp, matching GetCast.
            this.InvokeAsync("GetCast", new object[] {
                        sessionId,
                        timestamp}, this.GetCastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to getCastCompleted if a handler is attached.
        /// </summary>
        private void OnGetCastOperationCompleted(object arg) {
            if ((this.getCastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Cast[] sits at index 0 of the Results array handed to the typed args.
                this.getCastCompleted(this, new GetCastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of MovieType for a session id and timestamp.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetMovieTypes", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MovieType[] GetMovieTypes(string sessionId, System.DateTime timestamp) {
            // Blocking round trip for GetMovieTypes.
            object[] results = this.Invoke("GetMovieTypes", new object[] {
                        sessionId,
                        timestamp});
            // Casts the first result to MovieType[].
            return ((MovieType[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetMovieTypes.
        /// </summary>
        public System.IAsyncResult BeginGetMovieTypes(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMovieTypes", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetMovieTypes and returns the MovieType array.
        /// </summary>
        public MovieType[] EndGetMovieTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MovieType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetMovieTypesAsync(string sessionId, System.DateTime timestamp) {
            this.GetMovieTypesAsync(sessionId, timestamp, null);
        }
        
        /// <summary>
        /// Event-based GetMovieTypes, reported through getMovieTypesCompleted.
        /// </summary>
        public void GetMovieTypesAsync(string sessionId, System.DateTime timestamp, object userState) {
            // The completion delegate is cached after the first call.
            if ((this.GetMovieTypesOperationCompleted == null)) {
                this.GetMovieTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMovieTypesOperationCompleted);
            }
            // The argument order matches GetMovieTypes.
            this.InvokeAsync("GetMovieTypes", new object[] {
                        sessionId,
                        timestamp}, this.GetMovieTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges completion to getMovieTypesCompleted, and does nothing without a handler.
        /// </summary>
        private void OnGetMovieTypesOperationCompleted(object arg) {
            if ((this.getMovieTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the MovieType[].
                this.getMovieTypesCompleted(this, new GetMovieTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of DVBCategory for a session id and timestamp.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetDVBCategory", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DVBCategory[] GetDVBCategory(string sessionId, System.DateTime timestamp) {
            // Blocking round trip for GetDVBCategory.
            object[] results = this.Invoke("GetDVBCategory", new object[] {
                        sessionId,
                        timestamp});
            // Casts the return element to DVBCategory[].
            return ((DVBCategory[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetDVBCategory.
        /// </summary>
        public System.IAsyncResult BeginGetDVBCategory(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDVBCategory", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetDVBCategory and returns the DVBCategory array.
        /// </summary>
        public DVBCategory[] EndGetDVBCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DVBCategory[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetDVBCategoryAsync(string sessionId, System.DateTime timestamp) {
            this.GetDVBCategoryAsync(sessionId, timestamp, null);
        }
        
        /// <summary>
        /// Event-based GetDVBCategory, reported through getDVBCategoryCompleted.
        /// </summary>
        public void GetDVBCategoryAsync(string sessionId, System.DateTime timestamp, object userState) {
            // Creates the cached callback once.
            if ((this.GetDVBCategoryOperationCompleted == null)) {
                this.GetDVBCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDVBCategoryOperationCompleted);
            }
            // sessionId then timestamp, matching GetDVBCategory.
            this.InvokeAsync("GetDVBCategory", new object[] {
                        sessionId,
                        timestamp}, this.GetDVBCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome on only if getDVBCategoryCompleted has a handler.
        /// </summary>
        private void OnGetDVBCategoryOperationCompleted(object arg) {
            if ((this.getDVBCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DVBCategory[] is at index 0 of Results.
                this.getDVBCategoryCompleted(this, new GetDVBCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a session id, without a timestamp, and returns an array of RelatedProgram.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetRelatedPrograms", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public RelatedProgram[] GetRelatedPrograms(string sessionId) {
            // The single-element argument array matches the one parameter of GetRelatedPrograms.
            object[] results = this.Invoke("GetRelatedPrograms", new object[] {
                        sessionId});
            // Casts the first result to RelatedProgram[].
            return ((RelatedProgram[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetRelatedPrograms.
        /// </summary>
        public System.IAsyncResult BeginGetRelatedPrograms(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRelatedPrograms", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetRelatedPrograms and returns the RelatedProgram array.
        /// </summary>
        public RelatedProgram[] EndGetRelatedPrograms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RelatedProgram[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetRelatedProgramsAsync(string sessionId) {
            this.GetRelatedProgramsAsync(sessionId, null);
        }
        
        /// <summary>
        /// Event-based GetRelatedPrograms, reported through getRelatedProgramsCompleted.
        /// </summary>
        public void GetRelatedProgramsAsync(string sessionId, object userState) {
            // The completion delegate is cached on first use.
            if ((this.GetRelatedProgramsOperationCompleted == null)) {
                this.GetRelatedProgramsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRelatedProgramsOperationCompleted);
            }
            // Only sessionId is sent.
            this.InvokeAsync("GetRelatedPrograms", new object[] {
                        sessionId}, this.GetRelatedProgramsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getRelatedProgramsCompleted when a handler is attached.
        /// </summary>
        private void OnGetRelatedProgramsOperationCompleted(object arg) {
            if ((this.getRelatedProgramsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the RelatedProgram[].
                this.getRelatedProgramsCompleted(this, new GetRelatedProgramsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the array getters, GetEPG returns a single EPG object for a session id and
        /// timestamp.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetEPG", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public EPG GetEPG(string sessionId, System.DateTime timestamp) {
            // Blocking round trip for GetEPG.
            object[] results = this.Invoke("GetEPG", new object[] {
                        sessionId,
                        timestamp});
            // Casts the return element to EPG.
            return ((EPG)(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetEPG.
        /// </summary>
        public System.IAsyncResult BeginGetEPG(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEPG", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetEPG and returns the EPG object.
        /// </summary>
        public EPG EndGetEPG(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EPG)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetEPGAsync(string sessionId, System.DateTime timestamp) {
            this.GetEPGAsync(sessionId, timestamp, null);
        }
        
        /// <summary>
        /// Event-based GetEPG, reported through getEPGCompleted.
        /// </summary>
        public void GetEPGAsync(string sessionId, System.DateTime timestamp, object userState) {
            // Creates the cached callback the first time.
            if ((this.GetEPGOperationCompleted == null)) {
                this.GetEPGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEPGOperationCompleted);
            }
            // sessionId then timestamp, matching GetEPG.
            this.InvokeAsync("GetEPG", new object[] {
                        sessionId,
                        timestamp}, this.GetEPGOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to getEPGCompleted only if it has a handler.
        /// </summary>
        private void OnGetEPGOperationCompleted(object arg) {
            if ((this.getEPGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the single EPG object.
                this.getEPGCompleted(this, new GetEPGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a third parameter, region, after sessionId and timestamp, and returns a single
        /// EPGLocation object.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetEPGLocation", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public EPGLocation GetEPGLocation(string sessionId, System.DateTime timestamp, string region) {
            // All three arguments must stay in this order: sessionId, timestamp, region.
            object[] results = this.Invoke("GetEPGLocation", new object[] {
                        sessionId,
                        timestamp,
                        region});
            // Casts the return element to EPGLocation.
            return ((EPGLocation)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same three arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginGetEPGLocation(string sessionId, System.DateTime timestamp, string region, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEPGLocation", new object[] {
                        sessionId,
                        timestamp,
                        region}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetEPGLocation and returns the EPGLocation object.
        /// </summary>
        public EPGLocation EndGetEPGLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EPGLocation)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetEPGLocationAsync(string sessionId, System.DateTime timestamp, string region) {
            this.GetEPGLocationAsync(sessionId, timestamp, region, null);
        }
        
        /// <summary>
        /// Event-based GetEPGLocation, reported through getEPGLocationCompleted.
        /// </summary>
        public void GetEPGLocationAsync(string sessionId, System.DateTime timestamp, string region, object userState) {
            // The completion delegate is cached after its first creation.
            if ((this.GetEPGLocationOperationCompleted == null)) {
                this.GetEPGLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEPGLocationOperationCompleted);
            }
            // The three-argument order matches GetEPGLocation.
            this.InvokeAsync("GetEPGLocation", new object[] {
                        sessionId,
                        timestamp,
                        region}, this.GetEPGLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges completion to getEPGLocationCompleted if one is attached.
        /// </summary>
        private void OnGetEPGLocationOperationCompleted(object arg) {
            if ((this.getEPGLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the EPGLocation object.
                this.getEPGLocationCompleted(this, new GetEPGLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation without a session id: it sends an empty RPC body and returns a
        /// DateTime from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetNow", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public System.DateTime GetNow() {
            // An empty argument array, because GetNow has no parameters.
            object[] results = this.Invoke("GetNow", new object[0]);
            // Unboxes the first result to DateTime.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetNow, also with an empty argument array.
        /// </summary>
        public System.IAsyncResult BeginGetNow(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNow", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetNow and returns the server's DateTime.
        /// </summary>
        public System.DateTime EndGetNow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetNowAsync() {
            this.GetNowAsync(null);
        }
        
        /// <summary>
        /// Event-based GetNow, reported through getNowCompleted.
        /// </summary>
        public void GetNowAsync(object userState) {
            // Creates the cached callback once.
            if ((this.GetNowOperationCompleted == null)) {
                this.GetNowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNowOperationCompleted);
            }
            // Sends no arguments, as in the synchronous form.
            this.InvokeAsync("GetNow", new object[0], this.GetNowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome on when getNowCompleted has a handler.
        /// </summary>
        private void OnGetNowOperationCompleted(object arg) {
            if ((this.getNowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the boxed DateTime.
                this.getNowCompleted(this, new GetNowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the session id and the string str, and returns an array of Movie, the same element
        /// type GetMovies returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SearchMovie", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Movie[] SearchMovie(string sessionId, string str) {
            // str is sent as the second RPC parameter exactly as given.
            object[] results = this.Invoke("SearchMovie", new object[] {
                        sessionId,
                        str});
            // Casts the return element to Movie[].
            return ((Movie[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of SearchMovie with the same two arguments.
        /// </summary>
        public System.IAsyncResult BeginSearchMovie(string sessionId, string str, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchMovie", new object[] {
                        sessionId,
                        str}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSearchMovie and returns the Movie array.
        /// </summary>
        public Movie[] EndSearchMovie(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Movie[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SearchMovieAsync(string sessionId, string str) {
            this.SearchMovieAsync(sessionId, str, null);
        }
        
        /// <summary>
        /// Event-based SearchMovie, reported through searchMovieCompleted.
        /// </summary>
        public void SearchMovieAsync(string sessionId, string str, object userState) {
            // The completion delegate is cached on first use.
            if ((this.SearchMovieOperationCompleted == null)) {
                this.SearchMovieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchMovieOperationCompleted);
            }
            // sessionId then str, matching SearchMovie.
            this.InvokeAsync("SearchMovie", new object[] {
                        sessionId,
                        str}, this.SearchMovieOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises searchMovieCompleted only when a handler is attached.
        /// </summary>
        private void OnSearchMovieOperationCompleted(object arg) {
            if ((this.searchMovieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the Movie[].
                this.searchMovieCompleted(this, new SearchMovieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a session id and returns a single Guide object.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetGuide", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Guide GetGuide(string sessionId) {
            // Blocking round trip with the session id as the sole argument.
            object[] results = this.Invoke("GetGuide", new object[] {
                        sessionId});
            // Casts the return element to Guide.
            return ((Guide)(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetGuide.
        /// </summary>
        public System.IAsyncResult BeginGetGuide(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGuide", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetGuide and returns the Guide object.
        /// </summary>
        public Guide EndGetGuide(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Guide)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetGuideAsync(string sessionId) {
            this.GetGuideAsync(sessionId, null);
        }
        
        /// <summary>
        /// Event-based GetGuide, reported through getGuideCompleted.
        /// </summary>
        public void GetGuideAsync(string sessionId, object userState) {
            // Creates the cached callback the first time.
            if ((this.GetGuideOperationCompleted == null)) {
                this.GetGuideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuideOperationCompleted);
            }
            // Only sessionId is sent.
            this.InvokeAsync("GetGuide", new object[] {
                        sessionId}, this.GetGuideOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to getGuideCompleted if it has subscribers.
        /// </summary>
        private void OnGetGuideOperationCompleted(object arg) {
            if ((this.getGuideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the Guide object.
                this.getGuideCompleted(this, new GetGuideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes four parameters (session id, integer channel id, start date and stop date) and
        /// returns an array of GuideProgram.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetGuideProgram", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public GuideProgram[] GetGuideProgram(string sessionId, int channelId, System.DateTime startDate, System.DateTime stopDate) {
            // The values go in this exact order. Nothing here checks that startDate precedes
            // stopDate, so the dates are sent as given.
            object[] results = this.Invoke("GetGuideProgram", new object[] {
                        sessionId,
                        channelId,
                        startDate,
                        stopDate});
            // Casts the return element to GuideProgram[].
            return ((GuideProgram[])(results[0]));
        }
    }
}
