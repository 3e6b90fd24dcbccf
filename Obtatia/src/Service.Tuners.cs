/*
 * Drives the tuners. The device object is built once from the type named in the settings, and
 * presets live in the Preset table, where Enabled is the order number (0 means disabled). Live
 * per-tuner state is kept in dictionaries guarded by _tunerSync. A scan runs on its own thread and
 * fills a TunerScan; callers poll it with IsTunerScanDone and GetTunerScanResult, then store the
 * result with SaveTunerScanResult. Record captures the preset set through SetPreset and returns
 * Guid.Empty without one. Activate and Deactivate start and stop timeshift capture, and
 * StopRecording closes the Recording row that Record inserted.
 */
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
    /// Tuners, presets (DB Preset), scan, live TV and instant recording (DB Recording). The
    /// hardware is reached through the ITunerDevices type that the settings name.
    /// </summary>
    public partial class Service
    {
        /// <summary>
        /// One scan: what it found so far, in order; Stop asks its thread to end.
        /// </summary>
        class TunerScan
        {
            /// <summary>
            /// Written by the scan thread and read by GetTunerScanResult; both sides lock the list
            /// itself, not _tunerSync.
            /// </summary>
            public readonly List<Preset> Found = new List<Preset>();
            /// <summary>
            /// Volatile so that a Stop set from a request thread is seen by the scan thread, and
            /// Done is seen by pollers, without any lock.
            /// </summary>
            public volatile bool Done, Stop;
        }

        /// <summary>
        /// Guards _devices, _scan, the three per-tuner dictionaries, and PrimaryTuner as
        /// SetPrimaryTuner changes it. It is taken again inside already locked sections (Record
        /// calls GetCurrentPreset, DeactivateAll calls Deactivate), which works because Monitor
        /// locks are reentrant.
        /// </summary>
        readonly object _tunerSync = new object();
        ITunerDevices _devices;
        /// <summary>
        /// Only the latest scan; starting a new one tells the previous one to stop and drops it.
        /// </summary>
        TunerScan _scan;
        /// <summary>Per tuner: the preset it is tuned to, its timeshift file, the recording it makes (instant or scheduled).</summary>
        readonly Dictionary<Guid, int> _currentPreset = new Dictionary<Guid, int>();
        readonly Dictionary<Guid, string> _timeshift = new Dictionary<Guid, string>();
        /// <summary>
        /// Each value is the Id of a Recording row. The entry is removed in StopRecording after the
        /// row is updated.
        /// </summary>
        readonly Dictionary<Guid, Guid> _recording = new Dictionary<Guid, Guid>();
        /// <summary>
        /// The tuner the front end watches (Guid.Empty when none), so that background recording
        /// can use another one first.
        /// </summary>
        internal Guid PrimaryTuner;

        ITunerDevices Devices
        {
            get
            {
                // GetType with throwOnError true throws when the named type cannot be loaded
                // instead of returning null. The lock makes two first callers share one instance.
                lock (_tunerSync)
                    return _devices ?? (_devices = (ITunerDevices)Activator.CreateInstance(Type.GetType(_settings.TunerDevices, true)));
            }
        }

        /// <summary>
        /// A registered tuner; an unknown tuner is a fault.
        /// </summary>
        TunerReg TunerOf(Guid tunerId)
        {
            TunerReg t = GetTuner(tunerId);
            if (t == null)
                throw new FaultException("unknown tuner " + tunerId);
            return t;
        }

        public TunerDevice[] AllTuners
        {
            // Every device the hardware layer reports, unlike Tuners, which lists only those
            // registered in the settings.
            get { return Devices.Devices; }
        }

        public TunerReg[] Tuners
        {
            get { return _settings.Tuners.ToArray(); }
        }

        public SmartCardDevice[] SmartCards
        {
            get { return Devices.SmartCards; }
        }

        public TunerReg GetTuner(Guid tunerId)
        {
            // Null for an unregistered id, which TunerOf turns into a FaultException.
            return _settings.Tuners.FirstOrDefault(t => t.id == tunerId);
        }

        public TunerConnector[] GetTunerConnectors(Guid tunerId)
        {
            // TunerOf faults on an unknown tuner before the device layer is reached.
            return Devices.GetConnectors(TunerOf(tunerId).devicePath);
        }

        public TunerStat GetTunerStat(Guid tunerId)
        {
            return Devices.GetStat(TunerOf(tunerId).devicePath);
        }

        static Preset ToLocal(Data.Preset p)
        {
            // The connector comes back with only its id set; the other connector data is not
            // stored in the row.
            return new Preset()
            {
                id = p.Id, channelId = p.Channel_id, provider = p.Provider, name = p.Name,
                scrambled = p.Scrambled, enabled = p.Enabled, rating = p.Rating,
                tunereq = new TuneRequest()
                {
                    freq = p.Freq, standard = p.Standard, connector = new TunerConnector() { id = p.Connector_id },
                    sid = p.Sid, ifec = p.Ifec, ifecRate = p.Ifecrate, ofec = p.Ofec, ofecRate = p.Ofecrate,
                    modulation = p.Modulation, symbolRate = p.Symbol_rate, polarisation = p.Polarisation,
                    west = p.West, orbitalPosition = p.Orbital_position, azimuth = p.Azimuth, elevation = p.Elevation,
                    lnbSource = p.Lnb_source, lowOscillator = p.Low_oscillator, highOscillator = p.High_oscillator,
                    lnbSwitch = p.Lnb_switch, spectralInversion = p.Spectral_inversion, bandwidth = p.Bandwidth,
                    lpifec = p.Lpifec, lpifecRate = p.Lpifecrate, halpha = p.Halpha, guard = p.Guard,
                    transmissionMode = p.Transmission_mode, otherFreqInUse = p.Other_freq_in_use, path = p.Path
                }
            };
        }

        /// <summary>
        /// Every column of the row but id and tuner_id from p.
        /// </summary>
        static void Assign(Data.Preset row, Preset p)
        {
            // A missing tune request is read as a default one, so every tuning column gets its
            // default value, and a missing connector stores 0.
            TuneRequest tr = p.tunereq ?? new TuneRequest();
            row.Channel_id = p.channelId; row.Provider = p.provider; row.Name = p.name;
            row.Scrambled = p.scrambled; row.Enabled = p.enabled; row.Rating = p.rating;
            row.Freq = tr.freq; row.Standard = tr.standard; row.Connector_id = tr.connector != null ? tr.connector.id : 0;
            row.Sid = tr.sid; row.Ifec = tr.ifec; row.Ifecrate = tr.ifecRate; row.Ofec = tr.ofec; row.Ofecrate = tr.ofecRate;
            row.Modulation = tr.modulation; row.Symbol_rate = tr.symbolRate; row.Polarisation = tr.polarisation;
            row.West = tr.west; row.Orbital_position = tr.orbitalPosition; row.Azimuth = tr.azimuth; row.Elevation = tr.elevation;
            row.Lnb_source = tr.lnbSource; row.Low_oscillator = tr.lowOscillator; row.High_oscillator = tr.highOscillator;
            row.Lnb_switch = tr.lnbSwitch; row.Spectral_inversion = tr.spectralInversion; row.Bandwidth = tr.bandwidth;
            row.Lpifec = tr.lpifec; row.Lpifecrate = tr.lpifecRate; row.Halpha = tr.halpha; row.Guard = tr.guard;
            row.Transmission_mode = tr.transmissionMode; row.Other_freq_in_use = tr.otherFreqInUse; row.Path = tr.path;
        }

        /// <summary>
        /// enabled: only the enabled presets, in their order; otherwise all of the tuner's.
        /// </summary>
        public Preset[] GetPresets(Guid tunerId, bool enabled)
        {
            using (ObtatiaDB db = CreateDataContext(false))
            {
                IQueryable<Data.Preset> q = db.Preset.Where(p => p.Tuner_id == tunerId);
                // Enabled presets are ordered by their order number, so the result follows the
                // user's order; the full list is ordered by row Id.
                q = enabled ? q.Where(p => p.Enabled > 0).OrderBy(p => p.Enabled) : q.OrderBy(p => p.Id);
                // AsEnumerable makes ToLocal run in memory after the query.
                return q.AsEnumerable().Select(ToLocal).ToArray();
            }
        }

        /// <summary>
        /// Enables the presets named, in that order (enabled 1, 2...); disables the tuner's others.
        /// </summary>
        public void SetPresets(Guid tunerId, int[] presetIds)
        {
            // Null is read as no ids, which disables every preset of the tuner.
            presetIds = presetIds ?? new int[0];
            using (ObtatiaDB db = CreateDataContext(true))
            {
                foreach (Data.Preset p in db.Preset.Where(p => p.Tuner_id == tunerId))
                    p.Enabled = Array.IndexOf(presetIds, p.Id) + 1;
                db.SubmitChanges();
            }
        }

        public Preset GetPreset(int presetId)
        {
            using (ObtatiaDB db = CreateDataContext(false))
                return db.Preset.Where(p => p.Id == presetId).AsEnumerable().Select(ToLocal).FirstOrDefault();
        }

        public Preset CreatePreset(Guid tunerId)
        {
            // Called only to fault on an unknown tuner; the result is not used.
            TunerOf(tunerId);
            Data.Preset row = new Data.Preset() { Tuner_id = tunerId };
            using (ObtatiaDB db = CreateDataContext(true))
            {
                db.Preset.InsertOnSubmit(row);
                db.SubmitChanges();
            }
            // ToLocal reads the row after the insert has been submitted.
            return ToLocal(row);
        }

        public void UpdatePreset(Preset preset)
        {
            UpdatePresets(new[] { preset });
        }

        public void UpdatePresets(Preset[] presets)
        {
            using (ObtatiaDB db = CreateDataContext(true))
            {
                foreach (Preset p in presets ?? new Preset[0])
                    Assign(db.Preset.First(x => x.Id == p.id), p);
                db.SubmitChanges();
            }
        }

        public void DeletePreset(int presetId)
        {
            using (ObtatiaDB db = CreateDataContext(true))
            {
                // An id with no row deletes nothing and does not throw.
                db.Preset.DeleteAllOnSubmit(db.Preset.Where(p => p.Id == presetId));
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Tunes the tuner's device to one of its presets.
        /// </summary>
        public void SetPreset(Guid tunerId, int presetId)
        {
            string dev = TunerOf(tunerId).devicePath;
            Preset p;
            using (ObtatiaDB db = CreateDataContext(false))
                p = db.Preset.Where(x => x.Id == presetId && x.Tuner_id == tunerId).AsEnumerable().Select(ToLocal).FirstOrDefault();
            if (p == null)
                throw new FaultException(string.Format("tuner {0} has no preset {1}", tunerId, presetId));
            // Tuning and recording the current preset happen under one lock, so Record never sees
            // a preset the device was not tuned to.
            lock (_tunerSync)
            {
                Devices.Tune(dev, p.tunereq);
                _currentPreset[tunerId] = presetId;
            }
        }

        public Preset GetCurrentPreset(Guid tunerId)
        {
            // An untuned tuner asks for id 0, which gives null unless some preset has that id.
            return GetPreset(GetCurrentPresetId(tunerId));
        }

        /// <summary>
        /// 0 when the tuner has not been tuned to a preset.
        /// </summary>
        public int GetCurrentPresetId(Guid tunerId)
        {
            int id;
            lock (_tunerSync)
                return _currentPreset.TryGetValue(tunerId, out id) ? id : 0;
        }

        /// <summary>
        /// The web's packages for the settings' region that are for the tuner's type; none offline.
        /// </summary>
        Web.TuneRequestPackage[] TuneRequestPackagesFor(Guid tunerId)
        {
            // The tuner is checked first, so an unknown tuner faults even when offline.
            TunerDeviceType type = TunerOf(tunerId).type;
            if (!IsOnline)
                return new Web.TuneRequestPackage[0];
            try
            {
                using (Web.HTPCService svc = CreateWebService(true))
                    return (svc.GetTuneRequestPackagesForRegion(svc.SessionId, Region, DateTime.MinValue) ?? new Web.TuneRequestPackage[0])
                        .Where(p => p.type == (int)type).ToArray();
            }
            catch (Exception ex)
            {
                // Errors are only logged; the caller then sees no packages, so
                // StartTunerScanByPackage reports the package as missing.
                Log.WriteLine(ex);
            }
            return new Web.TuneRequestPackage[0];
        }

        public TuneRequestPackage[] GetTuneRequestPackages(Guid tunerId)
        {
            return TuneRequestPackagesFor(tunerId).Select(p => new TuneRequestPackage() { id = p.id, name = p.name, provider = p.provider }).ToArray();
        }

        public void StartTunerScanByPackage(Guid tunerId, int id)
        {
            // Fetches the package list from the web again rather than reusing the one
            // GetTuneRequestPackages returned.
            Web.TuneRequestPackage pkg = TuneRequestPackagesFor(tunerId).FirstOrDefault(p => p.id == id);
            if (pkg == null)
                throw new FaultException("no tune request package " + id + " for this tuner");
            // Only the tuning parameters come from the package; connector, sid, LNB and path keep
            // their defaults in each TuneRequest.
            StartTunerScan(tunerId, (pkg.tuneRequests ?? new Web.TuneRequest[0]).Select(tr => new TuneRequest()
            {
                freq = tr.freq, standard = tr.standard, ifec = tr.ifec, ifecRate = tr.ifecRate, ofec = tr.ofec,
                ofecRate = tr.ofecRate, modulation = tr.modulation, symbolRate = tr.symbolRate,
                polarisation = tr.polarisation, west = tr.west, orbitalPosition = tr.orbitalPosition,
                spectralInversion = tr.spectralInversion, bandwidth = tr.bandwidth, lpifec = tr.lpifec,
                lpifecRate = tr.lpifecRate, halpha = tr.halpha, guard = tr.guard,
                transmissionMode = tr.transmissionMode, otherFreqInUse = tr.otherFreqInUse
            }).ToArray(), pkg.provider);
        }

        /// <summary>
        /// Scans in the background, stopping a scan still running. What is found gets the
        /// provider given where the device names none and is enabled in the order found.
        /// </summary>
        public void StartTunerScan(Guid tunerId, TuneRequest[] trs, string provider)
        {
            // The tuner is checked before the running scan is told to stop, so an unknown tuner
            // leaves that scan alone.
            string dev = TunerOf(tunerId).devicePath;
            TunerScan scan = new TunerScan();
            lock (_tunerSync)
            {
                // The old thread keeps running until it next checks Stop, but it only writes to
                // its own TunerScan, so its results never mix with the new scan's.
                if (_scan != null)
                    _scan.Stop = true;
                _scan = scan;
            }
            // The thread captures the local scan, not _scan, so it keeps working on its own object
            // after being replaced.
            new Thread(() =>
            {
                try
                {
                    foreach (TuneRequest tr in trs ?? new TuneRequest[0])
                    {
                        // Stop is checked only between tune requests; a device scan already under
                        // way runs to its end.
                        if (scan.Stop)
                            break;
                        foreach (Preset p in Devices.Scan(dev, tr))
                            lock (scan.Found)
                            {
                                // A provider reported by the device wins over the one given.
                                p.provider = p.provider ?? provider;
                                scan.Found.Add(p);
                                // Numbering follows the find order: the first preset found gets 1,
                                // the third gets 3, so all of them start out enabled.
                                p.enabled = scan.Found.Count;
                            }
                    }
                }
                catch (Exception ex)
                {
                    // An error ends the scan early; presets already found stay in Found.
                    Log.WriteLine(ex);
                }
                // Set after a stop or an error too, so pollers always see the scan end.
                scan.Done = true;
            }) { IsBackground = true }.Start();
        }

        public void StopTunerScan()
        {
            lock (_tunerSync)
                if (_scan != null)
                    _scan.Stop = true;
        }

        public bool IsTunerScanDone()
        {
            lock (_tunerSync)
                return _scan == null || _scan.Done;
        }

        public Preset[] GetTunerScanResult()
        {
            TunerScan scan;
            lock (_tunerSync)
                scan = _scan;
            if (scan == null)
                return new Preset[0];
            lock (scan.Found)
                return scan.Found.ToArray();
        }

        /// <summary>
        /// Stores the presets for the tuner: after its own (append; the enabled ones follow the
        /// enabled ones there) or in their place.
        /// </summary>
        public void SaveTunerScanResult(Guid tunerId, Preset[] presets, bool append)
        {
            TunerOf(tunerId);
            using (ObtatiaDB db = CreateDataContext(true))
            {
                IQueryable<Data.Preset> old = db.Preset.Where(p => p.Tuner_id == tunerId);
                int last = 0;
                if (append)
                    last = old.Max(p => (int?)p.Enabled) ?? 0;
                else
                    db.Preset.DeleteAllOnSubmit(old);
                foreach (Preset p in presets ?? new Preset[0])
                {
                    Data.Preset row = new Data.Preset() { Tuner_id = tunerId };
                    Assign(row, p);
                    // Disabled presets (0) stay disabled, because only positive numbers are
                    // shifted.
                    if (row.Enabled > 0)
                        row.Enabled += last;
                    db.Preset.InsertOnSubmit(row);
                }
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Starts the tuner's timeshift into a file of its own under TimeshiftPath (the same file
        /// while it stays active).
        /// </summary>
        public TimeshiftFile Activate(Guid tunerId)
        {
            string dev = TunerOf(tunerId).devicePath;
            lock (_tunerSync)
            {
                string file;
                // One capture per tuner. A second Activate returns the same path without
                // restarting the capture.
                if (!_timeshift.TryGetValue(tunerId, out file))
                {
                    Directory.CreateDirectory(TimeshiftPath);
                    // The file is named after the tuner's Guid in "N" format (32 hex digits
                    // without hyphens), plus ".ts".
                    file = Path.Combine(TimeshiftPath, tunerId.ToString("N") + ".ts");
                    Devices.StartCapture(dev, file);
                    // Added only after StartCapture returns, so a failed start leaves no entry and
                    // the next Activate tries again.
                    _timeshift.Add(tunerId, file);
                }
                return new TimeshiftFile() { path = file };
            }
        }

        public void Deactivate(Guid tunerId)
        {
            lock (_tunerSync)
            {
                string file;
                if (_timeshift.TryGetValue(tunerId, out file))
                {
                    // TunerOf runs before Remove, so a tuner no longer in the settings faults here
                    // and its entry stays.
                    Devices.StopCapture(TunerOf(tunerId).devicePath, file);
                    _timeshift.Remove(tunerId);
                }
            }
        }

        public void DeactivateAll()
        {
            lock (_tunerSync)
                foreach (Guid id in _timeshift.Keys.ToList())
                    Deactivate(id);
        }

        public void SetPrimaryTuner(Guid tunerId, bool active)
        {
            lock (_tunerSync)
            {
                // Deactivating a tuner that is not the primary one leaves PrimaryTuner unchanged.
                if (active)
                    PrimaryTuner = tunerId;
                else if (PrimaryTuner == tunerId)
                    PrimaryTuner = Guid.Empty;
            }
        }

        /// <summary>
        /// Records the tuner's current preset into a file under RecordingPath, as a Recording row
        /// in progress; the one already running, or Guid.Empty when no preset is tuned.
        /// </summary>
        public Guid Record(Guid tunerId)
        {
            string dev = TunerOf(tunerId).devicePath;
            lock (_tunerSync)
            {
                Guid id;
                // One recording per tuner; a repeated call returns the running recording's id
                // without starting a second file.
                if (_recording.TryGetValue(tunerId, out id))
                    return id;
                // Reads the preset set through SetPreset; this takes _tunerSync again and opens
                // its own data context.
                Preset p = GetCurrentPreset(tunerId);
                if (p == null)
                    return Guid.Empty;
                DateTime now = DateTime.Now;
                // A preset without a name is called by its id, for example "Preset 12".
                string name = string.IsNullOrEmpty(p.name) ? "Preset " + p.id : p.name;
                string file = RecordingFile(name, now);
                // Capture starts before the row is inserted.
                Devices.StartCapture(dev, file);
                Data.Recording r = new Data.Recording()
                {
                    Id = Guid.NewGuid(),
                    Name = name,
                    Start = now,
                    State = (int)RecordingState.InProgress,
                    Preset_id = p.id,
                    Channel_id = p.channelId,
                    Rating = p.rating,
                    Path = file
                };
                using (ObtatiaDB db = CreateDataContext(true))
                {
                    db.Recording.InsertOnSubmit(r);
                    db.SubmitChanges();
                }
                // The tuner is marked as recording only after the row has been saved.
                _recording.Add(tunerId, r.Id);
                return r.Id;
            }
        }

        /// <summary>
        /// The tuner's recording in progress (instant or scheduled); Guid.Empty when none.
        /// </summary>
        public Guid IsRecording(Guid tunerId)
        {
            Guid id;
            lock (_tunerSync)
                return _recording.TryGetValue(tunerId, out id) ? id : Guid.Empty;
        }

        public void StopRecording(Guid tunerId)
        {
            lock (_tunerSync)
            {
                Guid id;
                if (!_recording.TryGetValue(tunerId, out id))
                    return;
                using (ObtatiaDB db = CreateDataContext(true))
                {
                    Data.Recording r = db.Recording.First(x => x.Id == id);
                    // The capture is stopped through the path stored in the row, the same file
                    // Record started.
                    Devices.StopCapture(TunerOf(tunerId).devicePath, r.Path);
                    // A scheduled recording keeps its stop unless stopped before it.
                    if (r.Stop == null || r.Stop > DateTime.Now)
                        r.Stop = DateTime.Now;
                    SetState(r, RecordingState.Finished);
                    db.SubmitChanges();
                }
                // Cleared only after the row is submitted, so IsRecording keeps returning the id
                // until then.
                _recording.Remove(tunerId);
            }
        }
    }
}
