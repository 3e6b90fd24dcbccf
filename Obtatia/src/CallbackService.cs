namespace Obtatia
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;

    using Obtatia.Local;

    /// <summary>
    /// A service that keeps track of registered clients and sends callbacks to them.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CallbackService : ICallbackService
    {
        /// <summary>
        /// Invokes a callback object's methods without a direct reference to the callback objects.
        /// </summary>
        public delegate void DispatchDelegate(ICallback cb);

        /// <summary>
        /// A list of still-connected callback clients.
        /// </summary>
        private Dictionary<long, ICallback> _clients;

        /// <summary>
        /// Initializes a new instance of the <see cref="CallbackService"/> class.
        /// </summary>
        public CallbackService()
        {
            this._clients = new Dictionary<long, ICallback>();
        }

        /// <summary>
        /// Creates the service and configures it to use net.pipe.
        /// </summary>
        /// <returns>The service host.</returns>
        public static ServiceHost Create()
        {
            // The host is given this one instance, which WCF only accepts because the class is
            // marked InstanceContextMode.Single; every client call shares it and its dictionary.
            var svc = new CallbackService();

            // Create ServiceHost.
            ServiceHost host = new ServiceHost(svc, new Uri("http://" + Environment.MachineName + ":24936/"));

            // Include exception details in faults.
            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();

            // A behavior collection holds at most one entry per type, so an existing debug
            // behavior is changed rather than a second one added.
            if (debug != null)
            {
                debug.IncludeExceptionDetailInFaults = true;
            }
            else
            {
                debug = new ServiceDebugBehavior() { IncludeExceptionDetailInFaults = true };
                host.Description.Behaviors.Add(debug);
            }

            var binding = new NetNamedPipeBinding();
            host.AddServiceEndpoint(typeof(ICallbackService), binding, "net.pipe://localhost/obtatia/service/callback");

            return host;
        }

        /// <summary>
        /// Dispatches the delegate to all connected callback clients.
        /// </summary>
        /// <param name="d">The delegate.</param>
        public void Dispatch(DispatchDelegate d)
        {
            // Failed keys are gathered and removed after the loop, since removing entries while
            // enumerating the dictionary throws.
            var dead = new List<long>();
            
            // Register and Unregister take the same lock, so they wait while callbacks run.
            lock (this._clients)
            {
                foreach (KeyValuePair<long, ICallback> pair in this._clients)
                {
                    try
                    {
                        d(pair.Value);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLine(ex);
                        // Any exception from the delegate drops that client, not only a broken
                        // channel.
                        dead.Add(pair.Key);
                    }
                }

                foreach (long key in dead)
                {
                    this._clients.Remove(key);
                }
            }
        }

        /// <summary>
        /// Registers this instance.
        /// </summary>
        /// <param name="id">the device identifier.</param>
        public void Register(long id)
        {
            try
            {
                lock (this._clients)
                {
                    // The indexer replaces an earlier channel for the same id, so only the latest
                    // registration is kept.
                    this._clients[id] = OperationContext.Current.GetCallbackChannel<ICallback>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
        }

        /// <summary>
        /// Unregisters this instance.
        /// </summary>
        /// <param name="id">the device identifier.</param>
        public void Unregister(long id)
        {
            try
            {
                lock (this._clients)
                {
                    // An unknown id is ignored; Remove does not throw.
                    this._clients.Remove(id);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
        }
    }
}
