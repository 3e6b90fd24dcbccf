/*
 * Keeps a local queue of product downloads in the ProductDownload table and fetches them in the
 * background with resumable HTTP requests. A timer drives TimerCallback, which tries to take _sync
 * without waiting and then runs DoDownload. DoDownload first copies the server's queued downloads
 * into the table through QueueDownload, then keeps picking unfinished rows and hands each one to
 * ProcessDownloadItem. Progress is written back to the row after every chunk, so a later pass
 * resumes from Done_size. RemoveDownload raises _abort so that a running pass stops at its next
 * check, then takes _sync, deletes the row and clears the flag.
 */
using Obtatia.Data;
using Obtatia.Web;
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Linq;
using System.Text;
using System.Web;

namespace Obtatia
{
    class Downloader
    {
        /// <summary>
        /// Held for a whole download pass and by RemoveDownload, so a removal waits until a running
        /// pass lets go of it.
        /// </summary>
        object _sync;
        Service _svc;
        /// <summary>
        /// Set by RemoveDownload and checked by TimerCallback, by both loops in DoDownload and by
        /// the chunk loop, so that a running pass winds down early.
        /// </summary>
        bool _abort;
        Timer _timer;
        /// <summary>
        /// Filled on first use by Key; it is static, so every Downloader shares one key.
        /// </summary>
        static byte[] _key;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern uint GetWindowsDirectory(StringBuilder lpBuffer, uint uSize);
        /// <summary>
        /// The API returns the number of characters written, and that count bounds the part of the
        /// 255-character buffer that is returned.
        /// </summary>
        static string GetWindowsDirectory()
        {
            StringBuilder sb = new StringBuilder(255);
            int len = (int)GetWindowsDirectory(sb, 255);
            return sb.ToString(0, len);            
        }

        /// <summary>
        /// Eight bytes from the UTC creation time of the Windows directory, taken as a FILETIME and
        /// stored most significant byte first: for i = 0 the lowest byte goes to _key[7], and for i
        /// = 7 the highest byte goes to _key[0]. The array is assigned before the lookup, so after
        /// a failure _key is already non-null and the getter does not try again.
        /// </summary>
        static byte[] Key
        {
            get
            {
                if (_key == null)
                {
                    try
                    {
                        _key = new byte[8];
                        long val = Directory.GetCreationTimeUtc(GetWindowsDirectory()).ToFileTimeUtc();
                        for (int i = 0; i < 8; i++)
                            _key[7 - i] = (byte)(val >> (i << 3));
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLine(ex);
                    }
                }

                return _key;
            }
        }

        /// <summary>
        /// Names over 56 characters keep the first min(27, len/2) and the last min(26, len/2)
        /// characters of the stem around " ... ", plus any extension. For example, a 60-character
        /// name ending in ".mkv" has a 56-character stem, which becomes 27 + 5 + 26 characters, and
        /// then ".mkv" is appended.
        /// </summary>
        string TrimPath(string s, bool hasFileExtension)
        {
            if (s.Length > 56)
            {
                string stem = s, extension = "";
                if (hasFileExtension)
                {
                    int idx = s.LastIndexOf('.');
                    if (idx >= 0)
                    {
                        stem = s.Substring(0, idx);
                        extension = s.Substring(idx);
                    }
                }

                s = stem.Substring(0, Math.Min(27, stem.Length / 2)) + " ... " + 
                    stem.Substring(Math.Max(stem.Length - 26, stem.Length / 2)) + extension;
            }
            return s;            
        }

        /// <summary>
        /// Appending a separator to the root stops a sibling folder such as "dl2" from matching a
        /// base of "dl". The comparison ignores case.
        /// </summary>
        static bool IsInsideFolder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public Downloader(Service svc)
        {
            _sync = new object();
            _svc = svc;
            _abort = false;
            // The first tick comes after 10 seconds and the next ones every 10 minutes, until
            // QueueDownload or RemoveDownload changes the schedule.
            _timer = new Timer(TimerCallback, null, 10000, 600000);
        }

