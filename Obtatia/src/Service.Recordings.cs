using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// Scheduled recordings (DB Recording, program recordings also with the web service) and the
    /// wishlists (in the settings); the scheduler records each on its preset's tuner at its time.
    /// </summary>
    public partial class Service
    {
        Timer _recordTimer;

        void StartScheduler()
        {
            _recordTimer = new Timer(o => RunScheduler(), null, 1000, Timeout.Infinite);
        }

        /// <summary>
        /// States: not made yet (Pending); holding the tuner over the recording's time, which an
        /// overlapping one waits for (Holding); pending or in progress (Live).
        /// </summary>
        static readonly int[] Pending = { (int)RecordingState.Scheduled, (int)RecordingState.Overlapping },
            Holding = { (int)RecordingState.Scheduled, (int)RecordingState.InProgress },
            Live = { (int)RecordingState.Scheduled, (int)RecordingState.Overlapping, (int)RecordingState.InProgress };

        static DateTime From(Data.Recording r)
        {
            return r.Start.AddMinutes(-r.Start_delay);
        }

        static DateTime To(Data.Recording r)
        {
            return r.Stop.HasValue ? r.Stop.Value.AddMinutes(r.Stop_delay) : DateTime.MaxValue;
        }

        /// <summary>A file under RecordingPath named after the recording and the time it starts.</summary>
        string RecordingFile(string name, DateTime at)
        {
            Directory.CreateDirectory(RecordingPath);
            return Path.Combine(RecordingPath, string.Format("{0} {1:yyyy-MM-dd HH-mm-ss}.ts",
                string.Join("_", name.Split(Path.GetInvalidFileNameChars())), at));
        }

        /// <summary>The web service call with the session; skipped offline, its failure logged.</summary>
        void CallWeb(Action<Web.HTPCService> call)
        {
            if (!IsOnline)
                return;
            try
            {
                using (Web.HTPCService svc = CreateWebService(true))
                    call(svc);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
        }

        /// <summary>
        /// Moves the recording to the state; the web service hears of it when it knows the
        /// recording (the names are RecordingStateString's).
        /// </summary>
        void SetState(Data.Recording r, RecordingState state)
        {
            if (r.State == (int)state)
                return;
            r.State = (int)state;
            if (r.Web_id != 0)
                CallWeb(svc => svc.UpdateRecording(svc.SessionId, r.Web_id, state.ToString()));
        }

        /// <summary>
        /// Gives the recording the first of the presets whose tuner no other recording holds over
        /// its time, and the state Scheduled; when there is none, the first preset and the
        /// state Overlapping. Answers the recording it overlaps, Guid.Empty when none.
        /// </summary>
        Guid Place(ObtatiaDB db, Data.Recording r, IList<Data.Preset> presets)
        {
            Dictionary<int, Guid> tuners = db.Preset.ToDictionary(p => p.Id, p => p.Tuner_id);
            List<Data.Recording> over = db.Recording.Where(x => x.Id != r.Id && Holding.Contains(x.State)).ToList().Where(x =>
                x.Preset_id != null && tuners.ContainsKey(x.Preset_id.Value) && From(x) < To(r) && From(r) < To(x)).ToList();
            Data.Preset free = presets.FirstOrDefault(p => !over.Any(x => tuners[x.Preset_id.Value] == p.Tuner_id));
            r.Preset_id = (free ?? presets[0]).Id;
            SetState(r, free != null ? RecordingState.Scheduled : RecordingState.Overlapping);
            return free != null ? Guid.Empty : over.First(x => tuners[x.Preset_id.Value] == presets[0].Tuner_id).Id;
        }

        static Recording ToLocal(Data.Recording r)
        {
            return new Recording()
            {
                id = r.Id, name = r.Name, start = r.Start, stop = r.Stop, startDelay = r.Start_delay, stopDelay = r.Stop_delay,
                state = (RecordingState)r.State, presetId = r.Preset_id, programId = r.Program_id, path = r.Path,
                rating = r.Rating, channelId = r.Channel_id
            };
        }

        /// <summary>
        /// Schedules the program on an enabled preset of its channel, another tuner's than the
        /// primary one first; the web service hears of it. A live recording of the program is
        /// answered as it is. warnOnly: nothing is stored, the answer is the recording it would
        /// overlap (Guid.Empty when none).
        /// </summary>
        public Guid RecordByProgram(int programId, bool warnOnly)
        {
            GuideData g = _guide;
            Data.Recording r;
            using (ObtatiaDB db = CreateDataContext(true))
            {
                Data.Program p = db.Program.FirstOrDefault(x => x.Id == programId && !x.Is_deleted);
                if (p == null)
                    throw new FaultException("no program " + programId);
                Data.Recording same = db.Recording.FirstOrDefault(x => x.Program_id == programId && Live.Contains(x.State));
                if (same != null)
                    return same.Id;
                List<Data.Preset> presets = db.Preset.Where(x => x.Channel_id == p.Channel_id && x.Enabled > 0).OrderBy(x => x.Enabled)
                    .ToList().OrderBy(x => x.Tuner_id == PrimaryTuner).ToList();
                if (presets.Count == 0)
                    throw new FaultException("no preset carries channel " + p.Channel_id);
                Episode e = ToEpisode(g, p.Episode_id);
                Web.Movie m;
                g.MovieById.TryGetValue(p.Movie_id, out m);
                r = new Data.Recording()
                {
                    Id = Guid.NewGuid(),
                    Name = e != null ? e.title : "Program " + p.Id,
                    Start = p.Start,
                    Stop = p.Stop,
                    Program_id = p.Id,
                    Channel_id = p.Channel_id,
                    Rating = m != null ? m.rating : 0
                };
                Guid over = Place(db, r, presets);
                if (warnOnly)
                    return over;
                CallWeb(svc =>
                {
                    r.Web_id = svc.AddRecording(svc.SessionId, _settings.Machine.webId, programId);
                    if (r.State != (int)RecordingState.Scheduled)
                        svc.UpdateRecording(svc.SessionId, r.Web_id, ((RecordingState)r.State).ToString());
                });
                db.Recording.InsertOnSubmit(r);
                db.SubmitChanges();
            }
            RunScheduler();
            return r.Id;
        }

        /// <summary>
        /// Records the preset from start to stop (no stop: until stopped).
        /// </summary>
        public Guid RecordByPreset(int presetId, DateTime start, DateTime? stop)
        {
            Data.Recording r;
            using (ObtatiaDB db = CreateDataContext(true))
            {
                Data.Preset p = db.Preset.FirstOrDefault(x => x.Id == presetId);
                if (p == null)
                    throw new FaultException("no preset " + presetId);
                r = new Data.Recording()
                {
                    Id = Guid.NewGuid(),
                    Name = string.IsNullOrEmpty(p.Name) ? "Preset " + p.Id : p.Name,
                    Start = start,
                    Stop = stop,
                    Channel_id = p.Channel_id,
                    Rating = p.Rating
                };
                Place(db, r, new[] { p });
                db.Recording.InsertOnSubmit(r);
                db.SubmitChanges();
            }
            RunScheduler();
            return r.Id;
        }

        /// <summary>
        /// Records every upcoming showing of the movie (on that channel; 0: on any); answers the
        /// first one's recording, Guid.Empty when there is none.
        /// </summary>
        public Guid RecordByMovie(int movieId, int channelId)
        {
            return SearchProgramsByMovie(movieId).Where(p => channelId == 0 || p.channelId == channelId)
                .Select(p => TryRecordByProgram(p.id)).ToList().FirstOrDefault(id => id != Guid.Empty);
        }

        /// <summary>
        /// Keeps the wishlist (a new one gets its id, one of a known id replaces it) and schedules
        /// what it finds; answers its id.
        /// </summary>
        public Guid RecordByWishlist(WishlistRecording r)
        {
            lock (_settings)
            {
                if (r.id == Guid.Empty)
                    r.id = Guid.NewGuid();
                _settings.Wishlists.RemoveAll(w => w.id == r.id);
                _settings.Wishlists.Add(r);
                _settings.Save();
            }
            ScheduleWishlist(r);
            return r.id;
        }

        /// <summary>
        /// RecordByProgram; Guid.Empty for a program of a channel that no preset carries.
        /// </summary>
        Guid TryRecordByProgram(int programId)
        {
            try
            {
                return RecordByProgram(programId, false);
            }
            catch (FaultException ex)
            {
                Log.WriteLine(ex.Message);
                return Guid.Empty;
            }
        }

        void ScheduleWishlist(WishlistRecording r)
        {
            foreach (Program p in GetProgramsForWishlist(r))
                TryRecordByProgram(p.id);
        }

        void ScheduleWishlists()
        {
            foreach (WishlistRecording r in WishlistRecordings)
                ScheduleWishlist(r);
        }

        /// <summary>
        /// The upcoming programs (of the wishlist's channel, when it names one) whose title,
        /// description, actors and directors contain what the wishlist gives of them (any case);
        /// none for a wishlist that gives nothing.
        /// </summary>
        public Program[] GetProgramsForWishlist(WishlistRecording r)
        {
            if (string.IsNullOrEmpty(r.title + r.description + r.actor + r.director) && r.channelId == 0)
                return new Program[0];
            Func<string, IEnumerable<string>, bool> has = (part, fields) => string.IsNullOrEmpty(part) ||
                fields.Any(f => f != null && f.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0);
            DateTime now = DateTime.Now;
            return ReadPrograms((db, q) => q.Where(p => p.Stop > now && (r.channelId == 0 || p.Channel_id == r.channelId)).OrderBy(p => p.Start))
                .Where(p =>
                {
                    Episode e = p.episode ?? new Episode() { directors = new List<Cast>(), actors = new List<Cast>() };
                    Movie m = e.movie ?? new Movie();
                    return has(r.title, new[] { e.title, m.title }) && has(r.description, new[] { e.desc, m.desc }) &&
                        has(r.actor, e.actors.Select(c => c.name)) && has(r.director, e.directors.Select(c => c.name));
                }).ToArray();
        }

        public WishlistRecording[] WishlistRecordings
        {
            get
            {
                lock (_settings)
                    return _settings.Wishlists.ToArray();
            }
        }

        public WishlistRecording GetWishlistRecording(Guid wishlistRecordingId)
        {
            return WishlistRecordings.FirstOrDefault(w => w.id == wishlistRecordingId);
        }

        /// <summary>
        /// The wishlist goes; what it scheduled stays.
        /// </summary>
        public void DeleteWishlistRecording(Guid wishlistRecordingId)
        {
            lock (_settings)
            {
                _settings.Wishlists.RemoveAll(w => w.id == wishlistRecordingId);
                _settings.Save();
            }
        }

        public Recording[] Recordings
        {
            get
            {
                using (ObtatiaDB db = CreateDataContext(false))
                    return db.Recording.OrderBy(r => r.Start).AsEnumerable().Select(ToLocal).ToArray();
            }
        }

        public Recording[] GetRecordings(RecordingState state)
        {
            using (ObtatiaDB db = CreateDataContext(false))
                return db.Recording.Where(r => r.State == (int)state).OrderBy(r => r.Start).AsEnumerable().Select(ToLocal).ToArray();
        }

        public Recording GetRecording(Guid recordingId)
        {
            using (ObtatiaDB db = CreateDataContext(false))
                return db.Recording.Where(r => r.Id == recordingId).AsEnumerable().Select(ToLocal).FirstOrDefault();
        }

        /// <summary>
        /// Takes the name, times, delays and rating; a recording not started yet also its preset,
        /// and is placed again (Scheduled or Overlapping).
        /// </summary>
        public void UpdateRecording(Recording recording)
        {
            lock (_tunerSync)
                using (ObtatiaDB db = CreateDataContext(true))
                {
                    Data.Recording r = db.Recording.FirstOrDefault(x => x.Id == recording.id);
                    if (r == null)
                        throw new FaultException("no recording " + recording.id);
                    r.Name = recording.name;
                    r.Start = recording.start;
                    r.Stop = recording.stop;
                    r.Start_delay = recording.startDelay;
                    r.Stop_delay = recording.stopDelay;
                    r.Rating = recording.rating;
                    if (Pending.Contains(r.State))
                    {
                        Data.Preset p = db.Preset.FirstOrDefault(x => x.Id == recording.presetId);
                        if (p == null)
                            throw new FaultException("no preset " + recording.presetId);
                        r.Channel_id = p.Channel_id;
                        Place(db, r, new[] { p });
                    }
                    db.SubmitChanges();
                }
            RunScheduler();
        }

        /// <summary>
        /// Stops the recording if it is being made, then removes it, its file and the web
        /// service's copy.
        /// </summary>
        public void DeleteRecording(Guid recordingId)
        {
            Data.Recording r;
            lock (_tunerSync)
            {
                foreach (Guid tunerId in _recording.Where(x => x.Value == recordingId).Select(x => x.Key).ToList())
                    StopRecording(tunerId);
                using (ObtatiaDB db = CreateDataContext(true))
                {
                    r = db.Recording.FirstOrDefault(x => x.Id == recordingId);
                    if (r == null)
                        return;
                    db.Recording.DeleteOnSubmit(r);
                    db.SubmitChanges();
                }
            }
            if (r.Web_id != 0)
                CallWeb(svc => svc.DeleteRecording(svc.SessionId, r.Web_id));
            if (r.Path != null && File.Exists(r.Path))
                File.Delete(r.Path);
            RunScheduler();
        }

        /// <summary>
        /// Removes the recordings of the movie's programs that are not made yet (Scheduled or
        /// Overlapping).
        /// </summary>
        public void DeleteMovieRecording(int movieId)
        {
            List<Guid> ids;
            using (ObtatiaDB db = CreateDataContext(false))
                ids = db.Recording.Where(r => Pending.Contains(r.State) && db.Program.Any(p => p.Id == r.Program_id && p.Movie_id == movieId)).Select(r => r.Id).ToList();
            foreach (Guid id in ids)
                DeleteRecording(id);
        }

        /// <summary>
        /// One run of the scheduler: a recording scheduled whose time has come is tuned on its
        /// preset's tuner and captured into a file under RecordingPath (InProgress; Error when that
        /// fails; while the tuner makes another recording it waits), and ends Finished at its stop.
        /// One not made by its stop is Missed; one left in progress by an earlier run of the back
        /// end Aborted. Then the overlapping ones are placed again, the earliest first. The next
        /// run comes when the next recording starts or stops, after a minute at most.
        /// </summary>
        void RunScheduler()
        {
            TimeSpan next = TimeSpan.FromMinutes(1);
            Action<TimeSpan> soon = t => next = t < next ? t : next;
            try
            {
                lock (_tunerSync)
                {
                    List<Guid> ended = new List<Guid>();
                    using (ObtatiaDB db = CreateDataContext(true))
                    {
                        DateTime now = DateTime.Now;
                        foreach (Data.Recording r in db.Recording.Where(x => Live.Contains(x.State)).ToList())
                        {
                            Guid tunerId = _recording.FirstOrDefault(x => x.Value == r.Id).Key;
                            if (r.State == (int)RecordingState.InProgress)
                            {
                                if (tunerId == Guid.Empty)
                                    SetState(r, RecordingState.Aborted);
                                else if (To(r) <= now)
                                    ended.Add(tunerId);
                                else
                                    soon(To(r) - now);
                            }
                            else if (To(r) <= now)
                                SetState(r, RecordingState.Missed);
                            else if (r.State == (int)RecordingState.Scheduled && From(r) > now)
                                soon(From(r) - now);
                            else if (r.State == (int)RecordingState.Scheduled)
                                soon(StartRecording(db, r, now) ? To(r) - now : TimeSpan.FromSeconds(2));
                        }
                        db.SubmitChanges();
                    }
                    foreach (Guid tunerId in ended)
                        StopRecording(tunerId);
                    using (ObtatiaDB db = CreateDataContext(true))
                        foreach (Data.Recording r in db.Recording.Where(x => x.State == (int)RecordingState.Overlapping &&
                            db.Preset.Any(p => p.Id == x.Preset_id)).OrderBy(x => x.Start).ToList())
                        {
                            if (Place(db, r, db.Preset.Where(p => p.Id == r.Preset_id).ToList()) == Guid.Empty)
                                soon(TimeSpan.Zero);
                            db.SubmitChanges();
                        }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
            }
            _recordTimer.Change(next, Timeout.InfiniteTimeSpan);
        }

        /// <summary>
        /// Tunes the recording's preset and starts capturing it; false while the preset's tuner
        /// makes another recording.
        /// </summary>
        bool StartRecording(ObtatiaDB db, Data.Recording r, DateTime now)
        {
            Data.Preset p = db.Preset.FirstOrDefault(x => x.Id == r.Preset_id);
            TunerReg t = p != null ? GetTuner(p.Tuner_id) : null;
            if (t != null && _recording.ContainsKey(t.id))
                return false;
            try
            {
                if (t == null)
                    throw new InvalidOperationException("no tuner for preset " + r.Preset_id);
                SetPreset(t.id, p.Id);
                r.Path = RecordingFile(r.Name, now);
                Devices.StartCapture(t.devicePath, r.Path);
                _recording.Add(t.id, r.Id);
                SetState(r, RecordingState.InProgress);
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);
                SetState(r, RecordingState.Error);
            }
            return true;
        }
    }
}
