// Stand-in for the vendor's web service (tvguide.example): the media store. The catalogue's
// category tree and the media details of its products come from the data file; credit and its
// history are kept per user. Billing is a stand-in: a user has no credit until a test's own
// call (SetCredit) gives some.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Obtatia.Stubs.WebService
{
    public class Category
    {
        public int Id;
        /// <summary>0 = top level.</summary>
        public int ParentId;
        public string Name;
        /// <summary>What its media are ("music", "movie"); searches filter by it.</summary>
        public string Type;
        public int PictureId, Rating;
        /// <summary>Hungarian content: it and all below it.</summary>
        public bool Hun;
    }

    /// <summary>What the data file says of a product as store media.</summary>
    public class Media
    {
        public int CategoryId;
        public string Description;
        public int PictureId, TrackNumber, Duration, Width, Height, AspectRatioX, AspectRatioY;
        public bool HasSample;
    }

    public class CreditEntry
    {
        /// <summary>The product bought; null for credit given.</summary>
        public Product Product;
        /// <summary>The credit after the change, and the change.</summary>
        public int Value, Delta;
        public DateTime At;
    }

    public partial class Store
    {
        /// <summary>In the data file's order.</summary>
        public readonly List<Category> Categories = new List<Category>();
        /// <summary>By product id.</summary>
        public readonly Dictionary<int, Media> Media = new Dictionary<int, Media>();
        /// <summary>By user name; no entry = no credit.</summary>
        public readonly Dictionary<string, int> Credit = new Dictionary<string, int>(StringComparer.Ordinal);
        public readonly Dictionary<string, List<CreditEntry>> CreditHistory = new Dictionary<string, List<CreditEntry>>(StringComparer.Ordinal);

        void LoadStore(XElement root)
        {
            XElement categories = root.Element("categories");
            if (categories != null)
                foreach (XElement c in categories.Elements("category"))
                    Categories.Add(new Category
                    {
                        Id = (int)c.Attribute("id"),
                        ParentId = (int?)c.Attribute("parent") ?? 0,
                        Name = (string)c.Attribute("name"),
                        Type = (string)c.Attribute("type"),
                        PictureId = (int?)c.Attribute("picture") ?? 0,
                        Rating = (int?)c.Attribute("rating") ?? 0,
                        Hun = (bool?)c.Attribute("hun") ?? false
                    });

            XElement products = root.Element("products");
            if (products != null)
                foreach (XElement p in products.Elements("product").Where(p => p.Attribute("category") != null))
                    Media[(int)p.Attribute("id")] = new Media
                    {
                        CategoryId = (int)p.Attribute("category"),
                        Description = (string)p.Attribute("description"),
                        PictureId = (int?)p.Attribute("picture") ?? 0,
                        TrackNumber = (int?)p.Attribute("track") ?? 0,
                        Duration = (int?)p.Attribute("duration") ?? 0,
                        Width = (int?)p.Attribute("width") ?? 0,
                        Height = (int?)p.Attribute("height") ?? 0,
                        AspectRatioX = (int?)p.Attribute("aspectX") ?? 0,
                        AspectRatioY = (int?)p.Attribute("aspectY") ?? 0,
                        HasSample = (bool?)p.Attribute("sample") ?? false
                    };
        }

        public Category CategoryOf(int categoryId)
        {
            Category c = Categories.FirstOrDefault(x => x.Id == categoryId);
            if (c == null)
                throw new SoapFaultException(string.Format("unknown category {0}", categoryId));
            return c;
        }

        /// <summary>The category and those above it, the top level first.</summary>
        public List<Category> ChainOf(int categoryId)
        {
            List<Category> chain = new List<Category>();
            for (Category c = CategoryOf(categoryId); c != null; c = Categories.FirstOrDefault(x => x.Id == c.ParentId))
                chain.Insert(0, c);
            return chain;
        }

        /// <summary>The products of a category as media, by track number.</summary>
        public IEnumerable<Product> MediaIn(int categoryId)
        {
            return Media.Where(m => m.Value.CategoryId == categoryId).OrderBy(m => m.Value.TrackNumber).ThenBy(m => m.Key)
                .Select(m => Products[m.Key]);
        }

        public int CreditOf(User u)
        {
            int credit;
            return Credit.TryGetValue(u.Name, out credit) ? credit : 0;
        }

        /// <summary>Sets the user's credit and records the change in its history.</summary>
        public void ChangeCredit(User u, int value, Product bought)
        {
            List<CreditEntry> h;
            if (!CreditHistory.TryGetValue(u.Name, out h))
                CreditHistory.Add(u.Name, h = new List<CreditEntry>());
            h.Add(new CreditEntry { Product = bought, Value = value, Delta = value - CreditOf(u), At = DateTime.UtcNow });
            Credit[u.Name] = value;
        }

        /// <summary>Billing stand-in: a test's own call that gives a user credit.</summary>
        public void SetCredit(string username, int amount)
        {
            lock (Sync)
            {
                User u;
                if (username == null || !Users.TryGetValue(username, out u))
                    throw new ArgumentException(string.Format("unknown user '{0}'", username));
                ChangeCredit(u, amount, null);
            }
        }
    }
}