        /// <summary>
        /// Returns false only when an exception is logged. The name is shortened with TrimPath
        /// before it is stored.
        /// </summary>
        public bool QueueDownload(int productId, string name)
        {
            try
            {
                name = TrimPath(name, false);
                Log.WriteLine("QueueDownload({0}, {1})", productId, name);

                using (ObtatiaDB db = _svc.CreateDataContext(true))
                {
                    // Finished rows for the product are dropped, so a product that was already
                    // downloaded can be queued again.
                    db.ProductDownload.DeleteAllOnSubmit(db.ProductDownload.Where(row => row.Product_id == productId && row.Ready));
                    db.SubmitChanges();

                    // A row that is still unfinished is kept as it is, so its saved path and
                    // progress survive a repeated request.
                    if (!db.ProductDownload.Any(row => row.Product_id == productId))
                        db.ProductDownload.InsertOnSubmit(new Data.ProductDownload()
                        {
                            Product_id = productId,
                            Name = name
                        });

                    db.SubmitChanges();
                }

                // Moves the next tick to 5 seconds from now, then every 5 minutes.
                _timer.Change(5000, 300000);
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            return false;
        }

        public bool RemoveDownload(int productId)
        {
            // Raised before taking the lock, so a pass that holds _sync stops at its next check
            // and releases the lock instead of running to completion.
            _abort = true;

            lock (_sync)
            {
                try
                {
                    using (ObtatiaDB db = _svc.CreateDataContext(true))
                    {
                        Data.ProductDownload row = db.ProductDownload.Where(r => r.Product_id == productId).FirstOrDefault();
                        if (row != null)
                        {
                            // Only unfinished files are deleted; a completed file stays on disk
                            // while its row is removed.
                            if (row.Path != null && !row.Ready)
                                try
                                {
                                    File.Delete(row.Path);
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLine(ex);
                                }

                            db.ProductDownload.DeleteOnSubmit(row);
                            db.SubmitChanges();
                            return true;
                        }
                    }
                }
                catch (Exception ex) { Log.WriteLine(ex); }
                finally
                {
                    // Runs even on the early return, so the next pass starts in 3 seconds and
                    // _abort is cleared for it.
                    _timer.Change(3000, 300000);
                    _abort = false;
                }
            }
            return false;
        }

        void TimerCallback(object o)
        {
            bool gotLock = false;
            try
            {
                // TryEnter does not wait, so a tick that comes while a pass or a removal holds
                // _sync is skipped rather than queued.
                System.Threading.Monitor.TryEnter(_sync, ref gotLock);
                if (gotLock && !_abort && _svc.IsOnline)
                    DoDownload();
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            finally
            {
                if (gotLock)
                    System.Threading.Monitor.Exit(_sync);
            }
        }

        /// <summary>
        /// A copy of one row's fields, so the data context can be disposed before the slow transfer
        /// starts.
        /// </summary>
        class DownloadItem
        {
            public int productId;
            public long done, size;
            public string path, name;
        }

        void DoDownload()
        {
            using (HTPCService svc = _svc.CreateWebService(true))
            {
                // Server-side queued downloads go through QueueDownload, which resets finished
                // rows and adds missing ones.
                foreach (Web.ProductDownload p in svc.GetQueuedDownloads(svc.SessionId))
                    QueueDownload(p.Id, p.Name);
                // Each product is tried at most once per pass, so an item that keeps failing
                // cannot loop forever. Re-reading the table on each round still picks up rows
                // added meanwhile.
                HashSet<int> tried = new HashSet<int>();
                while (!_abort)
                {
                    List<DownloadItem> items = new List<DownloadItem>();
                    using (ObtatiaDB db = _svc.CreateDataContext(true))
                    {
                        foreach (Data.ProductDownload row in db.ProductDownload.Where(d => !d.Ready))
                        {
                            int productId = row.Product_id;
                            if (!tried.Contains(productId))
                            {
                                tried.Add(productId);
                                items.Add(new DownloadItem()
                                {
                                    productId = productId,
                                    done = row.Done_size,
                                    size = row.Total_size,
                                    path = row.Path,
                                    name = row.Name
                                });
                            }
                        }
                    }
                    // The pass ends when no unfinished row is left that has not been tried.
                    if (items.Count == 0)
                        break;

                    foreach (DownloadItem di in items)
                    {
                        if (_abort)
                            break;
                        ProcessDownloadItem(di, svc);
                    }
                }
            }
        }

        void ProcessDownloadItem(DownloadItem di, HTPCService svc)
        {
            // Lines progress up with the file on disk: a missing or unreadable file restarts at 0,
            // and a file shorter than Done_size limits done to its length.
            if (di.path != null)
            {
                if (!File.Exists(di.path))
                    di.done = 0;
                else
                {
                    try
                    {
                        FileInfo fi = new FileInfo(di.path);
                        if (di.done > fi.Length)
                            di.done = fi.Length;
                    }
                    catch (Exception)
                    {
                        di.done = 0;
                    }
                }
            }
            Stream s = null;
            FileStream fs = null;
            HttpWebResponse resp = null;
            try
            {
                Log.WriteLine("[{0}] {1} {2}/{3}", di.productId, di.path, di.done, di.size);
                _svc.PostServiceMessage(string.Format("Letöltés: {0}", di.name));

                string url = svc.GetProductMediaDownload(svc.SessionId, di.productId, Key);
                // The request asks for the rest of the file from offset done, and the total size
                // is recomputed from the reply. For example, with done = 1000 and ContentLength =
                // 4000, size becomes 5000.
                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(url + string.Format("&offset={0}", di.done));
                resp = (HttpWebResponse)wr.GetResponse();

                if (di.size != di.done + resp.ContentLength)
                    di.size = di.done + resp.ContentLength;
                // The path is built only once; after this the row stores it. Each '|'-separated
                // part of the header becomes a folder level, and the last part becomes the file
                // name with its extension kept.
                if (di.path == null)
                {
                    using (ObtatiaDB db = _svc.CreateDataContext(false))
                        di.path = _svc.DownloadPath.TrimEnd(Path.DirectorySeparatorChar);
                    string baseDir = di.path;
                    string[] parts = HttpUtility.UrlDecode(resp.Headers["X-Obtatia-Download-Path"]).Split('|');
                    for (int i = 0; i < parts.Length; i++)
                    {
                        string n = TrimPath(parts[i], i == parts.Length - 1);
                        foreach (char invCh in Path.GetInvalidPathChars())
                            n = n.Replace(invCh, '_');
                        foreach (char invCh in Path.GetInvalidFileNameChars())
                            n = n.Replace(invCh, '_');
                        // A name made only of dots and spaces, such as "..", gets its dots
                        // replaced ("__"), so it cannot point to a parent or the current folder.
                        if (n.Length > 0 && n.Trim(' ', '.').Length == 0)
                            n = n.Replace('.', '_');
                        Directory.CreateDirectory(di.path);
                        // On the last part di.path is still the final folder. A folder.jpg is
                        // fetched into it if absent and marked hidden, and any failure here is
                        // ignored.
                        if (i == parts.Length - 1)
                        {
                            try
                            {
                                string fn = di.path + Path.DirectorySeparatorChar + "folder.jpg";
                                if (!File.Exists(fn))
                                {
                                    WebClient wc = new WebClient();
                                    wc.DownloadFile(string.Format(_svc.ProductPictureUrl, di.productId), fn);
                                    File.SetAttributes(fn, File.GetAttributes(fn) | FileAttributes.Hidden);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        di.path += Path.DirectorySeparatorChar + n;
                    }
                    // The exception is caught below and logged, so the item is skipped without
                    // writing a file.
                    if (!IsInsideFolder(baseDir, di.path))
                        throw new IOException(string.Format("Download path outside of download folder: {0}", di.path));
                }

                s = resp.GetResponseStream();
                fs = new FileStream(di.path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                // The file length and done are made to agree: a shorter file lowers done, and a
                // longer one is cut back to done.
                if (fs.Length < di.done)
                    di.done = fs.Length;
                else if (fs.Length > di.done)
                    fs.SetLength(di.done);
                fs.Position = di.done;

                byte[] buf = new byte[64 * 1024];
                using (ObtatiaDB db = _svc.CreateDataContext(true))
                {
                    // First throws if the row was removed in the meantime, and the outer catch
                    // logs it.
                    Data.ProductDownload row = db.ProductDownload.First(r => r.Product_id == di.productId);
                    row.Path = di.path;

                    // Each round reads at most 64 KB and never past size. It flushes the file and
                    // saves the path, progress and total to the row, so a stop at any point can
                    // resume.
                    while (di.done < di.size && !_abort)
                    {
                        int len = (int)Math.Min(di.size - di.done, buf.Length);
                        int count = s.Read(buf, 0, len);
                        if (count > 0)
                        {
                            fs.Write(buf, 0, count);
                            di.done += count;
                            fs.Flush();
                        }

                        row.Done_size = di.done;
                        row.Total_size = di.size;
                        // Ready becomes true only when every expected byte is written.
                        row.Ready = di.done == di.size;
                        db.SubmitChanges();

                        // A stream that ends early leaves Ready false, so the row is picked up
                        // again on a later pass.
                        if (count <= 0)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            finally
            {
                if (s != null) s.Close();
                if (fs != null) fs.Close();
                if (resp != null) resp.Close();
            }
        }
    }
}
