/*
 * Runs the store and download operations through a ServiceClient, with each test owning a Backend.
 * Catalogue reads, searches and purchases need a session from ServiceTests.OnlineClient. Credit
 * and subscriptions are set directly on b.Web.Store, and download rows are written directly
 * through the service's data context, so a test can set up states the client cannot create.
 * Downloads finish asynchronously, so the test polls get_Downloads until the item is ready.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Obtatia.LocalService;
using Xunit;

namespace Obtatia.Tests
{
    /// <summary>
    /// The back end's store and downloads, through the front end's
    /// ServiceClient over net.tcp.
    /// </summary>
    public class StoreTests
    {
        [Fact]
        public void CategoriesAndMediaComeByPages()
        {
            using (var b = new Backend())
            {
                // Offline, the catalogue reports no categories. The same call returns 2 once a
                // user is online.
                Assert.Equal(0, b.Client().GetProductCategoryCount(0));
                ServiceClient c = ServiceTests.OnlineClient(b, "erno");

                Assert.Equal(2, c.GetProductCategoryCount(0));
                // With 2 top-level categories, a page starting at index 1 holds only the second
                // one, "Movies".
                ProductCategory second = Assert.Single(c.GetProductCategory(0, 1, 5));
                Assert.Equal("Movies", second.name);
                Assert.Equal(1, second.children);
                Assert.Equal("First Takes", c.GetProductCategoryById(1000).name);

                Assert.Equal(3, c.GetProductMediaCount(1000));
                // A one-item page starting at index 1 of the 3 media gives the second, "Evening
                // Rain". Its size is 409600 bytes, which is 400 KiB.
                ProductMedia[] page = c.GetProductMedia(1000, 1, 1);
                Assert.Equal(new[] { "Evening Rain" }, page.Select(m => m.title));
                Assert.Equal(409600, page[0].size);
            }
        }

        [Fact]
        public void SearchFiltersByTypeTextAndLanguage()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "fanni");
                // The upper-case "RAIN" still matches "Evening Rain", so text matching ignores
                // case. Only one music item matches.
                ProductMediaSearchResult r = Assert.Single(c.SearchProductMedia("music", "RAIN", false));
                Assert.Equal("Jazz", r.genreName);
                Assert.Equal("The Example Quartet", r.artistName);
                Assert.Equal("First Takes", r.albumName);
                Assert.Equal(1002, r.trackId);

                // Empty text matches every music item, 4 in all. A movie search for "rain" finds
                // nothing.
                Assert.Equal(4, c.SearchProductMedia("music", "", false).Length);
                Assert.Empty(c.SearchProductMedia("movie", "rain", false));
                // The integer argument narrows the empty-text music search to the single item
                // "Hajnali dal".
                Assert.Equal("Hajnali dal", Assert.Single(c.SearchProductMedia2("music", "", 1)).item.name);
                // An empty type searches across types. The result carries its category path from
                // the top: Movies, then Drama.
                ProductMediaSearchResultPath p = Assert.Single(c.SearchProductMedia2("", "harbour", 0));
                Assert.Equal(new[] { "Movies", "Drama" }, p.category.Select(x => x.name));
            }
        }

        [Fact]
        public void BuyProductSpendsOnlyCreditTheTestGave()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "geza");
                // With zero credit, buying fails.
                Assert.Equal(0, c.get_Credit());
                Assert.False(c.BuyProduct(2001));

                // Credit is granted directly in the web store, bypassing the service, so every
                // later purchase spends only this amount.
                b.Web.Store.SetCredit("geza", 1000);
                Assert.True(c.BuyProduct(2001));
                // 1000 − 990 = 10 credit left, so product 2001 cost 990. With 10 left, buying 1003
                // fails.
                Assert.Equal(10, c.get_Credit());
                Assert.False(c.BuyProduct(1003));
                Assert.True(Assert.Single(c.GetProductMedia(20, 0, 10)).alreadyBought);

                // The last history entry is the purchase: delta −990, matching 1000 → 10.
                CreditHistory bought = c.GetCreditHistory("").Last();
                Assert.Equal(-990, bought.delta);
                Assert.Equal("Harbour Nights", bought.product.name);
                // The "music" filter is empty because the only purchase was the movie "Harbour
                // Nights".
                Assert.Empty(c.GetCreditHistory("music"));
            }
        }

        [Fact]
        public void QueuedProductBecomesReadyAndPostsItsMessage()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "hanna");
                // The message queue starts empty. Queuing a product is what posts a message.
                Assert.Null(c.PopServiceMessage());
                c.QueueProductMedia(1001, "Morning Light");

                DownloadStatus d = null;
                // Polls up to 60 × 500 ms = 30 s. The assignment inside the condition keeps the
                // latest status in d, and Assert.Single fails if more than one download appears.
                for (int i = 0; i < 60 && !(d = Assert.Single(c.get_Downloads())).ready; i++)
                    Thread.Sleep(500);
                Assert.True(d.ready);
                Assert.Equal(1001, d.id);
                Assert.Equal(262144, d.total);
                // The file on disk holds all 262144 bytes (256 KiB), the download's total.
                Assert.Equal(d.total, new FileInfo(d.path).Length);

                // The ready download posted one message naming the product. The second pop finds
                // the queue empty.
                Assert.Contains("Morning Light", c.PopServiceMessage().message);
                Assert.Null(c.PopServiceMessage());
            }
        }

        [Fact]
        public void RemoveDownloadDeletesOnlyAnUnfinishedFile()
        {
            using (var b = new Backend())
            {
                ServiceClient c = b.Client();
                // Both files go in the Backend's own directory.
                string partial = Path.Combine(b.Dir, "partial.avi"), finished = Path.Combine(b.Dir, "finished.mp3");
                File.WriteAllBytes(partial, new byte[100]);
                File.WriteAllBytes(finished, new byte[100]);
                // Rows are inserted directly to build one unfinished download (100 of 524288
                // bytes, not Ready) and one finished download.
                using (ObtatiaDB db = b.Service.CreateDataContext(true))
                {
                    db.ProductDownload.InsertOnSubmit(new Data.ProductDownload() { Product_id = 2001, Name = "Harbour Nights", Path = partial, Done_size = 100, Total_size = 524288 });
                    db.ProductDownload.InsertOnSubmit(new Data.ProductDownload() { Product_id = 1001, Name = "Morning Light", Path = finished, Done_size = 100, Total_size = 100, Ready = true });
                    db.SubmitChanges();
                }

                // Removing the unfinished download deletes its file. Removing the finished one
                // keeps the file but drops the row.
                Assert.True(c.RemoveDownload(2001));
                Assert.False(File.Exists(partial));
                Assert.True(c.RemoveDownload(1001));
                Assert.True(File.Exists(finished));
                Assert.Empty(c.get_Downloads());
                // Once the row is gone, a second removal of the same id returns false.
                Assert.False(c.RemoveDownload(2001));
            }
        }
    }
}
