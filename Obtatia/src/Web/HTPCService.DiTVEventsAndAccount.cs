/*
 * Calls an HTPC server's SOAP RPC operations as ordinary methods of a partial
 * SoapHttpClientProtocol client. The operations cover sessions, language, account checks and
 * registration, user info, subscriptions, and machine registration and removal. Each operation
 * comes in three shapes: a blocking call through Invoke, a Begin/End pair over
 * BeginInvoke/EndInvoke, and event-based Async overloads that end in a private
 * On...OperationCompleted handler, which wraps the results and raises a backing delegate field.
 * SetLanguage, SetUserInfo and UnregisterMachine are one-way and return nothing. Most operations
 * take a sessionId first, while InitiateSession, InitiateSessionWithLang, UserExists, LoginExists
 * and RegisterUser take none.
 */
#pragma warning disable 1591

namespace Obtatia.Web {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetContactActivityCompletedEventHandler GetContactActivityCompleted {
            // Adds a handler without a lock. It reads the backing delegate, builds a new combined
            // delegate, and stores it only if the field still holds the value it read; otherwise
            // it tries again. Two threads subscribing at the same moment therefore cannot
            // overwrite each other's additions.
            add {
                // Takes a snapshot of the current invocation list. Delegates are immutable, so
                // this value cannot change under the loop even if another thread replaces the
                // field meanwhile.
                GetContactActivityCompletedEventHandler current = this.getContactActivityCompleted;
                GetContactActivityCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine returns a new delegate and leaves previous untouched. If previous is
                    // null the result is value itself, and if value is null the result is
                    // previous. Example: previous holds [A] and value is B, so combined becomes
                    // [A, B].
                    GetContactActivityCompletedEventHandler combined = (GetContactActivityCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores combined only when the field still equals previous,
                    // and it always returns what the field held before the attempt. Suppose
                    // another thread had already swapped in [A, C]. Then current comes back as [A,
                    // C], the test below fails, and the next pass combines B onto [A, C], giving
                    // [A, C, B] without losing C.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getContactActivityCompleted, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Removal uses the same compare-and-swap retry loop as add, so a concurrent add or
            // remove is never dropped while this handler is taken out.
            remove {
                GetContactActivityCompletedEventHandler current = this.getContactActivityCompleted;
                GetContactActivityCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove takes out the last occurrence of value's invocation list. If value is
                    // absent, the result is previous unchanged. Removing the only handler yields
                    // null, which leaves the field null so the raising code sees no subscribers.
                    // Example: [A, B, A] minus A gives [A, B].
                    GetContactActivityCompletedEventHandler removed = (GetContactActivityCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // The loop ends only once the swap found the field holding exactly previous.
                    // The casts to object force a reference comparison, because the delegate
                    // equality operator compares invocation lists by value. With value comparison,
                    // a different but equal list put there by another thread would be mistaken for
                    // no change.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getContactActivityCompleted, removed, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <remarks/>
        public event GetFacebookAccessTokenCompletedEventHandler GetFacebookAccessTokenCompleted {
            // Uses the same lock-free subscribe loop over its own backing field. Each event keeps
            // an independent field, so subscribing here does not touch the other completion
            // events.
            add {
                GetFacebookAccessTokenCompletedEventHandler current = this.getFacebookAccessTokenCompleted;
                GetFacebookAccessTokenCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFacebookAccessTokenCompletedEventHandler combined = (GetFacebookAccessTokenCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getFacebookAccessTokenCompleted, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing retries until the swap succeeds against an unchanged field, exactly as
            // for add. Removing a handler that was never added leaves the field as it was.
            remove {
                GetFacebookAccessTokenCompletedEventHandler current = this.getFacebookAccessTokenCompleted;
                GetFacebookAccessTokenCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFacebookAccessTokenCompletedEventHandler removed = (GetFacebookAccessTokenCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getFacebookAccessTokenCompleted, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event DiTVGetReservationsCompletedEventHandler DiTVGetReservationsCompleted {
            // Uses the same compare-and-swap subscription, here for the reservations lookup
            // completion. Only the backing field differs from the accessors above.
            add {
                DiTVGetReservationsCompletedEventHandler current = this.diTVGetReservationsCompleted;
                DiTVGetReservationsCompletedEventHandler previous;
                do {
                    previous = current;
                    DiTVGetReservationsCompletedEventHandler combined = (DiTVGetReservationsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.diTVGetReservationsCompleted, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Removal loop for the reservations completion event. A null result after the last
            // handler is removed is a valid empty state.
            remove {
                DiTVGetReservationsCompletedEventHandler current = this.diTVGetReservationsCompleted;
                DiTVGetReservationsCompletedEventHandler previous;
                do {
                    previous = current;
                    DiTVGetReservationsCompletedEventHandler removed = (DiTVGetReservationsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.diTVGetReservationsCompleted, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event DiTVReserveCompletedEventHandler DiTVReserveCompleted {
            // Subscription loop for the reserve completion event, independent of the reserve-2
            // event below.
            add {
                DiTVReserveCompletedEventHandler current = this.diTVReserveCompleted;
                DiTVReserveCompletedEventHandler previous;
                do {
                    previous = current;
                    DiTVReserveCompletedEventHandler combined = (DiTVReserveCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.diTVReserveCompleted, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                DiTVReserveCompletedEventHandler current = this.diTVReserveCompleted;
                DiTVReserveCompletedEventHandler previous;
                do {
                    previous = current;
                    DiTVReserveCompletedEventHandler removed = (DiTVReserveCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.diTVReserveCompleted, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event DiTVReserve2CompletedEventHandler DiTVReserve2Completed {
            // Subscription loop for the second reserve completion event. It has its own field, so
            // handlers added to DiTVReserveCompleted are not called for this one.
            add {
                DiTVReserve2CompletedEventHandler current = this.diTVReserve2Completed;
                DiTVReserve2CompletedEventHandler previous;
                do {
                    previous = current;
                    DiTVReserve2CompletedEventHandler combined = (DiTVReserve2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.diTVReserve2Completed, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Removal loop for the second reserve completion event; it retries on contention just
            // like the others.
            remove {
                DiTVReserve2CompletedEventHandler current = this.diTVReserve2Completed;
                DiTVReserve2CompletedEventHandler previous;
                do {
                    previous = current;
                    DiTVReserve2CompletedEventHandler removed = (DiTVReserve2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.diTVReserve2Completed, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#InitiateSession", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string InitiateSession(string username, string password) {
            // Invoke looks up the calling method by the name passed here and reads its
            // SoapRpcMethod attribute for the action and namespaces. It then serializes the array
            // entries positionally as that method's parameters. The string must match this
            // method's name, and the array order must match the signature. The call blocks until
            // the response arrives and throws on a SOAP fault or transport failure.
            object[] results = this.Invoke("InitiateSession", new object[] {
                        username,
                        password});
            // Element 0 holds the value the response carried under the element named "return", per
            // the attribute on the return value; the cast expects a string there.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitiateSession(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking. The callback runs when the call ends, and
            // asyncState comes back as the AsyncState of the returned IAsyncResult.
            return this.BeginInvoke("InitiateSession", new object[] {
                        username,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndInitiateSession(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished and rethrows any error captured during
            // the request, so failures surface here rather than in BeginInitiateSession. The
            // IAsyncResult passed in must be the one BeginInitiateSession returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateSessionAsync(string username, string password) {
            // Passes a null userState. The completion arguments then carry null, so overlapping
            // calls made through this overload cannot be told apart by their state.
            this.InitiateSessionAsync(username, password, null);
        }
        
        /// <remarks/>
        public void InitiateSessionAsync(string username, string password, object userState) {
            // The completion callback is created on first use, kept in a field and reused by every
            // later call. All InitiateSessionAsync calls therefore end in the same handler.
            if ((this.InitiateSessionOperationCompleted == null)) {
                this.InitiateSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateSessionOperationCompleted);
            }
            // InvokeAsync follows the event-based async pattern. Completion is posted through the
            // synchronization context captured when the call starts, so on a UI thread the handler
            // runs back on that thread. userState travels with the call and reappears in the event
            // arguments.
            this.InvokeAsync("InitiateSession", new object[] {
                        username,
                        password}, this.InitiateSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs the base class builds when the call ends, whether
        /// it succeeded, failed or was cancelled; it translates them into this operation's own
        /// argument type.
        /// </summary>
        private void OnInitiateSessionOperationCompleted(object arg) {
            // Skips building event arguments when nobody is subscribed. The check reads the
            // backing delegate field, not a public event.
            if ((this.initiateSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are handed to subscribers rather than thrown, so a handler
                // has to inspect them before trusting the result. UserState is the object given to
                // InitiateSessionAsync, or null from the shorter overload.
                this.initiateSessionCompleted(this, new InitiateSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SetLanguage", RequestNamespace="http://tvguide.example/", OneWay=true)]
        public void SetLanguage(string sessionId, string lang) {
            // OneWay=true tells the client to send the request without waiting for a reply body.
            // No result comes back, and no SOAP fault reaches the caller through this call.
            this.Invoke("SetLanguage", new object[] {
                        sessionId,
                        lang});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetLanguage(string sessionId, string lang, System.AsyncCallback callback, object asyncState) {
            // Starts the one-way send asynchronously. The callback fires once the request has been
            // handed off, since no response body is expected.
            return this.BeginInvoke("SetLanguage", new object[] {
                        sessionId,
                        lang}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetLanguage(System.IAsyncResult asyncResult) {
            // Still needed to finish the begun call and release its resources. It rethrows any
            // transport error, even though there is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetLanguageAsync(string sessionId, string lang) {
            // Delegates to the full overload with a null userState.
            this.SetLanguageAsync(sessionId, lang, null);
        }
        
        /// <remarks/>
        public void SetLanguageAsync(string sessionId, string lang, object userState) {
            // Uses the same lazy, cached completion callback pattern, with a separate field from
            // the other operations.
            if ((this.SetLanguageOperationCompleted == null)) {
                this.SetLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLanguageOperationCompleted);
            }
            this.InvokeAsync("SetLanguage", new object[] {
                        sessionId,
                        lang}, this.SetLanguageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the one-way call. There are no results to unpack, only error,
        /// cancellation and state.
        /// </summary>
        private void OnSetLanguageOperationCompleted(object arg) {
            if ((this.setLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, the plain AsyncCompletedEventArgs is
                // raised instead of an operation-specific subclass.
                this.setLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#InitiateSessionWithLang", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string InitiateSessionWithLang(string username, string password, string lang) {
            // Same as InitiateSession but with lang as a third positional argument. The array
            // order username, password, lang must stay in step with the parameter list.
            object[] results = this.Invoke("InitiateSessionWithLang", new object[] {
                        username,
                        password,
                        lang});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitiateSessionWithLang(string username, string password, string lang, System.AsyncCallback callback, object asyncState) {
            // The asynchronous start carries the three values in the same order as the blocking
            // call.
            return this.BeginInvoke("InitiateSessionWithLang", new object[] {
                        username,
                        password,
                        lang}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndInitiateSessionWithLang(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the request and returns the string found under "return".
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateSessionWithLangAsync(string username, string password, string lang) {
            this.InitiateSessionWithLangAsync(username, password, lang, null);
        }
        
        /// <remarks/>
        public void InitiateSessionWithLangAsync(string username, string password, string lang, object userState) {
            // Keeps its own cached callback, distinct from InitiateSession's, so the two
            // operations complete through different handlers and raise different events.
            if ((this.InitiateSessionWithLangOperationCompleted == null)) {
                this.InitiateSessionWithLangOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateSessionWithLangOperationCompleted);
            }
            this.InvokeAsync("InitiateSessionWithLang", new object[] {
                        username,
                        password,
                        lang}, this.InitiateSessionWithLangOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in InitiateSessionWithLangCompletedEventArgs, but only when the
        /// backing delegate has subscribers.
        /// </summary>
        private void OnInitiateSessionWithLangOperationCompleted(object arg) {
            if ((this.initiateSessionWithLangCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.initiateSessionWithLangCompleted(this, new InitiateSessionWithLangCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#UserExists", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool UserExists(string username) {
            // Sends only the username; no session is involved in this check.
            object[] results = this.Invoke("UserExists", new object[] {
                        username});
            // This is an unboxing cast, so element 0 must hold a boxed boolean. Any other type
            // there throws InvalidCastException instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUserExists(string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UserExists", new object[] {
                        username}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndUserExists(System.IAsyncResult asyncResult) {
            // Same unboxing as the blocking call, applied to the results that EndInvoke recovers.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UserExistsAsync(string username) {
            this.UserExistsAsync(username, null);
        }
        
        /// <remarks/>
        public void UserExistsAsync(string username, object userState) {
            // Lazily creates the cached UserExists completion callback.
            if ((this.UserExistsOperationCompleted == null)) {
                this.UserExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserExistsOperationCompleted);
            }
            this.InvokeAsync("UserExists", new object[] {
                        username}, this.UserExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the user-exists completion with its boolean result wrapped in
        /// UserExistsCompletedEventArgs.
        /// </summary>
        private void OnUserExistsOperationCompleted(object arg) {
            if ((this.userExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userExistsCompleted(this, new UserExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#LoginExists", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool LoginExists(string username, string password) {
            // Sends username and password together in one request. The boolean answer is unboxed
            // from element 0 below.
            object[] results = this.Invoke("LoginExists", new object[] {
                        username,
                        password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoginExists(string username, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginExists", new object[] {
                        username,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndLoginExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void LoginExistsAsync(string username, string password) {
            this.LoginExistsAsync(username, password, null);
        }
        
        /// <remarks/>
        public void LoginExistsAsync(string username, string password, object userState) {
            // Lazily creates the cached LoginExists completion callback, reused on every later
            // call.
            if ((this.LoginExistsOperationCompleted == null)) {
                this.LoginExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginExistsOperationCompleted);
            }
            this.InvokeAsync("LoginExists", new object[] {
                        username,
                        password}, this.LoginExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to LoginExists subscribers only if any are attached.
        /// </summary>
        private void OnLoginExistsOperationCompleted(object arg) {
            if ((this.loginExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginExistsCompleted(this, new LoginExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#RegisterUser", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string RegisterUser(string username, string password, string email) {
            // Three positional values with no session argument. The server's string reply is read
            // from element 0.
            object[] results = this.Invoke("RegisterUser", new object[] {
                        username,
                        password,
                        email});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterUser(string username, string password, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterUser", new object[] {
                        username,
                        password,
                        email}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndRegisterUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterUserAsync(string username, string password, string email) {
            this.RegisterUserAsync(username, password, email, null);
        }
        
        /// <remarks/>
        public void RegisterUserAsync(string username, string password, string email, object userState) {
            // Lazily creates the cached RegisterUser callback; it is separate from the one used by
            // Register below.
            if ((this.RegisterUserOperationCompleted == null)) {
                this.RegisterUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterUserOperationCompleted);
            }
            this.InvokeAsync("RegisterUser", new object[] {
                        username,
                        password,
                        email}, this.RegisterUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps RegisterUser's outcome, including any error, in RegisterUserCompletedEventArgs.
        /// </summary>
        private void OnRegisterUserOperationCompleted(object arg) {
            if ((this.registerUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerUserCompleted(this, new RegisterUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#Register", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string Register(string sessionId, string username, string password, string email) {
            // Unlike RegisterUser, this takes sessionId as the first of four values. Swapping the
            // order in the array would send the wrong value under each parameter name.
            object[] results = this.Invoke("Register", new object[] {
                        sessionId,
                        username,
                        password,
                        email});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegister(string sessionId, string username, string password, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Register", new object[] {
                        sessionId,
                        username,
                        password,
                        email}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndRegister(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterAsync(string sessionId, string username, string password, string email) {
            this.RegisterAsync(sessionId, username, password, email, null);
        }
        
        /// <remarks/>
        public void RegisterAsync(string sessionId, string username, string password, string email, object userState) {
            // Lazily creates the cached Register completion callback.
            if ((this.RegisterOperationCompleted == null)) {
                this.RegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterOperationCompleted);
            }
            this.InvokeAsync("Register", new object[] {
                        sessionId,
                        username,
                        password,
                        email}, this.RegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the register completion; Cancelled reflects whether the call was cancelled before
        /// finishing.
        /// </summary>
        private void OnRegisterOperationCompleted(object arg) {
            if ((this.registerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerCompleted(this, new RegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#SetUserInfo", RequestNamespace="http://tvguide.example/", OneWay=true)]
        public void SetUserInfo(string sessionId, UserInfo userInfo) {
            // A one-way call carrying a structured UserInfo. The object is serialized into the
            // request through the protocol's XML serialization, and no confirmation or fault
            // returns to the caller.
            this.Invoke("SetUserInfo", new object[] {
                        sessionId,
                        userInfo});
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetUserInfo(string sessionId, UserInfo userInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserInfo", new object[] {
                        sessionId,
                        userInfo}, callback, asyncState);
        }

        /// <remarks/>
        public void EndSetUserInfo(System.IAsyncResult asyncResult) {
            // Finishes the asynchronous one-way send and rethrows any transport error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetUserInfoAsync(string sessionId, UserInfo userInfo) {
            this.SetUserInfoAsync(sessionId, userInfo, null);
        }
        
        /// <remarks/>
        public void SetUserInfoAsync(string sessionId, UserInfo userInfo, object userState) {
            // Lazily creates the cached SetUserInfo completion callback.
            if ((this.SetUserInfoOperationCompleted == null)) {
                this.SetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserInfoOperationCompleted);
            }
            this.InvokeAsync("SetUserInfo", new object[] {
                        sessionId,
                        userInfo}, this.SetUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other one-way operations, the completion has no results and uses plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private void OnSetUserInfoOperationCompleted(object arg) {
            if ((this.setUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetUserInfo", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UserInfo GetUserInfo(string sessionId) {
            // Asks for the user info tied to the given session.
            object[] results = this.Invoke("GetUserInfo", new object[] {
                        sessionId});
            // Element 0 is deserialized as a UserInfo, so the cast expects that type or null.
            return ((UserInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserInfo(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfo", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserInfo EndGetUserInfo(System.IAsyncResult asyncResult) {
            // Recovers the deserialized UserInfo after the asynchronous call, rethrowing any
            // failure first.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo)(results[0]));
        }

        /// <remarks/>
        public void GetUserInfoAsync(string sessionId) {
            this.GetUserInfoAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(string sessionId, object userState) {
            // Lazily creates the cached GetUserInfo completion callback.
            if ((this.GetUserInfoOperationCompleted == null)) {
                this.GetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoOperationCompleted);
            }
            this.InvokeAsync("GetUserInfo", new object[] {
                        sessionId}, this.GetUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results array into GetUserInfoCompletedEventArgs, which holds the
        /// UserInfo for subscribers.
        /// </summary>
        private void OnGetUserInfoOperationCompleted(object arg) {
            if ((this.getUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetSubscription", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Subscription GetSubscription(string sessionId) {
            // Sends only the session and reads back a Subscription object.
            object[] results = this.Invoke("GetSubscription", new object[] {
                        sessionId});
            return ((Subscription)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSubscription(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubscription", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Subscription EndGetSubscription(System.IAsyncResult asyncResult) {
            // Ends the asynchronous subscription lookup; the object is in element 0 as with the
            // blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((Subscription)(results[0]));
        }

        /// <remarks/>
        public void GetSubscriptionAsync(string sessionId) {
            this.GetSubscriptionAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void GetSubscriptionAsync(string sessionId, object userState) {
            // Lazily creates the cached GetSubscription completion callback.
            if ((this.GetSubscriptionOperationCompleted == null)) {
                this.GetSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubscriptionOperationCompleted);
            }
            this.InvokeAsync("GetSubscription", new object[] {
                        sessionId}, this.GetSubscriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the subscription completion with the results, error and state from the base
        /// class.
        /// </summary>
        private void OnGetSubscriptionOperationCompleted(object arg) {
            if ((this.getSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSubscriptionCompleted(this, new GetSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#ActivateSubscription", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ActivateSubscription(string sessionId, string subscriptionId) {
            // Sends the session and a subscription identifier, in that order, and gets a boolean
            // back.
            object[] results = this.Invoke("ActivateSubscription", new object[] {
                        sessionId,
                        subscriptionId});
            // Unboxes the boolean reply; this follows the same rule as UserExists for what element
            // 0 must hold.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActivateSubscription(string sessionId, string subscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActivateSubscription", new object[] {
                        sessionId,
                        subscriptionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndActivateSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ActivateSubscriptionAsync(string sessionId, string subscriptionId) {
            this.ActivateSubscriptionAsync(sessionId, subscriptionId, null);
        }
        
        /// <remarks/>
        public void ActivateSubscriptionAsync(string sessionId, string subscriptionId, object userState) {
            // Lazily creates the cached ActivateSubscription completion callback.
            if ((this.ActivateSubscriptionOperationCompleted == null)) {
                this.ActivateSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateSubscriptionOperationCompleted);
            }
            this.InvokeAsync("ActivateSubscription", new object[] {
                        sessionId,
                        subscriptionId}, this.ActivateSubscriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the activation outcome in ActivateSubscriptionCompletedEventArgs for subscribers.
        /// </summary>
        private void OnActivateSubscriptionOperationCompleted(object arg) {
            if ((this.activateSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.activateSubscriptionCompleted(this, new ActivateSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#RegisterMachine", RequestNamespace="http://tvguide.example/", ResponseNamespace="http://tvguide.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MachineRegistrationData RegisterMachine(string sessionId, string machineName, TunerData[] tunerDataList) {
            // The tuner list is serialized as an array argument alongside the session and machine
            // name, and the reply is read back as a MachineRegistrationData object.
            object[] results = this.Invoke("RegisterMachine", new object[] {
                        sessionId,
                        machineName,
                        tunerDataList});
            // The cast expects element 0 to be a MachineRegistrationData, as the return attribute
            // names it.
            return ((MachineRegistrationData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterMachine(string sessionId, string machineName, TunerData[] tunerDataList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterMachine", new object[] {
                        sessionId,
                        machineName,
                        tunerDataList}, callback, asyncState);
        }
        
        /// <remarks/>
        public MachineRegistrationData EndRegisterMachine(System.IAsyncResult asyncResult) {
            // Recovers the registration data from the asynchronous call, rethrowing any failure
            // captured during it.
            object[] results = this.EndInvoke(asyncResult);
            return ((MachineRegistrationData)(results[0]));
        }

        /// <remarks/>
        public void RegisterMachineAsync(string sessionId, string machineName, TunerData[] tunerDataList) {
            this.RegisterMachineAsync(sessionId, machineName, tunerDataList, null);
        }
        
        /// <remarks/>
        public void RegisterMachineAsync(string sessionId, string machineName, TunerData[] tunerDataList, object userState) {
            // Lazily creates the cached RegisterMachine completion callback.
            if ((this.RegisterMachineOperationCompleted == null)) {
                this.RegisterMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterMachineOperationCompleted);
            }
            this.InvokeAsync("RegisterMachine", new object[] {
                        sessionId,
                        machineName,
                        tunerDataList}, this.RegisterMachineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the machine-registration completion with the results array for its event
        /// arguments to expose.
        /// </summary>
        private void OnRegisterMachineOperationCompleted(object arg) {
            if ((this.registerMachineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerMachineCompleted(this, new RegisterMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#UnregisterMachine", RequestNamespace="http://tvguide.example/", OneWay=true)]
        public void UnregisterMachine(string sessionId, System.Guid machineId) {
            // A one-way call; the Guid is sent as the second positional argument after the
            // session. Nothing confirms that the machine was removed.
            this.Invoke("UnregisterMachine", new object[] {
                        sessionId,
                        machineId});
        }

        /// <remarks/>
        public System.IAsyncResult BeginUnregisterMachine(string sessionId, System.Guid machineId, System.AsyncCallback callback, object asyncState) {
            // Starts the one-way removal asynchronously with the same argument order as the
            // blocking call.
            return this.BeginInvoke("UnregisterMachine", new object[] {
                        sessionId,
                        machineId}, callback, asyncState);
        }

        /// <remarks/>
        public void EndUnregisterMachine(System.IAsyncResult asyncResult) {
            // Completes the asynchronous removal and rethrows any transport error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnregisterMachineAsync(string sessionId, System.Guid machineId) {
            this.UnregisterMachineAsync(sessionId, machineId, null);
        }
        
        /// <remarks/>
        public void UnregisterMachineAsync(string sessionId, System.Guid machineId, object userState) {
            // Lazily creates the cached UnregisterMachine completion callback.
            if ((this.UnregisterMachineOperationCompleted == null)) {
                this.UnregisterMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterMachineOperationCompleted);
            }
            this.InvokeAsync("UnregisterMachine", new object[] {
                        sessionId,
                        machineId}, this.UnregisterMachineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the last one-way operation; like the others, it has no result to
        /// unpack.
        /// </summary>
        private void OnUnregisterMachineOperationCompleted(object arg) {
            if ((this.unregisterMachineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises plain AsyncCompletedEventArgs carrying only error, cancellation and the
                // caller's state.
                this.unregisterMachineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
