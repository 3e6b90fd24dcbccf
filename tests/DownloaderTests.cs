/*
 * Drives the back end's downloader against the web service stub, checks the file it writes, then
 * fakes a half-finished download to see it resumed. Row reads a product's download record through
 * a fresh data context each time, so each poll sees what the downloader has committed since the
 * last one. WaitReady polls Row until the record is Ready, for at most 60 × 500 ms, which is
 * thirty seconds, and then throws.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Obtatia.Tests
{
    /// <summary>
    /// The Downloader of a running back end, fetching from the web service stand-in.
    /// </summary>
    public class DownloaderTests
    {
        static Data.ProductDownload Row(Backend b, int productId)
        {
            using (ObtatiaDB db = b.Service.CreateDataContext(false))
                return db.ProductDownload.Single(r => r.Product_id == productId);
        }

        static Data.ProductDownload WaitReady(Backend b, int productId)
        {
            for (int i = 0; i < 60; i++)
            {
                Data.ProductDownload row = Row(b, productId);
                if (row.Ready)
                    return row;
                Thread.Sleep(500);
            }
            throw new TimeoutException("download not ready");
        }

        [Fact]
        public void QueuedProductLandsInDownloadFolderAndPartialFileResumes()
        {
            using (var b = new Backend())
            {
                ServiceTests.OnlineClient(b, "dora");

                // The expected path is the download folder plus Music, artist, album and a
                // numbered file name, and the file must hold all 409600 bytes that the record
                // reports.
                Assert.True(b.Service.Downloader.QueueDownload(1002, "Evening Rain"));
                Data.ProductDownload row = WaitReady(b, 1002);
                string expected = Path.Combine(b.Settings.Machine.downloadPath, "Music", "The Example Quartet", "First Takes", "02 Evening Rain.mp3");
                Assert.Equal(expected, row.Path);
                byte[] full = File.ReadAllBytes(expected);
                Assert.Equal(409600, full.Length);
                Assert.Equal(409600, row.Total_size);

                // Half of the file is left, its bytes zeroed: only the rest is fetched again.
                int half = full.Length / 2;
                // The file now holds 204800 zero bytes and the record claims 204800 done. If the
                // whole file were fetched again, its first half would hold the served bytes
                // instead of zeros, so the zero check proves the download resumed at Done_size.
                File.WriteAllBytes(expected, new byte[half]);
                using (ObtatiaDB db = b.Service.CreateDataContext(true))
                {
                    Data.ProductDownload r = db.ProductDownload.Single(x => x.Product_id == 1002);
                    r.Done_size = half;
                    r.Ready = false;
                    db.SubmitChanges();
                }
                Assert.True(b.Service.Downloader.QueueDownload(1002, "Evening Rain"));
                WaitReady(b, 1002);
                byte[] resumed = File.ReadAllBytes(expected);
                Assert.Equal(full.Length, resumed.Length);
                Assert.All(resumed.Take(half), x => Assert.Equal(0, x));
                Assert.Equal(full.Skip(half), resumed.Skip(half));

                // A finished product queued again is queued anew.
                Assert.True(b.Service.Downloader.QueueDownload(1002, "Evening Rain"));
                // Requeuing a finished download is accepted and clears Ready at once, before any
                // fetch.
                Assert.False(Row(b, 1002).Ready);
            }
        }
    }
}
