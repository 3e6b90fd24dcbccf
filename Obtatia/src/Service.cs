/*
 * Hosts one service object over net.tcp and holds what its operations share: the settings, the
 * callback service, the web session id and a queue of service messages. The constructor runs the
 * database schema script, then creates the Downloader and starts the guide and the scheduler. Data
 * contexts and web service clients are created per use from the settings, and a client gets the
 * session id only when asked for it. IsOnline reports whether GoOnline obtained a session;
 * GoOnline also resets and refetches the per-user contacts and subscription and sends a pending
 * activity flag. Setting properties write through to the settings file at once.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Obtatia.Local;
using Obtatia.Web;

namespace Obtatia
{
    /// <summary>
    /// The back end's service: settings, database, the vendor's web service and the front end's
    /// operations (IService).
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public partial class Service : IService
    {
        /// <summary>
        /// Sent along with the installed version when asking for the most recent one.
        /// </summary>
        const string AppName = "Obtatia";

        Settings _settings;
        CallbackService _callbacks;
        /// <summary>
        /// Null when offline; GoOnline turns an empty answer into null.
        /// </summary>
        string _sessionId;
        /// <summary>
        /// Filled by PostServiceMessage under a lock on the queue itself.
        /// </summary>
        Queue<string> _messages = new Queue<string>();
        internal Downloader Downloader;

        public Service(Settings settings, CallbackService callbacks)
        {
            _settings = settings;
            _callbacks = callbacks;
            // The schema script runs before the Downloader is created and before the guide and
            // scheduler start.
            CreateSchema();
            Downloader = new Downloader(this);
            StartGuide();
            StartScheduler();
        }

        /// <summary>
        /// Hosts the service on net.tcp on localhost, at the port of the settings.
        /// </summary>
        public static ServiceHost CreateHost(Service svc)
        {
            // The host is given this instance, so the same object serves every client, as the
            // ServiceBehavior attribute declares.
            ServiceHost host = new ServiceHost(svc);
            // Exception details go into faults whether or not a debug behavior was already
            // present.
            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug != null)
                debug.IncludeExceptionDetailInFaults = true;
            else
                host.Description.Behaviors.Add(new ServiceDebugBehavior() { IncludeExceptionDetailInFaults = true });
            host.AddServiceEndpoint(typeof(IService), new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue },
                string.Format("net.tcp://localhost:{0}/obtatia/service", svc._settings.ServicePort));
            return host;
        }

        DbConnection CreateConnection()
        {
            // The provider is looked up by the invariant name in settings, and the connection is
            // returned unopened.
            DbConnection conn = DbProviderFactories.GetFactory(_settings.DbProvider).CreateConnection();
            conn.ConnectionString = _settings.Database;
            return conn;
        }

        public ObtatiaDB CreateDataContext(bool objectTracking)
        {
            // Pass false for read-only queries, as GetPodcastStat does; AddPodcastStat passes true
            // because it submits changes.
            return new ObtatiaDB(CreateConnection()) { ObjectTrackingEnabled = objectTracking };
        }

        void CreateSchema()
        {
            using (DbConnection conn = CreateConnection())
            using (DbCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                // The whole script runs as one command on every construction, against a database
                // that may already hold its tables.
                cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "schema.sql"));
                cmd.ExecuteNonQuery();
            }
        }

        public HTPCService CreateWebService(bool withSession)
        {
            HTPCService svc = new HTPCService();
            svc.Url = _settings.WebServiceUrl;
            // Without a session the client has no SessionId; that is the case for login,
            // registration and version checks.
            if (withSession)
                svc.SessionId = _sessionId;
            return svc;
        }

        public string ProductPictureUrl
        {
            get { return _settings.ProductPictureUrl; }
        }

        public bool IsOnline
        {
            get { return _sessionId != null; }
        }

        public void PostServiceMessage(string msg)
        {
            lock (_messages)
                _messages.Enqueue(msg);
        }

        public MachineReg Machine
        {
            get { return _settings.Machine; }
        }

        public string Username
        {
            get { return _settings.Machine.username; }
            set
            {
                // A different user drops the pending activity flag, which belonged to the previous
                // user; setting the same name keeps it.
                if (value != _settings.Machine.username)
                    _settings.ContactActivity = null;
                _settings.Machine.username = value;
                _settings.Save();
            }
        }

        public string Password
        {
            get { return _settings.Machine.password; }
            // Each setter here saves the settings file at once.
            set { _settings.Machine.password = value; _settings.Save(); }
        }

        public string Language
        {
            get { return _settings.Language; }
            set { _settings.Language = value; _settings.Save(); }
        }

        public string Region
        {
            get { return _settings.Region; }
            set { _settings.Region = value; _settings.Save(); }
        }

        public string RecordingPath
        {
            get { return _settings.Machine.recordingPath; }
            set { _settings.Machine.recordingPath = value; _settings.Save(); }
        }

        public string TimeshiftPath
        {
            get { return _settings.Machine.timeshiftPath; }
            set { _settings.Machine.timeshiftPath = value; _settings.Save(); }
        }

        public TimeSpan TimeshiftDuration
        {
            get { return _settings.Machine.timeshiftDur; }
            set { _settings.Machine.timeshiftDur = value; _settings.Save(); }
        }

        public string DownloadPath
        {
            get { return _settings.Machine.downloadPath; }
            set { _settings.Machine.downloadPath = value; _settings.Save(); }
        }

        public ParentalSettings Parental
        {
            get { return _settings.Parental; }
            set { _settings.Parental = value; _settings.Save(); }
        }

        public bool FacebookActivity
        {
            get { return _settings.FacebookActivity; }
            set { _settings.FacebookActivity = value; _settings.Save(); }
        }

        /// <summary>
        /// A version a.b.c.d packed into 16 bits each, a in the highest.
        /// </summary>
        static ulong PackVersion(Version v)
        {
            return ((ulong)(ushort)v.Major << 48) | ((ulong)(ushort)v.Minor << 32) |
                   ((ulong)(ushort)Math.Max(v.Build, 0) << 16) | (ushort)Math.Max(v.Revision, 0);
        }

        public ulong InstalledVersion
        {
            get { return PackVersion(typeof(Service).Assembly.GetName().Version); }
        }

        public Local.AppVersion MostRecentVersion
        {
            get
            {
                try
                {
                    using (HTPCService svc = CreateWebService(false))
                    {
                        // No session is needed. A version string that Version cannot parse throws,
                        // is logged and gives null.
                        Web.AppVersion v = svc.GetAppVersion(AppName, typeof(Service).Assembly.GetName().Version.ToString());
                        if (v != null)
                            return new Local.AppVersion() { version = PackVersion(new Version(v.version)), url = v.url, required = v.required };
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLine(ex);
                }
                // Null on failure or when the web service gives no answer.
                return null;
            }
        }

        public bool GoOnline()
        {
            string id = null;
            try
            {
                using (HTPCService svc = CreateWebService(false))
                    id = svc.InitiateSessionWithLang(Username, Password, Language);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            // A failed login or an empty id leaves the service offline.
            _sessionId = string.IsNullOrEmpty(id) ? null : id;
            // The user may be another: what was kept of the last one goes.
            lock (_contacts)
                _contacts = new List<Local.Contact>();
            // UpdateSubscription does nothing offline, so clearing here is what leaves an offline
            // start with no subscription.
            _subscription = null;
            UpdateContacts();
            UpdateSubscription();
            // A value set while offline is sent now; the setter clears it to null when the call
            // succeeds.
            if (IsOnline && _settings.ContactActivity != null)
                ContactActivity = _settings.ContactActivity.Value;
            return IsOnline;
        }

        public void RegisterUser(string username, string password, string email)
        {
            try
            {
                // Failures are only logged; the caller gets no result.
                using (HTPCService svc = CreateWebService(false))
                    svc.RegisterUser(username, password, email);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
        }

        public bool UserExists(string username)
        {
            try
            {
                // false also stands for offline or a failed call, not only for an unknown user.
                using (HTPCService svc = CreateWebService(false))
                    return svc.UserExists(username);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            return false;
        }

        public bool LoginExists(string username, string password)
        {
            try
            {
                using (HTPCService svc = CreateWebService(false))
                    return svc.LoginExists(username, password);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            return false;
        }

        public void RegisterMachine(string name, TunerDevice[] dev)
        {
            // Requires a session; offline the call does nothing.
            if (!IsOnline)
                return;
            dev = dev ?? new TunerDevice[0];
            try
            {
                using (HTPCService svc = CreateWebService(true))
                {
                    // Tuner types are sent as their integer values.
                    MachineRegistrationData r = svc.RegisterMachine(svc.SessionId, name, dev.Select(d => new TunerData()
                    {
                        name = d.name,
                        devicePath = d.devicePath,
                        type = (int)d.type
                    }).ToArray());

                    // The settings change only after the web service has answered.
                    _settings.Machine.name = name;
                    // Ids come back as strings and are parsed as GUIDs; a malformed one throws and
                    // is logged by the catch.
                    _settings.Machine.webId = new Guid(r.machineId);
                    _settings.Machine.published = true;
                    // A device registered before keeps its local id.
                    _settings.Tuners = dev.Select((d, i) => new TunerReg()
                    {
                        id = _settings.Tuners.Where(t => t.devicePath == d.devicePath).Select(t => t.id).FirstOrDefault(),
                        webId = new Guid(r.tunerIds[i]),
                        name = d.name,
                        devicePath = d.devicePath,
                        type = d.type
                    }).ToList();
                    // Each tunerIds[i] is paired with dev[i] by position. The old list is read
                    // inside the Select before ToList finishes, and the assignment then replaces
                    // it, so earlier tuners that are no longer present drop out. New devices got
                    // Guid.Empty from FirstOrDefault and receive a fresh id here.
                    foreach (TunerReg t in _settings.Tuners.Where(t => t.id == Guid.Empty))
                        t.id = Guid.NewGuid();
                    _settings.Save();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
        }

        public void SetUserInfo(Local.UserInfo info)
        {
            // Does nothing offline or for null info.
            if (!IsOnline || info == null)
                return;
            try
            {
                using (HTPCService svc = CreateWebService(true))
                    svc.SetUserInfo(svc.SessionId, new Web.UserInfo() { name = info.name, email = info.email });
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
        }

        public Local.UserInfo GetUserInfo()
        {
            // Null when offline, on failure, or when the web service returns no info.
            if (!IsOnline)
                return null;
            try
            {
                using (HTPCService svc = CreateWebService(true))
                {
                    Web.UserInfo info = svc.GetUserInfo(svc.SessionId);
                    if (info != null)
                        return new Local.UserInfo() { name = info.name, email = info.email };
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            return null;
        }

        public void DispatchUserInput(UserInputType type, int param)
        {
            // Handed to the callback service as a call to make on the front end's callbacks.
            _callbacks.Dispatch(cb => cb.DispatchUserInput(type, param));
        }
    }
}
