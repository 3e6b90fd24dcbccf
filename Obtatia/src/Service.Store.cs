/*
 * Exposes the store's web operations by passing each one to CallWebFeature and turning the Web
 * types it returns into the matching Local types; a null array from the web is read as an empty
 * one. Downloads are split between two places: queueing and removal go to the Downloader, while
 * the status list is read from the ProductDownload table. Service messages are taken from the
 * _messages queue one at a time.
 */
using System;
using System.Linq;
using Obtatia.Local;
using Obtatia.Web;

namespace Obtatia
{
    /// <summary>
    /// Store and downloads: the store's web operations, the Downloader's
    /// queue and the service messages.
    /// </summary>
    public partial class Service
    {
        /// <summary>
        /// Last id handed out by PopServiceMessage. It only changes under the lock on _messages, so
        /// ids start at 1 and rise by one for each message actually returned.
        /// </summary>
        int _messageId;

        /// <summary>
        /// Field-for-field mapping from the web category to the local one. The Select(ToLocal)
        /// calls below pick this overload or the ProductMedia one by their element type.
        /// </summary>
        static Local.ProductCategory ToLocal(Web.ProductCategory c)
        {
            return new Local.ProductCategory()
            {
                id = c.id,
                parentId = c.parentId,
                name = c.name,
                productPictureId = c.productPictureId,
                rating = c.rating,
                type = c.type,
                children = c.children
            };
        }

        static Local.ProductMedia ToLocal(Web.ProductMedia m)
        {
            return new Local.ProductMedia()
            {
                id = m.id,
                price = m.price,
                productPictureId = m.productPictureId,
                title = m.title,
                description = m.description,
                trackNumber = m.trackNumber,
                size = m.size,
                width = m.width,
                height = m.height,
                aspectRatioX = m.aspectRatioX,
                aspectRatioY = m.aspectRatioY,
                duration = m.duration,
                hasSample = m.hasSample,
                alreadyBought = m.alreadyBought
            };
        }

        public int GetProductCategoryCount(int productCategoryId)
        {
            // CallWebFeature gets two arguments: the web call as a lambda that reads the session
            // id from the service object, and a value of the result type (here 0). Every store
            // method below follows this pattern.
            return CallWebFeature(svc => svc.GetProductCategoryCount(svc.SessionId, productCategoryId), 0);
        }

        public Local.ProductCategory[] GetProductCategory(int productCategoryId, int start, int limit)
        {
            // A null array from the web becomes an empty one before mapping, so Select never runs
            // on null.
            return CallWebFeature(svc => (svc.GetProductCategory(svc.SessionId, productCategoryId, start, limit) ?? new Web.ProductCategory[0])
                .Select(ToLocal).ToArray(), new Local.ProductCategory[0]);
        }

        public Local.ProductCategory GetProductCategoryById(int productCategoryId)
        {
            // Unlike the list methods, the single category goes straight to ToLocal, and null is
            // the second argument.
            return CallWebFeature(svc => ToLocal(svc.GetProductCategoryById(svc.SessionId, productCategoryId)), null);
        }

        public Local.ProductMediaSearchResult[] SearchProductMedia(string type, string query, bool hun)
        {
            return CallWebFeature(svc => (svc.SearchProductMedia(svc.SessionId, type, query, hun) ?? new Web.ProductMediaSearchResult[0])
                .Select(r => new Local.ProductMediaSearchResult()
                {
                    categoryId = r.categoryId,
                    categoryName = r.categoryName,
                    genreId = r.genreId,
                    genreName = r.genreName,
                    artistId = r.artistId,
                    artistName = r.artistName,
                    albumId = r.albumId,
                    albumName = r.albumName,
                    trackId = r.trackId,
                    trackName = r.trackName
                }).ToArray(), new Local.ProductMediaSearchResult[0]);
        }

        public Local.ProductMediaSearchResultPath[] SearchProductMedia2(string type, string query, int flags)
        {
            // Each path becomes its chain of categories (id and name only) plus the item at its
            // end, with the item's title stored as its name. A null chain gives an empty list.
            return CallWebFeature(svc => (svc.SearchProductMedia2(svc.SessionId, type, query, flags) ?? new Web.ProductMediaSearchResultPath[0])
                .Select(r => new Local.ProductMediaSearchResultPath()
                {
                    category = (r.category ?? new Web.ProductCategory[0])
                        .Select(c => new ProductMediaSearchResultItem() { id = c.id, name = c.name }).ToList(),
                    item = new ProductMediaSearchResultItem() { id = r.item.id, name = r.item.title }
                }).ToArray(), new Local.ProductMediaSearchResultPath[0]);
        }

        public int GetProductMediaCount(int productCategoryId)
        {
            return CallWebFeature(svc => svc.GetProductMediaCount(svc.SessionId, productCategoryId), 0);
        }

        public Local.ProductMedia[] GetProductMedia(int productCategoryId, int start, int limit)
        {
            return CallWebFeature(svc => (svc.GetProductMedia(svc.SessionId, productCategoryId, start, limit) ?? new Web.ProductMedia[0])
                .Select(ToLocal).ToArray(), new Local.ProductMedia[0]);
        }

        public Local.CreditHistory[] GetCreditHistory(string type)
        {
            // An entry without a product keeps product null; otherwise the product's title is
            // stored as name.
            return CallWebFeature(svc => (svc.GetCreditHistory(svc.SessionId, type) ?? new Web.CreditHistory[0])
                .Select(h => new Local.CreditHistory()
                {
                    product = h.product == null ? null : new Local.Product() { id = h.product.id, name = h.product.title, price = h.product.price },
                    value = h.value,
                    delta = h.delta,
                    at = h.at
                }).ToArray(), new Local.CreditHistory[0]);
        }

        public int Credit
        {
            // Asked of the web on every get; nothing is cached here.
            get { return CallWebFeature(svc => svc.GetCredit(svc.SessionId), 0); }
        }

        public bool BuyProduct(int productId)
        {
            return CallWebFeature(svc => svc.BuyProduct(svc.SessionId, productId), false);
        }

        public void QueueProductMedia(int productId, string name)
        {
            // Goes straight to the Downloader; the item shows up in Downloads only through the
            // ProductDownload table.
            Downloader.QueueDownload(productId, name);
        }

        public bool RemoveDownload(int id)
        {
            return Downloader.RemoveDownload(id);
        }

        public DownloadStatus[] Downloads
        {
            get
            {
                // The database sorts by row Id, and AsEnumerable moves the mapping into memory.
                // ToArray runs the query before the using block disposes the context. The id given
                // out is the product id, not the row Id.
                using (ObtatiaDB db = CreateDataContext(false))
                    return db.ProductDownload.OrderBy(r => r.Id).AsEnumerable().Select(r => new DownloadStatus()
                    {
                        id = r.Product_id,
                        name = r.Name,
                        path = r.Path,
                        done = r.Done_size,
                        total = r.Total_size,
                        ready = r.Ready
                    }).ToArray();
            }
        }

        public ServiceMessage PopServiceMessage()
        {
            // With an empty queue the result is null and no id is used. For example, two pops with
            // one message queued give id 1, then null.
            lock (_messages)
                return _messages.Count == 0 ? null : new ServiceMessage() { id = ++_messageId, message = _messages.Dequeue() };
        }
    }
}
