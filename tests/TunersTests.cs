/*
 * Drives tuner operations through a ServiceClient: machine registration, channel scans, preset
 * lists, tuning, timeshift files and instant recording. The helpers build on each other. Register
 * registers the machine with every tuner the back end reports and picks one by type. ScannedTuner
 * then scans two DVB-T frequencies and saves the found presets. PresetId looks a preset up by
 * name. Scans run asynchronously, so ScanResult polls IsTunerScanDone before reading results.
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
    /// The back end's tuner operations (tuners, presets, scan, live TV, instant recording)
    /// through the front end's ServiceClient, over the tuner stand-in.
    /// </summary>
    public class TunersTests
    {
        /// <summary>The stand-in's tuner of that type, registered for a user online.</summary>
        static Guid Register(ServiceClient c, TunerDeviceType type)
        {
            // Registers the machine with every tuner the back end reports, then picks the one of
            // the requested type. Single throws if there are none or several of it.
            c.RegisterMachine("den", c.get_AllTuners());
            return c.get_Tuners().Single(t => t.type == type).id;
        }

        static Preset[] ScanResult(ServiceClient c)
        {
            // Polls up to 100 × 100 ms = 10 s, then asserts the scan is done. A timeout fails the
            // test instead of reading partial results.
            for (int i = 0; i < 100 && !c.IsTunerScanDone(); i++)
                Thread.Sleep(100);
            Assert.True(c.IsTunerScanDone());
            return c.GetTunerScanResult();
        }

        /// <summary>The DVB-T tuner with the presets of a scan of two frequencies saved.</summary>
        internal static Guid ScannedTuner(ServiceClient c)
        {
            Guid t = Register(c, TunerDeviceType.DVBT);
            // A null provider leaves naming to what the scan itself reports.
            c.StartTunerScan(t, new[] { new TuneRequest() { freq = 522000 }, new TuneRequest() { freq = 690000 } }, null);
            // Passing false replaces the tuner's presets, as the scan-by-package test shows.
            c.SaveTunerScanResult(t, ScanResult(c), false);
            return t;
        }

        internal static int PresetId(ServiceClient c, Guid t, string name)
        {
            // GetPresets with false lists disabled presets too. Single requires the name to be
            // unique among all of the tuner's presets.
            return c.GetPresets(t, false).Single(p => p.name == name).id;
        }

        [Fact]
        public void ScanByPackageIsSavedAsPresetsAppendedOrReplaced()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "dora");
                Guid t = Register(c, TunerDeviceType.DVBT);
                TuneRequestPackage pkg = Assert.Single(c.GetTuneRequestPackages(t));
                c.StartTunerScanByPackage(t, pkg.id);
                Preset[] found = ScanResult(c);
                // The package scan finds five services in order. Index 4, sid 202, is on 690000
                // with bandwidth 8 and is scrambled.
                Assert.Equal(new[] { 101, 102, 103, 201, 202 }, found.Select(p => p.tunereq.sid));

                c.SaveTunerScanResult(t, found, false);
                // Right after saving, the presets listed with true match the scan's names in scan
                // order.
                Preset[] saved = c.GetPresets(t, true);
                Assert.Equal(found.Select(p => p.name), saved.Select(p => p.name));
                Assert.Equal(new[] { 690000, 8, 202 }, new[] { saved[4].tunereq.freq, saved[4].tunereq.bandwidth, saved[4].tunereq.sid });
                Assert.True(saved[4].scrambled);

                c.SaveTunerScanResult(t, found.Take(2).ToArray(), true);
                // Saving with true appends: the 5 existing presets plus the 2 again give enabled
                // values 1 to 7.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, c.GetPresets(t, true).Select(p => p.enabled));
                c.SaveTunerScanResult(t, found.Take(2).ToArray(), false);
                // Saving with false replaces, leaving only the 2 presets just passed.
                Assert.Equal(2, c.GetPresets(t, false).Length);

                b.Restart();
                // After a restart the tuner offers no tune request package.
                Assert.Empty(b.Client().GetTuneRequestPackages(t));
            }
        }

        [Fact]
        public void ScanByOwnTuneRequestsNamesTheProviderWhereTheServiceHasNone()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "ede");
                Guid t = Register(c, TunerDeviceType.Analog);
                // Three frequencies yield two presets, "E5" and "E6". Each takes the provider name
                // passed here.
                c.StartTunerScan(t, new[] { new TuneRequest() { freq = 175250 }, new TuneRequest() { freq = 522000 }, new TuneRequest() { freq = 183250 } }, "Home cable");
                Preset[] found = ScanResult(c);
                Assert.Equal(new[] { "E5", "E6" }, found.Select(p => p.name));
                Assert.All(found, p => Assert.Equal("Home cable", p.provider));
            }
        }

        [Fact]
        public void SetPresetsEnablesThoseNamedInThatOrder()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "feri");
                Guid t = ScannedTuner(c);
                // SetPresets takes ids in the wanted order. Each named preset gets its 1-based
                // position as its enabled value, and every other preset gets 0.
                c.SetPresets(t, new[] { PresetId(c, t, "Example Sport"), PresetId(c, t, "Example One") });

                Assert.Equal(new[] { "Example Sport", "Example One" }, c.GetPresets(t, true).Select(p => p.name));
                // Presets are listed in stored order. "Example Sport" is fourth and gets 1,
                // "Example One" is first and gets 2.
                Assert.Equal(new[] { 2, 0, 0, 1, 0 }, c.GetPresets(t, false).Select(p => p.enabled));
            }
        }

        [Fact]
        public void SetPresetTunesTheDevice()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "gabi");
                Guid t = ScannedTuner(c);
                // A current preset id of 0 means nothing is tuned, and the tuner reports no lock.
                Assert.Equal(0, c.GetCurrentPresetId(t));
                Assert.False(c.GetTunerStat(t).locked);

                c.SetPreset(t, PresetId(c, t, "Example Two"));
                Assert.Equal("Example Two", c.GetCurrentPreset(t).name);
                Assert.True(c.GetTunerStat(t).locked);
            }
        }

        [Fact]
        public void ActivateWritesTheTimeshiftFileUntilDeactivated()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "hedi");
                Guid t = ScannedTuner(c);
                c.SetPreset(t, PresetId(c, t, "Example Two"));

                // Activate returns a file under the timeshift path that names the tuned preset. A
                // second Activate returns the same path.
                TimeshiftFile f = c.Activate(t);
                Assert.Equal(c.get_TimeshiftPath(), Path.GetDirectoryName(f.path));
                Assert.Contains("Example Two", File.ReadAllText(f.path));
                Assert.Equal(f.path, c.Activate(t).path);
                c.DeactivateAll();
                // After DeactivateAll the file's text contains "until".
                Assert.Contains("until", File.ReadAllText(f.path));
            }
        }

        [Fact]
        public void RecordUntilStoppedLeavesAFinishedRecording()
        {
            using (var b = new Backend())
            {
                ServiceClient c = ServiceTests.OnlineClient(b, "ibi");
                Guid t = ScannedTuner(c);
                // With no preset tuned, Record returns Guid.Empty.
                Assert.Equal(Guid.Empty, c.Record(t));
                c.SetPreset(t, PresetId(c, t, "Example Radio"));

                // The returned id is the recording in progress, and IsRecording gives Guid.Empty
                // once it is stopped.
                Guid id = c.Record(t);
                Assert.Equal(id, c.IsRecording(t));
                c.StopRecording(t);
                Assert.Equal(Guid.Empty, c.IsRecording(t));

                // The recording row is read straight from the database to check its stored state,
                // preset, folder and file content.
                using (ObtatiaDB db = b.Service.CreateDataContext(false))
                {
                    Data.Recording r = db.Recording.Single(x => x.Id == id);
                    // The state column holds the enum's int value, so the enum is cast for the
                    // comparison.
                    Assert.Equal((int)Local.RecordingState.Finished, r.State);
                    Assert.Equal(PresetId(c, t, "Example Radio"), r.Preset_id);
                    Assert.Equal(c.get_RecordingPath(), Path.GetDirectoryName(r.Path));
                    Assert.Contains("Example Radio", File.ReadAllText(r.Path));
                }
            }
        }
    }
}
