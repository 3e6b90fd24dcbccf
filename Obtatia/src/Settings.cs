using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// The back end's settings: one XML file in the data folder. A missing file is written with
    /// the defaults.
    /// </summary>
    public class Settings
    {
        public string WebServiceUrl = "http://localhost:8731/service/htpc/index.php";
        /// <summary>
        /// The cover art of a product ({0}: its id), which the Downloader puts beside its files.
        /// </summary>
        public string ProductPictureUrl = "http://localhost:8731/productpicture.php?productId={0}";
        public int ServicePort = 8730;
        public string DbProvider = "Obtatia.Stubs.SqlServer";
        public string Database;
        /// <summary>The ITunerDevices implementation (assembly-qualified type name): here the tuner stand-in.</summary>
        public string TunerDevices = "Obtatia.Stubs.Tuner.TunerDevices, Obtatia.Stubs.Tuner";
        public MachineReg Machine;
        /// <summary>
        /// MachineReg.timeshiftDur in seconds, since XmlSerializer does not write a TimeSpan.
        /// </summary>
        public double TimeshiftSeconds;
        public List<TunerReg> Tuners = new List<TunerReg>();
        public string Language = "hu", Region = "HU";
        public ParentalSettings Parental = new ParentalSettings();
        public bool FacebookActivity;
        /// <summary>
        /// The user's own stations and Facebook feeds, the preferred audio CD info's id and
        /// whether contacts see the user's activity, when set offline (the web service keeps it
        /// per user and hears of it when the user goes online; null when it has).
        /// </summary>
        public List<Station> Stations = new List<Station>();
        public List<FacebookFeed> FacebookFeeds = new List<FacebookFeed>();
        public int PreferedAudioCDInfo;
        public bool? ContactActivity;
        /// <summary>The wishlists, matched against each guide update.</summary>
        public List<WishlistRecording> Wishlists = new List<WishlistRecording>();

        [XmlIgnore]
        public string FileName;

        public static Settings Load(string dataDir)
        {
            string fn = Path.Combine(dataDir, "settings.xml");
            Settings s;
            if (File.Exists(fn))
            {
                using (FileStream fs = File.OpenRead(fn))
                    s = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(fs);
                s.Machine.timeshiftDur = TimeSpan.FromSeconds(s.TimeshiftSeconds);
            }
            else
            {
                s = new Settings();
                s.Database = "Data Source=" + Path.Combine(dataDir, "obtatia.db");
                s.Machine = new MachineReg()
                {
                    id = Guid.NewGuid(),
                    name = Environment.MachineName,
                    recordingPath = Path.Combine(dataDir, "Recordings"),
                    timeshiftPath = Path.Combine(dataDir, "Timeshift"),
                    downloadPath = Path.Combine(dataDir, "Downloads"),
                    timeshiftDur = TimeSpan.FromHours(1)
                };
            }
            s.FileName = fn;
            if (!File.Exists(fn))
                s.Save();
            return s;
        }

        public void Save()
        {
            lock (this)
            {
                TimeshiftSeconds = Machine.timeshiftDur.TotalSeconds;
                string tmp = FileName + ".tmp";
                using (FileStream fs = File.Create(tmp))
                    new XmlSerializer(typeof(Settings)).Serialize(fs, this);
                if (File.Exists(FileName))
                    File.Delete(FileName);
                File.Move(tmp, FileName);
            }
        }
    }
}
