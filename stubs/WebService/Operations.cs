// Stand-in for the vendor's web service (tvguide.example): the operations. Each public method
// is named and typed like the Obtatia.Web.HTPCService method it answers; SoapDispatcher finds
// it by name. A SoapFaultException (or any other exception) becomes a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public partial class Operations
    {
        readonly Store _store;
        readonly WebServiceStub _stub;

        public Operations(Store store, WebServiceStub stub)
        {
            _store = store;
            _stub = stub;
        }

        // ---- users and sessions ----

        /// <summary>A new session id for a registered user with that password; "invalid login" otherwise.</summary>
        public string InitiateSessionWithLang(string username, string password, string lang)
        {
            lock (_store.Sync)
            {
                User u;
                if (username == null || !_store.Users.TryGetValue(username, out u) || u.Password != (password ?? ""))
                    throw new SoapFaultException("invalid login");
                Session s = new Session { Id = Guid.NewGuid().ToString("N"), User = u };
                _store.Sessions.Add(s.Id, s);
                return s.Id;
            }
        }

        /// <summary>Registers the user and answers "" ; a fault when the name is empty or taken.</summary>
        public string RegisterUser(string username, string password, string email)
        {
            if (string.IsNullOrEmpty(username))
                throw new SoapFaultException("username is empty");
            lock (_store.Sync)
            {
                if (_store.Users.ContainsKey(username))
                    throw new SoapFaultException("username already taken");
                _store.Users.Add(username, new User { Name = username, Password = password ?? "", Email = email });
                return "";
            }
        }

        public bool UserExists(string username)
        {
            lock (_store.Sync)
                return username != null && _store.Users.ContainsKey(username);
        }

        public bool LoginExists(string username, string password)
        {
            lock (_store.Sync)
            {
                User u;
                return username != null && _store.Users.TryGetValue(username, out u) && u.Password == (password ?? "");
            }
        }

        /// <summary>Kept per user; the fields are copied.</summary>
        public void SetUserInfo(string sessionId, UserInfo userInfo)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                u.InfoName = userInfo != null ? userInfo.name : null;
                u.InfoEmail = userInfo != null ? userInfo.email : null;
            }
        }

        /// <summary>What SetUserInfo stored; before that, the user name and the registration e-mail.</summary>
        public UserInfo GetUserInfo(string sessionId)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                if (u.InfoName == null && u.InfoEmail == null)
                    return new UserInfo { name = u.Name, email = u.Email };
                return new UserInfo { name = u.InfoName, email = u.InfoEmail };
            }
        }

        // ---- machines ----

        /// <summary>
        /// machineId: one Guid per user and machine name (the same name again gives the same id);
        /// tunerIds: one Guid per TunerData, in order, kept per machine for the same
        /// name/devicePath/type.
        /// </summary>
        public MachineRegistrationData RegisterMachine(string sessionId, string machineName, TunerData[] tunerDataList)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                if (string.IsNullOrEmpty(machineName))
                    throw new SoapFaultException("machine name is empty");
                Machine m;
                if (!u.Machines.TryGetValue(machineName, out m))
                {
                    m = new Machine { Id = Guid.NewGuid().ToString() };
                    u.Machines.Add(machineName, m);
                }
                List<string> ids = new List<string>();
                foreach (TunerData t in tunerDataList ?? new TunerData[0])
                {
                    string key = t == null ? "" : string.Format("{0}|{1}|{2}", t.name, t.devicePath, t.type);
                    string id;
                    if (!m.Tuners.TryGetValue(key, out id))
                    {
                        id = Guid.NewGuid().ToString();
                        m.Tuners.Add(key, id);
                    }
                    ids.Add(id);
                }
                return new MachineRegistrationData { machineId = m.Id, tunerIds = ids.ToArray() };
            }
        }

        // ---- application version ----

        /// <summary>The highest version of that application in the data file; null for an unknown name.</summary>
        public AppVersion GetAppVersion(string name, string version)
        {
            AppVersionEntry best = null;
            Version bestV = null;
            foreach (AppVersionEntry a in _store.AppVersions)
            {
                if (!string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase))
                    continue;
                Version v;
                if (!Version.TryParse(a.Version, out v))
                    continue;
                if (bestV == null || v > bestV)
                {
                    best = a;
                    bestV = v;
                }
            }
            if (best == null)
                return null;
            return new AppVersion
            {
                version = best.Version,
                url = (best.Url ?? "").Replace("{base}", _stub.BaseUrl),
                required = best.Required
            };
        }

        // ---- downloads ----

        /// <summary>The products queued for the session's user (empty array when none).</summary>
        public ProductDownload[] GetQueuedDownloads(string sessionId)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                return u.Queued.Where(id => _store.Products.ContainsKey(id))
                    .Select(id => new ProductDownload { Id = id, Name = _store.Products[id].Name })
                    .ToArray();
            }
        }

        /// <summary>
        /// A URL on the stand-in that serves the product's file, for a product the user may
        /// download (free, owned or queued for them); a fault otherwise. The key is not checked.
        /// </summary>
        public string GetProductMediaDownload(string sessionId, int productId, byte[] key)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                Product p = _store.ProductOf(productId);
                if (!Store.MayDownload(u, p))
                    throw new SoapFaultException(string.Format("product {0} is not available to this user", productId));
                return _stub.DownloadUrl(sessionId, productId);
            }
        }
    }
}
