/*
 * Schedules recordings through ServiceClient over a guide loaded from the web service stub and a
 * scanned tuner, then checks recording states, files and what the web service's store holds. Ready
 * sets up an online user with the guide and maps the tuner's presets to channels by name.
 * AddProgram puts a program in the stub's store, stamped now so the next changes-only update loads
 * it, and runs that update. The tests cover a recording the scheduler runs to completion, clashes
 * on one tuner, wishlists and movie recordings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Obtatia.LocalService;
using Obtatia.Stubs.WebService;
using Xunit;

namespace Obtatia.Tests
{
    /// <summary>
    /// Scheduled recordings and wishlists through ServiceClient, over the guide of the
    /// web service stand-in (tomorrow: 112 on channel 1 19:00-19:45, 113 20:00-22:00, 212 on
    /// channel 2 21:00-21:45) and the tuner stand-in.
    /// </summary>
    public class RecordingsTests
    {
        static readonly DateTime Tomorrow = DateTime.Today.AddDays(1);

        /// <summary>A user online with the guide, the DVB-T tuner's Example One carrying channel 1 and Example Two channel 2.</summary>
        static ServiceClient Ready(Backend b, string user, out Guid tuner)
        {
            ServiceClient c = GuideTests.Updated(b, user);
            tuner = TunersTests.ScannedTuner(c);
            Preset[] ps = c.GetPresets(tuner, false);
            foreach (Preset p in ps)
                p.channelId = p.name == "Example One" ? 1 : p.name == "Example Two" ? 2 : 0;
            c.UpdatePresets(ps);
            return c;
        }

        /// <summary>A program of the web guide, loaded by an update.</summary>
        static void AddProgram(Backend b, ServiceClient c, int id, int channelId, int episodeId, DateTime start, DateTime stop)
        {
            b.Web.Store.Programs.Add(new Changed<Web.Program>() { Item = new Web.Program() { id = id, channelId = channelId, episodeId = episodeId, start = start, stop = stop }, At = DateTime.Now });
            GuideTests.Update(c, false);
        }

        [Fact]
        public void ProgramRecordedByTheSchedulerEndsFinishedWithItsFile()
        {
            using (var b = new Backend())
            {
                Guid t;
                ServiceClient c = Ready(b, "anna", out t);
                // Program 900 on channel 2 starts 3 seconds from now and lasts 3 seconds, so the
                // scheduler should finish it within the test's 30-second wait.
                AddProgram(b, c, 900, 2, 40, DateTime.Now.AddSeconds(3), DateTime.Now.AddSeconds(6));
                Guid id = c.RecordByProgram(900, false);
                Assert.Equal(RecordingState.Scheduled, c.GetRecording(id).state);

                Stopwatch sw = Stopwatch.StartNew();
                while (c.GetRecording(id).state != RecordingState.Finished && sw.ElapsedMilliseconds < 30000)
                    Thread.Sleep(200);
                Recording r = c.GetRecording(id);
                Assert.Equal(RecordingState.Finished, r.state);
                Assert.Equal(c.get_RecordingPath(), Path.GetDirectoryName(r.path));
                Assert.Contains("Example Two", File.ReadAllText(r.path));
                Assert.Contains("until", File.ReadAllText(r.path));
                // The finished state is also reported back to the web service's store.
                Assert.Equal("Finished", b.Web.Store.Recordings.Single().Recording.state);
            }
        }

        [Fact]
        public void SecondRecordingOverTheSameTimeOnOneTunerOverlaps()
        {
            using (var b = new Backend())
            {
                Guid t;
                ServiceClient c = Ready(b, "bela", out t);
                Guid first = c.RecordByProgram(113, false);
                // 113 runs 20:00–22:00 on channel 1 and 212 runs 21:00–21:45 on channel 2, both on
                // the single tuner. With true, the call returns the recording that would clash
                // (here first), or Guid.Empty for 112, which ends before 20:00. The single
                // recording left afterwards shows that these calls add nothing.
                Assert.Equal(first, c.RecordByProgram(212, true));
                Assert.Equal(Guid.Empty, c.RecordByProgram(112, true));
                Assert.Single(c.get_Recordings());

                // With false, the clashing recording is created anyway in state Overlapping, and
                // that state also reaches the web service's store.
                Guid second = c.RecordByProgram(212, false);
                Assert.Equal(new[] { first }, c.GetRecordings(RecordingState.Scheduled).Select(r => r.id));
                Assert.Equal(new[] { second }, c.GetRecordings(RecordingState.Overlapping).Select(r => r.id));
                Assert.Equal("Overlapping", b.Web.Store.Recordings.Single(r => r.Recording.programId == 212).Recording.state);
                // A recording by preset starting at 21:30 also clashes.
                Guid open = c.RecordByPreset(TunersTests.PresetId(c, t, "Example Radio"), Tomorrow.AddHours(21.5), null);
                Assert.Equal(RecordingState.Overlapping, c.GetRecording(open).state);

                c.DeleteRecording(first);
                // Deleting first frees the tuner for 212, which becomes Scheduled, while the
                // preset recording from 21:30 now clashes with 212.
                Assert.Equal(RecordingState.Scheduled, c.GetRecording(second).state);
                Assert.Equal(RecordingState.Overlapping, c.GetRecording(open).state);
                Recording moved = c.GetRecording(open);
                moved.start = Tomorrow.AddHours(22);
                moved.stop = Tomorrow.AddHours(23);
                c.UpdateRecording(moved);
                // Moved to 22:00–23:00, it no longer overlaps 212, which ends at 21:45, and
                // becomes Scheduled.
                Assert.Equal(RecordingState.Scheduled, c.GetRecording(open).state);
            }
        }

        [Fact]
        public void WishlistSchedulesTheProgramsItFindsAndThoseOfLaterGuides()
        {
            using (var b = new Backend())
            {
                Guid t;
                ServiceClient c = Ready(b, "cili", out t);
                WishlistRecording w = new WishlistRecording() { actor = "dora" };
                Func<WishlistRecording, int[]> found = x => c.GetProgramsForWishlist(x).Where(p => p.start >= Tomorrow).Select(p => p.id).ToArray();
                // The actor search finds 112 on channel 1 and 212 on channel 2; title and channel
                // narrow the second search to 212.
                Assert.Equal(new[] { 112, 212 }, found(w));
                Assert.Equal(new[] { 212 }, found(new WishlistRecording() { title = "quiet", channelId = 2 }));

                // Recording by wishlist stores the wishlist and schedules every program it matches
                // now.
                Guid id = c.RecordByWishlist(w);
                Assert.Equal(id, c.get_WishlistRecordings().Single().id);
                Assert.Equal(RecordingState.Scheduled, c.GetProgram(112).state);
                Assert.Equal(RecordingState.Scheduled, c.GetProgram(212).state);

                AddProgram(b, c, 901, 1, 20, Tomorrow.AddHours(23), Tomorrow.AddHours(23.75));
                // A program that reaches the guide after the wishlist was made is also scheduled
                // once the update that loads it has run.
                Assert.Equal(RecordingState.Scheduled, c.GetProgram(901).state);
            }
        }

        [Fact]
        public void DeletingAMoviesRecordingsRemovesThem()
        {
            using (var b = new Backend())
            {
                Guid t;
                ServiceClient c = Ready(b, "dora", out t);
                c.RecordByMovie(2, 2);
                // RecordByMovie(2, 2) creates one recording, for program 212.
                Assert.Equal(new int?[] { 212 }, c.get_Recordings().Select(r => r.programId));
                Guid other = c.RecordByProgram(113, false);

                c.DeleteMovieRecording(2);
                // Deleting by movie removes only that movie's recording, both here and in the web
                // service's store.
                Assert.Equal(new[] { other }, c.get_Recordings().Select(r => r.id));
                Assert.Equal(new[] { 113 }, b.Web.Store.Recordings.Select(r => r.Recording.programId));
            }
        }
    }
}
