// Stand-in for the vendor's web service (tvguide.example): the media store's operations, from
// the catalogue of the data file (categories, the products as media) and the user's purchases
// and credit. Billing is a stand-in: BuyProduct spends credit only a test's own call gave.
using System;
using System.Collections.Generic;
using System.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public partial class Operations
    {
        ProductCategory CategoryOf(Category c)
        {
            return new ProductCategory
            {
                id = c.Id,
                parentId = c.ParentId,
                name = c.Name,
                productPictureId = c.PictureId,
                rating = c.Rating,
                type = c.Type,
                children = _store.Categories.Count(x => x.ParentId == c.Id)
            };
        }

        ProductMedia MediaOf(Product p, User u)
        {
            Media m;
            if (!_store.Media.TryGetValue(p.Id, out m))
                m = new Media();
            return new ProductMedia
            {
                id = p.Id,
                price = (int)p.Price,
                productPictureId = m.PictureId,
                title = p.Name,
                description = m.Description,
                trackNumber = m.TrackNumber,
                size = (int)p.Size,
                width = m.Width,
                height = m.Height,
                aspectRatioX = m.AspectRatioX,
                aspectRatioY = m.AspectRatioY,
                duration = m.Duration,
                hasSample = m.HasSample,
                alreadyBought = u.Owned.Contains(p.Id)
            };
        }

        /// <summary>
        /// The media of that type (any when empty) whose title or category names hold the text
        /// (case-insensitive), only Hungarian content when hun; each with its category chain.
        /// </summary>
        IEnumerable<KeyValuePair<Product, List<Category>>> Search(string type, string str, bool hun)
        {
            return _store.Media.Keys.OrderBy(id => id).Select(id => new KeyValuePair<Product, List<Category>>(_store.Products[id], _store.ChainOf(_store.Media[id].CategoryId)))
                .Where(r => string.IsNullOrEmpty(type) || r.Value.Last().Type == type)
                .Where(r => !hun || r.Value.Any(c => c.Hun))
                .Where(r => r.Value.Select(c => c.Name).Concat(new[] { r.Key.Name })
                    .Any(n => n.IndexOf(str ?? "", StringComparison.OrdinalIgnoreCase) >= 0));
        }

        /// <summary>The number of categories under that one (0 = the top level).</summary>
        public int GetProductCategoryCount(string sessionId, int productCategoryId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Categories.Count(c => c.ParentId == productCategoryId);
            }
        }

        public ProductCategory[] GetProductCategory(string sessionId, int productCategoryId, int start, int limit)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.Categories.Where(c => c.ParentId == productCategoryId).Skip(start).Take(limit).Select(CategoryOf).ToArray();
            }
        }

        public ProductCategory GetProductCategoryById(string sessionId, int productCategoryId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return CategoryOf(_store.CategoryOf(productCategoryId));
            }
        }

        /// <summary>The chain's levels are category, genre, artist and album; the media is the track.</summary>
        public ProductMediaSearchResult[] SearchProductMedia(string sessionId, string type, string str, bool hun)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return Search(type, str, hun).Select(r =>
                {
                    Category[] c = r.Value.Concat(Enumerable.Repeat(new Category(), 4)).ToArray();
                    return new ProductMediaSearchResult
                    {
                        categoryId = c[0].Id,
                        categoryName = c[0].Name,
                        genreId = c[1].Id,
                        genreName = c[1].Name,
                        artistId = c[2].Id,
                        artistName = c[2].Name,
                        albumId = c[3].Id,
                        albumName = c[3].Name,
                        trackId = r.Key.Id,
                        trackName = r.Key.Name
                    };
                }).ToArray();
            }
        }

        /// <summary>flags: 1 = Hungarian content only.</summary>
        public ProductMediaSearchResultPath[] SearchProductMedia2(string sessionId, string type, string str, int flags)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                return Search(type, str, (flags & 1) != 0).Select(r => new ProductMediaSearchResultPath
                {
                    category = r.Value.Select(CategoryOf).ToArray(),
                    item = MediaOf(r.Key, u)
                }).ToArray();
            }
        }

        public int GetProductMediaCount(string sessionId, int productCategoryId)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.MediaIn(productCategoryId).Count();
            }
        }

        public ProductMedia[] GetProductMedia(string sessionId, int productCategoryId, int start, int limit)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                return _store.MediaIn(productCategoryId).Skip(start).Take(limit).Select(p => MediaOf(p, u)).ToArray();
            }
        }

        public int GetCredit(string sessionId)
        {
            lock (_store.Sync)
                return _store.CreditOf(_store.UserOf(sessionId));
        }

        /// <summary>The user's credit changes, oldest first; with a type, only purchases of media of that type.</summary>
        public CreditHistory[] GetCreditHistory(string sessionId, string type)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                List<CreditEntry> h;
                if (!_store.CreditHistory.TryGetValue(u.Name, out h))
                    return new CreditHistory[0];
                return h.Where(e => string.IsNullOrEmpty(type) || e.Product != null && _store.Media.ContainsKey(e.Product.Id) &&
                        _store.CategoryOf(_store.Media[e.Product.Id].CategoryId).Type == type)
                    .Select(e => new CreditHistory
                    {
                        product = e.Product != null ? MediaOf(e.Product, u) : null,
                        value = e.Value,
                        delta = e.Delta,
                        at = e.At
                    }).ToArray();
            }
        }

        /// <summary>Spends the product's price from the user's credit and grants it; false when the credit is short.</summary>
        public bool BuyProduct(string sessionId, int productId)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                Product p = _store.ProductOf(productId);
                int credit = _store.CreditOf(u);
                if (credit < p.Price)
                    return false;
                _store.ChangeCredit(u, credit - (int)p.Price, p);
                u.Owned.Add(p.Id);
                return true;
            }
        }
    }
}
