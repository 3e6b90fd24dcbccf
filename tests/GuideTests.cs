/*
 * Exercises the guide as a front end would: each test creates a user, goes online and runs a full
 * guide update from the web service stub. It then queries channels, programs, search, related and
 * recommended programs through ServiceClient. Updated does that setup and is also used by
 * RecordingsTests. Update starts an update and polls until it reports 100 percent, an error, or
 * thirty seconds, without asserting which one, so callers check the outcome. Tomorrow keeps the
 * assertions on programs that are still upcoming.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Obtatia.LocalService;
using Xunit;

namespace Obtatia.Tests
{
    /// <summary>
    /// The guide update over the web service stand-in's guide (data.xml: program times
    /// from the start of today, so tomorrow's are always upcoming), read through ServiceClient.
    /// </summary>
    public class GuideTests
    {
        static readonly DateTime Tomorrow = DateTime.Today.AddDays(1);

        internal static ServiceClient Updated(Backend b, string user)
        {
            ServiceClient c = b.Client();
            c.RegisterUser(user, "secret", user + "@example.org");
            c.set_Username(user);
            c.set_Password("secret");
            Assert.True(c.GoOnline());
            // Passing true here asks for a full update; later calls with false are expected to
            // fetch only what changed.
            Update(c, true);
            Assert.Null(c.get_LastGuideError());
            return c;
        }

        internal static void Update(ServiceClient c, bool reset)
        {
            c.UpdateGuideNow(reset);
            Stopwatch sw = Stopwatch.StartNew();
            // This polls every 100 ms. The loop also stops on an error, which
            // UpdateWhileOfflineReportsItsError relies on to read "Not online" straight away.
            while (c.get_GuideUpdatePercent() < 100 && c.get_LastGuideError() == null && sw.ElapsedMilliseconds < 30000)
                Thread.Sleep(100);
        }

        static int[] Ids(Program[] ps)
        {
            return ps.Select(p => p.id).ToArray();
        }

        [Fact]
        public void UpdateThenProgramsOfAChannelOverlappingASpan()
        {
            using (var b = new Backend())
            {
                ServiceClient c = Updated(b, "anna");
                // Channels come back as 2, 1, 3, not in id order.
                Assert.Equal(new[] { 2, 1, 3 }, c.get_Channels().Select(ch => ch.id));
                Assert.Equal(new[] { 111, 112, 113 }, Ids(c.GetPrograms(Guid.Empty, 1, Tomorrow, Tomorrow.AddDays(1))));
                // The span 18:15–19:00 returns 111 but not 112, which starts at 19:00. A program
                // starting exactly at the span's end is therefore outside the span.
                Assert.Equal(new[] { 111 }, Ids(c.GetPrograms(Guid.Empty, 1, Tomorrow.AddMinutes(18 * 60 + 15), Tomorrow.AddHours(19))));

                using (ObtatiaDB db = b.Service.CreateDataContext(true))
                {
                    // A Recording row written straight to the database with Program_id 113 is
                    // enough for GetProgram to report that program as Scheduled.
                    db.Recording.InsertOnSubmit(new Data.Recording() { Id = Guid.NewGuid(), Name = "Harbour Nights", Start = Tomorrow, Program_id = 113, State = (int)RecordingState.Scheduled });
                    db.SubmitChanges();
                }
                Program p = c.GetProgram(113);
                Assert.Equal(RecordingState.Scheduled, p.state);
                Assert.Equal(2009, p.episode.movie.year);
                Assert.Equal("Feature film", p.episode.movie.movieTypeLong);
                Assert.Equal(new[] { "Marta", "The Captain" }, p.episode.actors.Select(a => a.movieName));
                Assert.Equal("Cecil Director", p.episode.directors.Single().name);
            }
        }

        [Fact]
        public void SearchByTitleMovieTypeActorAndYear()
        {
            using (var b = new Backend())
            {
                ServiceClient c = Updated(b, "bela");
                // Each hit is shown as id:matches. Programs before tomorrow are dropped, since the
                // guide also holds today's.
                Func<string, ProgramSearchType, string> search = (q, t) => string.Join(" ", c.SearchPrograms(q, t)
                    .Where(r => r.program.start >= Tomorrow).Select(r => r.program.id + ":" + string.Join("|", r.matches)));
                Assert.Equal("113:Harbour Nights", search("harbour", ProgramSearchType.ByTitle));
                Assert.Equal("211:Documentary", search("document", ProgramSearchType.ByMovieType));
                Assert.Equal("112:Dora Demo 212:Dora Demo", search("dora", ProgramSearchType.ByActor));
                Assert.Equal("113:2009", search("2009", ProgramSearchType.ByYear));
                // "200" finds no year even though 2009 starts with it, so a year search needs the
                // whole value.
                Assert.Equal("", search("200", ProgramSearchType.ByYear));
            }
        }

        [Fact]
        public void RelatedEitherWayRoundAndRecommendedUpcoming()
        {
            using (var b = new Backend())
            {
                ServiceClient c = Updated(b, "cili");
                // 113 and 103 are each related to the other, whichever one is asked for.
                Assert.Equal(new[] { 103 }, Ids(c.GetRelatedPrograms(113)));
                Assert.Equal(new[] { 113 }, Ids(c.GetRelatedPrograms(103)));
                Assert.Equal(new[] { 211 }, Ids(c.GetRecommendedProgramsByMovieType(3)));
                Assert.Equal(new[] { 112, 113 }, Ids(c.GetRecommendedProgramsByChannel(1)).Where(id => id > 110));
            }
        }

        [Fact]
        public void ChannelsOfATunerAreThoseOfItsEnabledPresetsByRank()
        {
            using (var b = new Backend())
            {
                ServiceClient c = Updated(b, "dora");
                Guid tuner = Guid.NewGuid();
                using (ObtatiaDB db = b.Service.CreateDataContext(true))
                {
                    db.Preset.InsertOnSubmit(new Data.Preset() { Tuner_id = tuner, Channel_id = 1, Enabled = 1 });
                    db.Preset.InsertOnSubmit(new Data.Preset() { Tuner_id = tuner, Channel_id = 2, Enabled = 1 });
                    db.Preset.InsertOnSubmit(new Data.Preset() { Tuner_id = tuner, Channel_id = 3, Enabled = 0 });
                    db.Preset.InsertOnSubmit(new Data.Preset() { Tuner_id = Guid.NewGuid(), Channel_id = 3, Enabled = 1 });
                    db.SubmitChanges();
                }
                // Only the tuner's enabled presets count: channel 3 is disabled on this tuner and
                // enabled only on another. The order 2 before 1 is the same order as the full
                // channel list.
                Assert.Equal(new[] { 2, 1 }, c.GetChannels(tuner).Select(ch => ch.id));
            }
        }

        [Fact]
        public void SecondUpdateAfterRestartAsksOnlyForWhatChanged()
        {
            using (var b = new Backend())
            {
                ServiceClient c = Updated(b, "ede");
                DateTime first = c.get_LastGuideUpdate();
                var channel = b.Web.Store.Channels.First(ch => ch.Item.id == 1);
                // The channel is renamed in the store without moving its At time, so an update
                // that asks only for changes should not see it.
                channel.Item.name = "Renamed";

                b.Restart();
                c = b.Client();
                // The last update time survives the restart, read back from the data folder.
                Assert.Equal(first, c.get_LastGuideUpdate());
                Assert.True(c.GoOnline());
                Update(c, false);
                Assert.True(c.get_LastGuideUpdate() > first);
                Assert.Equal("Example One", c.GetChannel(1).name);
                Assert.Equal(3, c.GetPrograms(Guid.Empty, 1, Tomorrow, Tomorrow.AddDays(1)).Length);

                // Moving At to now marks the channel as changed, and the next update picks up the
                // new name.
                channel.At = DateTime.Now;
                Update(c, false);
                Assert.Equal("Renamed", c.GetChannel(1).name);
            }
        }

        [Fact]
        public void UpdateWhileOfflineReportsItsError()
        {
            using (var b = new Backend())
            {
                ServiceClient c = b.Client();
                Update(c, false);
                Assert.Equal("Not online", c.get_LastGuideError());
                Assert.Empty(c.get_Channels());
            }
        }
    }
}
