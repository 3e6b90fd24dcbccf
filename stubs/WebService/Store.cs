// Stand-in for the vendor's web service (tvguide.example): the in-memory store, seeded from the
// data file (app versions, product catalogue) and filled by the requests (users, sessions,
// machines, queued downloads).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Obtatia.Stubs.WebService
{
    public class AppVersionEntry
    {
        public string Name;
        public string Version;
        public string Url;
        public bool Required;
    }

    public class Product
    {
        public int Id;
        public string Name;
        /// <summary>0 = free.</summary>
        public decimal Price;
        public long Size;
        /// <summary>Folder names, then the file name.</summary>
        public string[] Path;

        public bool IsFree { get { return Price == 0; } }
    }

    public class Machine
    {
        public string Id;
        /// <summary>Tuner ids by "name|devicePath|type", so a tuner registered again keeps its id.</summary>
        public Dictionary<string, string> Tuners = new Dictionary<string, string>(StringComparer.Ordinal);
    }

    public class User
    {
        public string Name;
        public string Password;
        public string Email;
        /// <summary>What SetUserInfo stored; null until then (GetUserInfo answers name/email).</summary>
        public string InfoName, InfoEmail;
        public Dictionary<string, Machine> Machines = new Dictionary<string, Machine>(StringComparer.Ordinal);
        /// <summary>Product ids queued for download, in queuing order.</summary>
        public List<int> Queued = new List<int>();
        /// <summary>Products bought. Billing is a stand-in: only a test's own call adds to it.</summary>
        public HashSet<int> Owned = new HashSet<int>();
    }

    public class Session
    {
        public string Id;
        public User User;
    }

    public partial class Store
    {
        public readonly object Sync = new object();
        public readonly List<AppVersionEntry> AppVersions = new List<AppVersionEntry>();
        public readonly Dictionary<int, Product> Products = new Dictionary<int, Product>();
        /// <summary>Users by name (names compare case-sensitively).</summary>
        public readonly Dictionary<string, User> Users = new Dictionary<string, User>(StringComparer.Ordinal);
        public readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>(StringComparer.Ordinal);

        public static Store Load(string dataFile)
        {
            return Load(XDocument.Load(dataFile));
        }

        public static Store Load(XDocument doc)
        {
            Store s = new Store();
            XElement root = doc.Root;

            XElement apps = root.Element("appVersions");
            if (apps != null)
                foreach (XElement a in apps.Elements("app"))
                    s.AppVersions.Add(new AppVersionEntry
                    {
                        Name = (string)a.Attribute("name"),
                        Version = (string)a.Attribute("version"),
                        Url = (string)a.Attribute("url"),
                        Required = (bool?)a.Attribute("required") ?? false
                    });

            XElement products = root.Element("products");
            if (products != null)
                foreach (XElement p in products.Elements("product"))
                {
                    Product pr = new Product
                    {
                        Id = (int)p.Attribute("id"),
                        Name = (string)p.Attribute("name"),
                        Price = decimal.Parse((string)p.Attribute("price") ?? "0", CultureInfo.InvariantCulture),
                        Size = (long)p.Attribute("size"),
                        Path = p.Elements("path").Select(e => e.Value).ToArray()
                    };
                    if (pr.Path.Length == 0)
                        pr.Path = new[] { pr.Name };
                    s.Products[pr.Id] = pr;
                }
            s.LoadStore(root);
            s.LoadTuneRequestPackages(root);
            s.LoadGuide(root.Element("guide"));
            s.LoadWebFeatures(root.Element("webFeatures"));
            s.LoadRecordings(root.Element("recordings"));
            return s;
        }

        /// <summary>The user of a session issued by InitiateSessionWithLang; a fault otherwise.</summary>
        public User UserOf(string sessionId)
        {
            Session s;
            if (sessionId == null || !Sessions.TryGetValue(sessionId, out s))
                throw new SoapFaultException("invalid session");
            return s.User;
        }

        public Product ProductOf(int productId)
        {
            Product p;
            if (!Products.TryGetValue(productId, out p))
                throw new SoapFaultException(string.Format("unknown product {0}", productId));
            return p;
        }

        /// <summary>Free products and the ones the user owns may be queued.</summary>
        public static bool MayQueue(User u, Product p)
        {
            return p.IsFree || u.Owned.Contains(p.Id);
        }

        /// <summary>Free products, owned ones and the ones queued for the user may be downloaded.</summary>
        public static bool MayDownload(User u, Product p)
        {
            return p.IsFree || u.Owned.Contains(p.Id) || u.Queued.Contains(p.Id);
        }

        /// <summary>
        /// The bytes of a product's generated file: byte i depends only on the product id and i,
        /// so any range can be produced (and checked) on its own.
        /// </summary>
        public static byte ContentByte(int productId, long position)
        {
            unchecked
            {
                uint x = (uint)productId * 2654435761u ^ (uint)(position >> 8) * 40503u;
                return (byte)(x + (uint)position * 31u + (uint)(position >> 16));
            }
        }

        public static void FillContent(int productId, long position, byte[] buffer, int count)
        {
            for (int i = 0; i < count; i++)
                buffer[i] = ContentByte(productId, position + i);
        }
    }
}
