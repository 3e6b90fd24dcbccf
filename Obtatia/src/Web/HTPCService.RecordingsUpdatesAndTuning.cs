#pragma warning disable 1591

namespace Obtatia.Web {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class HTPCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Binds ListMachines to the SOAP action urn:HTPC#HTPCServer#ListMachines in RPC style. The
        /// request and response wrapper elements use the given namespace, and the return attribute
        /// below names the result element return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#ListMachines", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Machine[] ListMachines(string sessionId) {
            // Invoke serializes the array slots against this method's parameters by position and
            // blocks until the response arrives. A SOAP fault surfaces here as an exception, so
            // the cast below is never reached on failure.
            object[] results = this.Invoke("ListMachines", new object[] {
                        sessionId});
            // In RPC responses the return value sits at index zero of the results array. A null
            // entry passes through the array cast as null, so callers may see null as well as an
            // empty array.
            return ((Machine[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListMachines(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Sends the same ListMachines request without blocking. asyncState comes back on the
            // returned IAsyncResult, and that IAsyncResult must later be handed to
            // EndListMachines.
            return this.BeginInvoke("ListMachines", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Machine[] EndListMachines(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any fault or transport
            // error. Errors from the Begin form therefore appear here, not in BeginListMachines.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-zero cast as the blocking form, applied only after the call has completed
            // without error.
            return ((Machine[])(results[0]));
        }
        
        /// <remarks/>
        public void ListMachinesAsync(string sessionId) {
            // Forwards a null userState, so the completion event reports null in UserState.
            this.ListMachinesAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void ListMachinesAsync(string sessionId, object userState) {
            // The callback delegate is created on first use and stored in a field. Later calls on
            // the same client reuse it instead of allocating a new delegate each time.
            if ((this.ListMachinesOperationCompleted == null)) {
                this.ListMachinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListMachinesOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback is posted back to it, for example a UI thread. userState identifies this
            // call for CancelAsync, and calls outstanding at the same time need distinct userState
            // values.
            this.InvokeAsync("ListMachines", new object[] {
                        sessionId}, this.ListMachinesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached through the stored SendOrPostCallback when the call finishes. arg is the
        /// InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OnListMachinesOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is discarded without notice, and that
            // includes any error.
            if ((this.ListMachinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed
                // ListMachinesCompletedEventArgs. Handlers should check Error and Cancelled before
                // reading the result.
                this.ListMachinesCompleted(this, new ListMachinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AddRecording gets an int back from the server. Its three arguments go out as RPC
        /// parameters in declared order, with the session id first.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#AddRecording", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int AddRecording(string sessionId, System.Guid machineId, int programId) {
            // The array order must match this method's parameter order. Swapping machineId and
            // programId would pair a Guid and an int with the wrong parameters.
            object[] results = this.Invoke("AddRecording", new object[] {
                        sessionId,
                        machineId,
                        programId});
            // The unboxing cast needs a boxed int at index zero. A null there throws
            // NullReferenceException rather than yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddRecording(string sessionId, System.Guid machineId, int programId, System.AsyncCallback callback, object asyncState) {
            // Sends the AddRecording request without blocking. Call EndAddRecording once with the
            // returned IAsyncResult to collect the int.
            return this.BeginInvoke("AddRecording", new object[] {
                        sessionId,
                        machineId,
                        programId}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddRecording(System.IAsyncResult asyncResult) {
            // Any failure of the call is rethrown here, before the int is unboxed.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddRecordingAsync(string sessionId, System.Guid machineId, int programId) {
            // Convenience overload that supplies a null userState.
            this.AddRecordingAsync(sessionId, machineId, programId, null);
        }
        
        /// <remarks/>
        public void AddRecordingAsync(string sessionId, System.Guid machineId, int programId, object userState) {
            // Lazily creates the callback field once per client instance, as the other Async
            // methods do.
            if ((this.AddRecordingOperationCompleted == null)) {
                this.AddRecordingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRecordingOperationCompleted);
            }
            // Arguments keep the same order as in the blocking AddRecording call.
            this.InvokeAsync("AddRecording", new object[] {
                        sessionId,
                        machineId,
                        programId}, this.AddRecordingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base-class completion to the addRecordingCompleted handler.
        /// </summary>
        private void OnAddRecordingOperationCompleted(object arg) {
            // When addRecordingCompleted has no handler, the returned int and any error are
            // dropped.
            if ((this.addRecordingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results so a handler can read the int. Error and Cancelled
                // are passed through unchanged.
                this.addRecordingCompleted(this, new AddRecordingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Marked OneWay, so the client sends the request and neither waits for nor reads a SOAP
        /// response. For that reason there is no ResponseNamespace and no return element, and
        /// server-side failures are not reported to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#UpdateRecording", RequestNamespace="http://obtatia.example/", OneWay=true)]
        public void UpdateRecording(string sessionId, int recordingId, string recordingState) {
            // The array returned by Invoke is ignored, because a one-way call produces no return
            // value.
            this.Invoke("UpdateRecording", new object[] {
                        sessionId,
                        recordingId,
                        recordingState});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateRecording(string sessionId, int recordingId, string recordingState, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke also works for one-way operations. Here, completion only means the
            // request went out.
            return this.BeginInvoke("UpdateRecording", new object[] {
                        sessionId,
                        recordingId,
                        recordingState}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateRecording(System.IAsyncResult asyncResult) {
            // EndInvoke is still needed to finish the call and surface transport errors, even
            // though there is no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateRecordingAsync(string sessionId, int recordingId, string recordingState) {
            // Supplies a null userState to the full overload.
            this.UpdateRecordingAsync(sessionId, recordingId, recordingState, null);
        }
        
        /// <remarks/>
        public void UpdateRecordingAsync(string sessionId, int recordingId, string recordingState, object userState) {
            // Creates the stored callback on the first asynchronous UpdateRecording.
            if ((this.UpdateRecordingOperationCompleted == null)) {
                this.UpdateRecordingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRecordingOperationCompleted);
            }
            // recordingState travels as a plain string parameter after recordingId.
            this.InvokeAsync("UpdateRecording", new object[] {
                        sessionId,
                        recordingId,
                        recordingState}, this.UpdateRecordingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for the one-way UpdateRecording call.
        /// </summary>
        private void OnUpdateRecordingOperationCompleted(object arg) {
            if ((this.updateRecordingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because a one-way call has no Results to
                // carry.
                this.updateRecordingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One-way like UpdateRecording. The recording is identified by recordingId, and nothing
        /// comes back to the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#DeleteRecording", RequestNamespace="http://obtatia.example/", OneWay=true)]
        public void DeleteRecording(string sessionId, int recordingId) {
            // Sends the session id and recording id, and ignores the result array.
            this.Invoke("DeleteRecording", new object[] {
                        sessionId,
                        recordingId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteRecording(string sessionId, int recordingId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send of DeleteRecording. Pair it with EndDeleteRecording.
            return this.BeginInvoke("DeleteRecording", new object[] {
                        sessionId,
                        recordingId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteRecording(System.IAsyncResult asyncResult) {
            // Completes the send and rethrows any transport error. There is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteRecordingAsync(string sessionId, int recordingId) {
            // Forwards a null userState.
            this.DeleteRecordingAsync(sessionId, recordingId, null);
        }
        
        /// <remarks/>
        public void DeleteRecordingAsync(string sessionId, int recordingId, object userState) {
            // Creates the shared callback the first time DeleteRecordingAsync runs on this client.
            if ((this.DeleteRecordingOperationCompleted == null)) {
                this.DeleteRecordingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRecordingOperationCompleted);
            }
            // Starts the send. Completion is posted to the synchronization context captured here.
            this.InvokeAsync("DeleteRecording", new object[] {
                        sessionId,
                        recordingId}, this.DeleteRecordingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for DeleteRecording.
        /// </summary>
        private void OnDeleteRecordingOperationCompleted(object arg) {
            if ((this.deleteRecordingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are reported, because nothing comes back.
                this.deleteRecordingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListRecordings returns Recording objects, and futureOnly is sent to the server as a
        /// boolean parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#ListRecordings", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Recording[] ListRecordings(string sessionId, bool futureOnly) {
            // The client does no filtering of its own; futureOnly is simply passed through after
            // the session id.
            object[] results = this.Invoke("ListRecordings", new object[] {
                        sessionId,
                        futureOnly});
            // The Recording[] cast keeps a null entry as null.
            return ((Recording[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListRecordings(string sessionId, bool futureOnly, System.AsyncCallback callback, object asyncState) {
            // Sends the ListRecordings request without blocking. The results are read through
            // EndListRecordings.
            return this.BeginInvoke("ListRecordings", new object[] {
                        sessionId,
                        futureOnly}, callback, asyncState);
        }
        
        /// <remarks/>
        public Recording[] EndListRecordings(System.IAsyncResult asyncResult) {
            // Waits for completion if needed, rethrows faults, then takes index zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((Recording[])(results[0]));
        }
        
        /// <remarks/>
        public void ListRecordingsAsync(string sessionId, bool futureOnly) {
            // Forwards a null userState.
            this.ListRecordingsAsync(sessionId, futureOnly, null);
        }
        
        /// <remarks/>
        public void ListRecordingsAsync(string sessionId, bool futureOnly, object userState) {
            // Creates the callback once per client.
            if ((this.ListRecordingsOperationCompleted == null)) {
                this.ListRecordingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListRecordingsOperationCompleted);
            }
            // Starts the event-based call with the same two parameters, in the same order.
            this.InvokeAsync("ListRecordings", new object[] {
                        sessionId,
                        futureOnly}, this.ListRecordingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge that feeds the listRecordingsCompleted handler.
        /// </summary>
        private void OnListRecordingsOperationCompleted(object arg) {
            if ((this.listRecordingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped so a handler can reach the Recording array after checking
                // Error.
                this.listRecordingsCompleted(this, new ListRecordingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike AddRecording, this operation takes no machine id. It takes only the session id
        /// and programId, and it also returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#AddRecordingByPortId", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int AddRecordingByPortId(string sessionId, int programId) {
            // Two arguments only. Their order must match the method's parameters.
            object[] results = this.Invoke("AddRecordingByPortId", new object[] {
                        sessionId,
                        programId});
            // Unboxes the int result, which throws if index zero is null.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddRecordingByPortId(string sessionId, int programId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send. Collect the int with EndAddRecordingByPortId.
            return this.BeginInvoke("AddRecordingByPortId", new object[] {
                        sessionId,
                        programId}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddRecordingByPortId(System.IAsyncResult asyncResult) {
            // Any error raised during the call is rethrown here before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddRecordingByPortIdAsync(string sessionId, int programId) {
            // Forwards a null userState.
            this.AddRecordingByPortIdAsync(sessionId, programId, null);
        }
        
        /// <remarks/>
        public void AddRecordingByPortIdAsync(string sessionId, int programId, object userState) {
            // Creates the stored callback on first use.
            if ((this.AddRecordingByPortIdOperationCompleted == null)) {
                this.AddRecordingByPortIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRecordingByPortIdOperationCompleted);
            }
            // Starts the event-based call with the session id and programId.
            this.InvokeAsync("AddRecordingByPortId", new object[] {
                        sessionId,
                        programId}, this.AddRecordingByPortIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for AddRecordingByPortId.
        /// </summary>
        private void OnAddRecordingByPortIdOperationCompleted(object arg) {
            if ((this.addRecordingByPortIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the handler can read the int.
                this.addRecordingByPortIdCompleted(this, new AddRecordingByPortIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One-way like DeleteRecording, but it sends a programId rather than a recordingId.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#DeleteRecordingByPortId", RequestNamespace="http://obtatia.example/", OneWay=true)]
        public void DeleteRecordingByPortId(string sessionId, int programId) {
            // Sends the request without reading any response.
            this.Invoke("DeleteRecordingByPortId", new object[] {
                        sessionId,
                        programId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteRecordingByPortId(string sessionId, int programId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send. Finish it with EndDeleteRecordingByPortId.
            return this.BeginInvoke("DeleteRecordingByPortId", new object[] {
                        sessionId,
                        programId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteRecordingByPortId(System.IAsyncResult asyncResult) {
            // Completes the send and surfaces transport errors.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteRecordingByPortIdAsync(string sessionId, int programId) {
            // Forwards a null userState.
            this.DeleteRecordingByPortIdAsync(sessionId, programId, null);
        }
        
        /// <remarks/>
        public void DeleteRecordingByPortIdAsync(string sessionId, int programId, object userState) {
            // Creates the callback once per client instance.
            if ((this.DeleteRecordingByPortIdOperationCompleted == null)) {
                this.DeleteRecordingByPortIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRecordingByPortIdOperationCompleted);
            }
            // Starts the one-way call. Completion only reflects the send.
            this.InvokeAsync("DeleteRecordingByPortId", new object[] {
                        sessionId,
                        programId}, this.DeleteRecordingByPortIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for DeleteRecordingByPortId.
        /// </summary>
        private void OnDeleteRecordingByPortIdOperationCompleted(object arg) {
            if ((this.deleteRecordingByPortIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since no result exists.
                this.deleteRecordingByPortIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same parameter list and return type as ListRecordings, but is sent under its own
        /// SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#ListRecordingsByPortId", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Recording[] ListRecordingsByPortId(string sessionId, bool futureOnly) {
            // futureOnly is forwarded as is, after the session id.
            object[] results = this.Invoke("ListRecordingsByPortId", new object[] {
                        sessionId,
                        futureOnly});
            // A null entry comes back as a null array.
            return ((Recording[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListRecordingsByPortId(string sessionId, bool futureOnly, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send. Collect the results with EndListRecordingsByPortId.
            return this.BeginInvoke("ListRecordingsByPortId", new object[] {
                        sessionId,
                        futureOnly}, callback, asyncState);
        }
        
        /// <remarks/>
        public Recording[] EndListRecordingsByPortId(System.IAsyncResult asyncResult) {
            // Rethrows faults, then casts index zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((Recording[])(results[0]));
        }
        
        /// <remarks/>
        public void ListRecordingsByPortIdAsync(string sessionId, bool futureOnly) {
            // Forwards a null userState.
            this.ListRecordingsByPortIdAsync(sessionId, futureOnly, null);
        }
        
        /// <remarks/>
        public void ListRecordingsByPortIdAsync(string sessionId, bool futureOnly, object userState) {
            // Creates the callback on first use.
            if ((this.ListRecordingsByPortIdOperationCompleted == null)) {
                this.ListRecordingsByPortIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListRecordingsByPortIdOperationCompleted);
            }
            // Starts the event-based call.
            this.InvokeAsync("ListRecordingsByPortId", new object[] {
                        sessionId,
                        futureOnly}, this.ListRecordingsByPortIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for ListRecordingsByPortId.
        /// </summary>
        private void OnListRecordingsByPortIdOperationCompleted(object arg) {
            if ((this.listRecordingsByPortIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped in the typed args for the handler.
                this.listRecordingsByPortIdCompleted(this, new ListRecordingsByPortIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetAppVersion and VersionCheck are the only operations here without a session id. This
        /// one sends an application name and a version string and returns an AppVersion.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetAppVersion", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public AppVersion GetAppVersion(string name, string version) {
            // name goes first and version second. Swapping them would send each value under the
            // other parameter.
            object[] results = this.Invoke("GetAppVersion", new object[] {
                        name,
                        version});
            // The AppVersion cast keeps a null entry as null.
            return ((AppVersion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAppVersion(string name, string version, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send. Collect the AppVersion with EndGetAppVersion.
            return this.BeginInvoke("GetAppVersion", new object[] {
                        name,
                        version}, callback, asyncState);
        }
        
        /// <remarks/>
        public AppVersion EndGetAppVersion(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((AppVersion)(results[0]));
        }
        
        /// <remarks/>
        public void GetAppVersionAsync(string name, string version) {
            // Forwards a null userState.
            this.GetAppVersionAsync(name, version, null);
        }
        
        /// <remarks/>
        public void GetAppVersionAsync(string name, string version, object userState) {
            // Creates the callback on first use.
            if ((this.GetAppVersionOperationCompleted == null)) {
                this.GetAppVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppVersionOperationCompleted);
            }
            // Starts the event-based call with name and version.
            this.InvokeAsync("GetAppVersion", new object[] {
                        name,
                        version}, this.GetAppVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for GetAppVersion.
        /// </summary>
        private void OnGetAppVersionOperationCompleted(object arg) {
            if ((this.getAppVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the handler can read the AppVersion.
                this.getAppVersionCompleted(this, new GetAppVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters and returns a string from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#VersionCheck", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string VersionCheck() {
            // An empty array, rather than null, is passed because the method declares no
            // parameters to match.
            object[] results = this.Invoke("VersionCheck", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVersionCheck(System.AsyncCallback callback, object asyncState) {
            // Also passes an empty argument array.
            return this.BeginInvoke("VersionCheck", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndVersionCheck(System.IAsyncResult asyncResult) {
            // Rethrows any fault, then casts index zero to string, which may be null.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VersionCheckAsync() {
            // Forwards a null userState.
            this.VersionCheckAsync(null);
        }
        
        /// <remarks/>
        public void VersionCheckAsync(object userState) {
            // Creates the callback on first use.
            if ((this.VersionCheckOperationCompleted == null)) {
                this.VersionCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVersionCheckOperationCompleted);
            }
            // Starts the event-based call with no arguments.
            this.InvokeAsync("VersionCheck", new object[0], this.VersionCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for VersionCheck.
        /// </summary>
        private void OnVersionCheckOperationCompleted(object arg) {
            if ((this.versionCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped so the handler can read the string.
                this.versionCheckCompleted(this, new VersionCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A remote operation named BeginUpdate that returns a DateTime. Because its name already
        /// starts with Begin, its asynchronous pair is called BeginBeginUpdate and EndBeginUpdate.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#BeginUpdate", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public System.DateTime BeginUpdate(string sessionId) {
            // Sends only the session id.
            object[] results = this.Invoke("BeginUpdate", new object[] {
                        sessionId});
            // Unboxes the DateTime, which throws if index zero is null.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBeginUpdate(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Starts the remote BeginUpdate operation without blocking. It does no update work on
            // the client side.
            return this.BeginInvoke("BeginUpdate", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndBeginUpdate(System.IAsyncResult asyncResult) {
            // Rethrows any fault, then unboxes the DateTime.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void BeginUpdateAsync(string sessionId) {
            // Forwards a null userState.
            this.BeginUpdateAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void BeginUpdateAsync(string sessionId, object userState) {
            // Creates the callback on first use.
            if ((this.BeginUpdateOperationCompleted == null)) {
                this.BeginUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBeginUpdateOperationCompleted);
            }
            // Starts the event-based BeginUpdate call.
            this.InvokeAsync("BeginUpdate", new object[] {
                        sessionId}, this.BeginUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for BeginUpdate.
        /// </summary>
        private void OnBeginUpdateOperationCompleted(object arg) {
            if ((this.beginUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the handler can read the DateTime.
                this.beginUpdateCompleted(this, new BeginUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way remote operation named EndUpdate, so its asynchronous pair is BeginEndUpdate
        /// and EndEndUpdate. Like the other one-way calls, it reports no server-side outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#EndUpdate", RequestNamespace="http://obtatia.example/", OneWay=true)]
        public void EndUpdate(string sessionId) {
            // Sends the session id and ignores the result array.
            this.Invoke("EndUpdate", new object[] {
                        sessionId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEndUpdate(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send of EndUpdate.
            return this.BeginInvoke("EndUpdate", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEndUpdate(System.IAsyncResult asyncResult) {
            // Completes the EndUpdate send and rethrows transport errors.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EndUpdateAsync(string sessionId) {
            // Forwards a null userState.
            this.EndUpdateAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void EndUpdateAsync(string sessionId, object userState) {
            // Creates the callback on first use.
            if ((this.EndUpdateOperationCompleted == null)) {
                this.EndUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEndUpdateOperationCompleted);
            }
            // Starts the one-way call.
            this.InvokeAsync("EndUpdate", new object[] {
                        sessionId}, this.EndUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for EndUpdate.
        /// </summary>
        private void OnEndUpdateOperationCompleted(object arg) {
            if ((this.endUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since nothing is returned.
                this.endUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetHeadend sends a session id and a DateTime timestamp and returns a Headend.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetHeadend", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Headend GetHeadend(string sessionId, System.DateTime timestamp) {
            // The DateTime is written in XML dateTime form, so the Kind of timestamp affects the
            // time-zone part of the value the server receives.
            object[] results = this.Invoke("GetHeadend", new object[] {
                        sessionId,
                        timestamp});
            // The Headend cast keeps a null entry as null.
            return ((Headend)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetHeadend(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send. Collect the Headend with EndGetHeadend.
            return this.BeginInvoke("GetHeadend", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public Headend EndGetHeadend(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((Headend)(results[0]));
        }
        
        /// <remarks/>
        public void GetHeadendAsync(string sessionId, System.DateTime timestamp) {
            // Forwards a null userState.
            this.GetHeadendAsync(sessionId, timestamp, null);
        }
        
        /// <remarks/>
        public void GetHeadendAsync(string sessionId, System.DateTime timestamp, object userState) {
            // Creates the callback on first use.
            if ((this.GetHeadendOperationCompleted == null)) {
                this.GetHeadendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHeadendOperationCompleted);
            }
            // Starts the event-based call with sessionId and timestamp.
            this.InvokeAsync("GetHeadend", new object[] {
                        sessionId,
                        timestamp}, this.GetHeadendOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for GetHeadend.
        /// </summary>
        private void OnGetHeadendOperationCompleted(object arg) {
            if ((this.getHeadendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the handler can read the Headend.
                this.getHeadendCompleted(this, new GetHeadendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of TuneRequestPackage for the given session id and timestamp.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetTuneRequestPackages", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public TuneRequestPackage[] GetTuneRequestPackages(string sessionId, System.DateTime timestamp) {
            // Argument order is sessionId, then timestamp.
            object[] results = this.Invoke("GetTuneRequestPackages", new object[] {
                        sessionId,
                        timestamp});
            // A null entry comes back as a null array.
            return ((TuneRequestPackage[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTuneRequestPackages(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send. Pair it with EndGetTuneRequestPackages.
            return this.BeginInvoke("GetTuneRequestPackages", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public TuneRequestPackage[] EndGetTuneRequestPackages(System.IAsyncResult asyncResult) {
            // Rethrows any fault, then casts index zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((TuneRequestPackage[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTuneRequestPackagesAsync(string sessionId, System.DateTime timestamp) {
            // Forwards a null userState.
            this.GetTuneRequestPackagesAsync(sessionId, timestamp, null);
        }
        
        /// <remarks/>
        public void GetTuneRequestPackagesAsync(string sessionId, System.DateTime timestamp, object userState) {
            // Creates the callback on first use.
            if ((this.GetTuneRequestPackagesOperationCompleted == null)) {
                this.GetTuneRequestPackagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTuneRequestPackagesOperationCompleted);
            }
            // Starts the event-based call.
            this.InvokeAsync("GetTuneRequestPackages", new object[] {
                        sessionId,
                        timestamp}, this.GetTuneRequestPackagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for GetTuneRequestPackages.
        /// </summary>
        private void OnGetTuneRequestPackagesOperationCompleted(object arg) {
            if ((this.getTuneRequestPackagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped in the typed args for the handler.
                this.getTuneRequestPackagesCompleted(this, new GetTuneRequestPackagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as GetTuneRequestPackages, with a region string added as a second parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetTuneRequestPackagesForRegion", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public TuneRequestPackage[] GetTuneRequestPackagesForRegion(string sessionId, string region, System.DateTime timestamp) {
            // region sits between sessionId and timestamp, and the array has to keep that order to
            // match the parameters.
            object[] results = this.Invoke("GetTuneRequestPackagesForRegion", new object[] {
                        sessionId,
                        region,
                        timestamp});
            // A null entry comes back as a null array.
            return ((TuneRequestPackage[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTuneRequestPackagesForRegion(string sessionId, string region, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send with the same three arguments.
            return this.BeginInvoke("GetTuneRequestPackagesForRegion", new object[] {
                        sessionId,
                        region,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public TuneRequestPackage[] EndGetTuneRequestPackagesForRegion(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((TuneRequestPackage[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTuneRequestPackagesForRegionAsync(string sessionId, string region, System.DateTime timestamp) {
            // Forwards a null userState.
            this.GetTuneRequestPackagesForRegionAsync(sessionId, region, timestamp, null);
        }
        
        /// <remarks/>
        public void GetTuneRequestPackagesForRegionAsync(string sessionId, string region, System.DateTime timestamp, object userState) {
            // Creates the callback on first use.
            if ((this.GetTuneRequestPackagesForRegionOperationCompleted == null)) {
                this.GetTuneRequestPackagesForRegionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTuneRequestPackagesForRegionOperationCompleted);
            }
            // Starts the event-based call with all three arguments in parameter order.
            this.InvokeAsync("GetTuneRequestPackagesForRegion", new object[] {
                        sessionId,
                        region,
                        timestamp}, this.GetTuneRequestPackagesForRegionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for GetTuneRequestPackagesForRegion.
        /// </summary>
        private void OnGetTuneRequestPackagesForRegionOperationCompleted(object arg) {
            if ((this.getTuneRequestPackagesForRegionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the handler can read the package array.
                this.getTuneRequestPackagesForRegionCompleted(this, new GetTuneRequestPackagesForRegionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns Channel objects for a session id and timestamp, sent under the GetChannels
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:HTPC#HTPCServer#GetChannels", RequestNamespace="http://obtatia.example/", ResponseNamespace="http://obtatia.example/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Channel[] GetChannels(string sessionId, System.DateTime timestamp) {
            // Argument order is sessionId, then timestamp.
            object[] results = this.Invoke("GetChannels", new object[] {
                        sessionId,
                        timestamp});
            // A null entry comes back as a null array.
            return ((Channel[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetChannels(string sessionId, System.DateTime timestamp, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send. Collect the channels with EndGetChannels.
            return this.BeginInvoke("GetChannels", new object[] {
                        sessionId,
                        timestamp}, callback, asyncState);
        }
        
        /// <remarks/>
        public Channel[] EndGetChannels(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            // Casts index zero to Channel[].
            return ((Channel[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChannelsAsync(string sessionId, System.DateTime timestamp) {
            // Forwards a null userState to the overload that takes userState, and that overload
            // starts the call.
            this.GetChannelsAsync(sessionId, timestamp, null);
        }
    }
}

#pragma warning restore 1591
