using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// What the guide update keeps beside the Program tables: the web service's channels, movie
    /// types, movies, episodes, cast and ranks. Saved as guide.xml beside the settings.
    /// </summary>
    public class GuideData
    {
        /// <summary>The web service's time when the last update began; the next asks for what changed since.</summary>
        public DateTime Timestamp;
        public DateTime LastUpdate;
        public List<Web.Channel> Channels = new List<Web.Channel>();
        public List<Web.MovieType> MovieTypes = new List<Web.MovieType>();
        public List<Web.Movie> Movies = new List<Web.Movie>();
        public List<Web.Episode> Episodes = new List<Web.Episode>();
        public List<Web.Cast> Cast = new List<Web.Cast>();
        /// <summary>Channel and movie ids, the first ranked highest.</summary>
        public int[] ChannelRank = new int[0], MovieRank = new int[0];

        [XmlIgnore]
        public Dictionary<int, Web.MovieType> MovieTypeById;
        [XmlIgnore]
        public Dictionary<int, Web.Movie> MovieById;
        [XmlIgnore]
        public Dictionary<int, Web.Episode> EpisodeById;
        [XmlIgnore]
        public Dictionary<int, Web.Cast> CastById;

        public GuideData Index()
        {
            MovieTypeById = MovieTypes.ToDictionary(t => t.id);
            MovieById = Movies.ToDictionary(m => m.id);
            EpisodeById = Episodes.ToDictionary(e => e.id);
            CastById = Cast.ToDictionary(c => c.id);
            return this;
        }
    }

    public partial class Service
    {
        /// <summary>The update's web calls, then the database.</summary>
        const int GuideSteps = 11;

        /// <summary>Replaced whole by each update, so a reader keeps the one it took.</summary>
        GuideData _guide;
        Timer _guideTimer;
        readonly object _guideUpdate = new object();
        int _guidePercent;
        string _guideError;

        string GuideFile
        {
            get { return Path.Combine(Path.GetDirectoryName(_settings.FileName), "guide.xml"); }
        }

        void StartGuide()
        {
            _guide = new GuideData();
            if (File.Exists(GuideFile))
                using (FileStream fs = File.OpenRead(GuideFile))
                    _guide = (GuideData)new XmlSerializer(typeof(GuideData)).Deserialize(fs);
            _guide.Index();
            // The first run comes after a minute, then every 4 hours; a machine offline skips it.
            _guideTimer = new Timer(o => { if (IsOnline) UpdateGuide(false); }, null, 60000, 4 * 3600000);
        }

        public DateTime LastGuideUpdate
        {
            get { return _guide.LastUpdate; }
        }

        public string LastGuideError
        {
            get { return _guideError; }
        }

        public int GuideUpdatePercent
        {
            get { return _guidePercent; }
        }

        /// <summary>
        /// Starts an update in the background; the percent and error it reports start over at
        /// once, so a caller never reads the last update's.
        /// </summary>
        public void UpdateGuideNow(bool reset)
        {
            _guidePercent = 0;
            _guideError = null;
            ThreadPool.QueueUserWorkItem(o => UpdateGuide(reset));
        }

        T Step<T>(T result)
        {
            _guidePercent += 100 / GuideSteps;
            return result;
        }

        /// <summary>
        /// Changed items replace those of the same id.
        /// </summary>
        static List<T> Merge<T>(List<T> old, T[] changed, Func<T, int> id)
        {
            if (changed == null)
                return old;
            HashSet<int> ids = new HashSet<int>(changed.Select(id));
            return old.Where(x => !ids.Contains(id(x))).Concat(changed).ToList();
        }

        /// <summary>
        /// Asks the web service for what changed since the last update (reset: everything, and
        /// what was stored goes), stores the programs and their relations in the database and the
        /// rest in guide.xml.
        /// </summary>
        void UpdateGuide(bool reset)
        {
            lock (_guideUpdate)
            {
                try
                {
                    _guidePercent = 0;
                    _guideError = null;
                    if (!IsOnline)
                        throw new InvalidOperationException("Not online");
                    GuideData old = reset ? new GuideData() : _guide, g = new GuideData();
                    Web.Program[] programs;
                    Web.RelatedProgram[] related;
                    using (Web.HTPCService svc = CreateWebService(true))
                    {
                        string sid = svc.SessionId;
                        g.Timestamp = Step(svc.BeginUpdate(sid));
                        g.Channels = Merge(old.Channels, Step(svc.GetChannels(sid, old.Timestamp)), c => c.id);
                        g.MovieTypes = Merge(old.MovieTypes, Step(svc.GetMovieTypes(sid, old.Timestamp)), t => t.id);
                        g.Movies = Merge(old.Movies, Step(svc.GetMovies(sid, old.Timestamp)), m => m.id);
                        g.Episodes = Merge(old.Episodes, Step(svc.GetEpisodes(sid, old.Timestamp)), e => e.id);
                        g.Cast = Merge(old.Cast, Step(svc.GetCast(sid, old.Timestamp)), c => c.id);
                        g.ChannelRank = Step(svc.GetChannelRank(sid)) ?? new int[0];
                        g.MovieRank = Step(svc.GetMovieRank(sid)) ?? new int[0];
                        programs = Step(svc.GetPrograms(sid, old.Timestamp)) ?? new Web.Program[0];
                        related = Step(svc.GetRelatedPrograms(sid)) ?? new Web.RelatedProgram[0];
                    }
                    StorePrograms(programs, related, reset);
                    g.LastUpdate = DateTime.Now;
                    string tmp = GuideFile + ".tmp";
                    using (FileStream fs = File.Create(tmp))
                        new XmlSerializer(typeof(GuideData)).Serialize(fs, g);
                    if (File.Exists(GuideFile))
                        File.Delete(GuideFile);
                    File.Move(tmp, GuideFile);
                    _guide = g.Index();
                    ScheduleWishlists();
                    _guidePercent = 100;
                }
                catch (Exception ex)
                {
                    Log.WriteLine(ex);
                    _guideError = ex.Message;
                }
            }
        }

        /// <summary>
        /// Programs are added or updated by id (reset: the others go); the relations become those
        /// the web service lists.
        /// </summary>
        void StorePrograms(Web.Program[] programs, Web.RelatedProgram[] related, bool reset)
        {
            using (ObtatiaDB db = CreateDataContext(true))
            {
                Dictionary<int, Data.Program> rows = db.Program.ToDictionary(r => r.Id);
                foreach (Web.Program p in programs)
                {
                    Data.Program row;
                    if (!rows.TryGetValue(p.id, out row))
                    {
                        rows[p.id] = row = new Data.Program() { Id = p.id };
                        db.Program.InsertOnSubmit(row);
                    }
                    row.Channel_id = p.channelId;
                    row.Episode_id = p.episodeId;
                    row.Movie_id = p.movieId;
                    row.Start = p.start;
                    row.Stop = p.stop;
                    row.Is_repeat = p.isRepeat;
                    row.Is_live = p.isLive;
                    row.Is_recommended = p.isRecommended;
                    row.Is_deleted = p.isDeleted;
                }
                if (reset)
                {
                    HashSet<int> ids = new HashSet<int>(programs.Select(p => p.id));
                    db.Program.DeleteAllOnSubmit(rows.Values.Where(r => !ids.Contains(r.Id)));
                }

                Func<int, int, int, string> key = (a, b, t) => a + " " + b + " " + t;
                HashSet<string> wanted = new HashSet<string>(related.Select(r => key(r.programId, r.otherProgramId, r.type)));
                List<Data.ProgramRelated> have = db.ProgramRelated.ToList();
                // A row kept takes its pair out of wanted (a second row of it goes); what is left is new.
                db.ProgramRelated.DeleteAllOnSubmit(have.Where(r => !wanted.Remove(key(r.Program_id, r.Other_program_id, r.Type))));
                db.ProgramRelated.InsertAllOnSubmit(related.Where(r => wanted.Remove(key(r.programId, r.otherProgramId, r.type)))
                    .Select(r => new Data.ProgramRelated() { Program_id = r.programId, Other_program_id = r.otherProgramId, Type = r.type }));
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// The guide's channels (only those ids, when given) with their rank (1 = first of the
        /// web service's ranking, 0 = unranked), ranked first.
        /// </summary>
        Channel[] ReadChannels(Func<ObtatiaDB, IEnumerable<int>> only)
        {
            GuideData g = _guide;
            using (ObtatiaDB db = CreateDataContext(false))
            {
                HashSet<int> withPrograms = new HashSet<int>(db.Program.Where(p => !p.Is_deleted).Select(p => p.Channel_id).Distinct());
                HashSet<int> ids = only == null ? null : new HashSet<int>(only(db));
                return g.Channels.Where(c => ids == null || ids.Contains(c.id)).Select(c => new Channel()
                {
                    id = c.id,
                    name = c.name,
                    logo = c.logo,
                    radio = c.radio,
                    hasProgram = withPrograms.Contains(c.id),
                    rank = Array.IndexOf(g.ChannelRank, c.id) + 1
                }).OrderBy(c => c.rank == 0 ? int.MaxValue : c.rank).ThenBy(c => c.name).ToArray();
            }
        }

        public Channel[] Channels
        {
            get { return ReadChannels(null); }
        }

        /// <summary>
        /// The channels that an enabled preset of the tuner carries.
        /// </summary>
        public Channel[] GetChannels(Guid tunerId)
        {
            return ReadChannels(db => db.Preset.Where(p => p.Tuner_id == tunerId && p.Enabled != 0).Select(p => p.Channel_id).ToList());
        }

        public Channel GetChannel(int channelId)
        {
            return ReadChannels(db => new[] { channelId }).FirstOrDefault();
        }

        static Movie ToMovie(GuideData g, int movieId)
        {
            Web.Movie m;
            if (!g.MovieById.TryGetValue(movieId, out m))
                return null;
            Web.MovieType t;
            g.MovieTypeById.TryGetValue(m.movieTypeId, out t);
            return new Movie()
            {
                id = m.id,
                title = m.title,
                desc = m.desc,
                rating = m.rating,
                year = m.year,
                episodeCount = m.episodeCount,
                movieTypeShort = t != null ? t.nameShort : null,
                movieTypeLong = t != null ? t.nameLong : null,
                dvbCategory = m.dvbCategory,
                favorite = g.MovieRank.Contains(m.id),
                hasPicture = m.hasPicture
            };
        }

        static Episode ToEpisode(GuideData g, int episodeId)
        {
            Web.Episode e;
            if (!g.EpisodeById.TryGetValue(episodeId, out e))
                return null;
            Func<bool, List<Cast>> cast = director => (e.cast ?? new Web.EpisodeCast[0]).Where(c => c.director == director)
                .Select(c => new Cast() { id = c.castId, name = g.CastById.ContainsKey(c.castId) ? g.CastById[c.castId].name : null, movieName = c.movieName })
                .ToList();
            return new Episode()
            {
                id = e.id,
                title = e.title,
                desc = e.desc,
                episodeNumber = e.episodeNumber,
                movie = ToMovie(g, e.movieId),
                directors = cast(true),
                actors = cast(false)
            };
        }

        /// <summary>
        /// The programs the query picks from those not deleted, each with its episode graph and
        /// the state of its latest recording (NotScheduled when none).
        /// </summary>
        Program[] ReadPrograms(Func<ObtatiaDB, IQueryable<Data.Program>, IEnumerable<Data.Program>> query)
        {
            GuideData g = _guide;
            using (ObtatiaDB db = CreateDataContext(false))
            {
                Dictionary<int, RecordingState> states = new Dictionary<int, RecordingState>();
                foreach (Data.Recording r in db.Recording.Where(r => r.Program_id != null).OrderBy(r => r.Start))
                    states[r.Program_id.Value] = (RecordingState)r.State;
                return query(db, db.Program.Where(p => !p.Is_deleted)).ToList().Select(p => new Program()
                {
                    id = p.Id,
                    channelId = p.Channel_id,
                    start = p.Start,
                    stop = p.Stop,
                    state = states.ContainsKey(p.Id) ? states[p.Id] : RecordingState.NotScheduled,
                    episode = ToEpisode(g, p.Episode_id)
                }).ToArray();
            }
        }

        /// <summary>
        /// The programs of the channel overlapping the span. tunerId has no part in it.
        /// </summary>
        public Program[] GetPrograms(Guid tunerId, int channelId, DateTime start, DateTime stop)
        {
            return ReadPrograms((db, q) => q.Where(p => p.Channel_id == channelId && p.Start < stop && p.Stop > start).OrderBy(p => p.Start));
        }

        public Program GetProgram(int programId)
        {
            return ReadPrograms((db, q) => q.Where(p => p.Id == programId)).FirstOrDefault();
        }

        /// <summary>
        /// The next showing of each ranked movie (with a picture, if asked), the highest ranked
        /// first.
        /// </summary>
        public Program[] GetFavoritePrograms(int count, bool picture)
        {
            GuideData g = _guide;
            DateTime now = DateTime.Now;
            return ReadPrograms((db, q) => q.Where(p => p.Stop > now).OrderBy(p => p.Start).AsEnumerable()
                .Where(p => g.MovieRank.Contains(p.Movie_id) && (!picture || (g.MovieById.ContainsKey(p.Movie_id) && g.MovieById[p.Movie_id].hasPicture)))
                .GroupBy(p => p.Movie_id).Select(x => x.First())
                .OrderBy(p => Array.IndexOf(g.MovieRank, p.Movie_id)).Take(count));
        }

        /// <summary>
        /// The programs related to it in DB ProgramRelated, either way round.
        /// </summary>
        public Program[] GetRelatedPrograms(int programId)
        {
            return ReadPrograms((db, q) => q.Where(p => db.ProgramRelated.Any(r =>
                (r.Program_id == programId && r.Other_program_id == p.Id) || (r.Other_program_id == programId && r.Program_id == p.Id)))
                .OrderBy(p => p.Start));
        }

        /// <summary>
        /// Upcoming recommended programs, those of movies of that type (0 = any).
        /// </summary>
        Program[] Recommended(int channelId, int movieTypeId)
        {
            GuideData g = _guide;
            DateTime now = DateTime.Now;
            return ReadPrograms((db, q) => q.Where(p => p.Is_recommended && p.Stop > now && (channelId == 0 || p.Channel_id == channelId))
                .OrderBy(p => p.Start).AsEnumerable()
                .Where(p => movieTypeId == 0 || (g.MovieById.ContainsKey(p.Movie_id) && g.MovieById[p.Movie_id].movieTypeId == movieTypeId)));
        }

        /// <summary>
        /// The types of the movies of upcoming recommended programs.
        /// </summary>
        public MovieType[] GetRecommendedMovieTypes()
        {
            GuideData g = _guide;
            return Recommended(0, 0).Select(p => p.episode != null && p.episode.movie != null ? g.MovieById[p.episode.movie.id].movieTypeId : 0)
                .Distinct().Where(g.MovieTypeById.ContainsKey).Select(id => g.MovieTypeById[id])
                .Select(t => new MovieType() { id = t.id, nameShort = t.nameShort, nameLong = t.nameLong }).ToArray();
        }

        public Program[] GetRecommendedProgramsByMovieType(int movieTypeId)
        {
            return Recommended(0, movieTypeId);
        }

        public Program[] GetRecommendedProgramsByChannel(int channelId)
        {
            return Recommended(channelId, 0);
        }

        public Episode GetEpisode(int episodeId)
        {
            return ToEpisode(_guide, episodeId);
        }

        public Movie GetMovie(int movieId)
        {
            return ToMovie(_guide, movieId);
        }

        /// <summary>
        /// Upcoming programs whose title, movie type, directors or actors contain the query (any
        /// case), or whose movie is of that year; matches lists what matched.
        /// </summary>
        public ProgramSearchResult[] SearchPrograms(string query, ProgramSearchType type)
        {
            DateTime now = DateTime.Now;
            return ReadPrograms((db, q) => q.Where(p => p.Stop > now).OrderBy(p => p.Start)).Select(p =>
            {
                Episode e = p.episode ?? new Episode() { directors = new List<Cast>(), actors = new List<Cast>() };
                Movie m = e.movie ?? new Movie();
                string[] fields =
                    type == ProgramSearchType.ByTitle ? new[] { e.title, m.title } :
                    type == ProgramSearchType.ByMovieType ? new[] { m.movieTypeShort, m.movieTypeLong } :
                    type == ProgramSearchType.ByDirector ? e.directors.Select(c => c.name).ToArray() :
                    type == ProgramSearchType.ByActor ? e.actors.Select(c => c.name).ToArray() :
                    new[] { m.year.ToString() };
                return new ProgramSearchResult()
                {
                    program = p,
                    matches = fields.Where(f => f != null && (type == ProgramSearchType.ByYear ? f == query.Trim() :
                        f.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)).Distinct().ToList()
                };
            }).Where(r => r.matches.Count > 0).ToArray();
        }

        /// <summary>
        /// The upcoming programs of the movie.
        /// </summary>
        public Program[] SearchProgramsByMovie(int movieId)
        {
            DateTime now = DateTime.Now;
            return ReadPrograms((db, q) => q.Where(p => p.Movie_id == movieId && p.Stop > now).OrderBy(p => p.Start));
        }
    }
}
