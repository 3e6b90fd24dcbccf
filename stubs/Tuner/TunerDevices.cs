// Stand-in for the tuner hardware: the devices, their connectors and signal and the smart cards
// come from tuners.xml; a scan "finds" the services the file lists for the frequency asked;
// tuning remembers the tune request; a capture (timeshift or recording) writes a file that tells
// what was tuned, from when until when.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Obtatia.Local;

namespace Obtatia.Stubs.Tuner
{
    public class TunerDevices : ITunerDevices
    {
        readonly XElement _root;
        /// <summary>What each device is tuned to, by device path.</summary>
        readonly Dictionary<string, TuneRequest> _tuned = new Dictionary<string, TuneRequest>();

        /// <summary>The tuners.xml beside the program.</summary>
        public TunerDevices()
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tuners.xml"))
        {
        }

        public TunerDevices(string file)
        {
            _root = XDocument.Load(file).Root;
        }

        XElement Device(string devicePath)
        {
            XElement d = _root.Elements("device").FirstOrDefault(e => (string)e.Attribute("devicePath") == devicePath);
            if (d == null)
                throw new ArgumentException("no tuner device " + devicePath);
            return d;
        }

        /// <summary>The services on a frequency for the device's type.</summary>
        IEnumerable<XElement> Services(string devicePath, int freq)
        {
            string type = (string)Device(devicePath).Attribute("type");
            return _root.Elements("service").Where(s => (string)s.Attribute("type") == type && (int)s.Attribute("freq") == freq);
        }

        TuneRequest Tuned(string devicePath)
        {
            TuneRequest tr;
            lock (_tuned)
                return _tuned.TryGetValue(devicePath, out tr) ? tr : null;
        }

        public TunerDevice[] Devices
        {
            get
            {
                return _root.Elements("device").Select(d => new TunerDevice()
                {
                    name = (string)d.Attribute("name"),
                    devicePath = (string)d.Attribute("devicePath"),
                    type = (TunerDeviceType)Enum.Parse(typeof(TunerDeviceType), (string)d.Attribute("type"))
                }).ToArray();
            }
        }

        public SmartCardDevice[] SmartCards
        {
            get
            {
                return _root.Elements("smartCard").Select(c => new SmartCardDevice()
                {
                    name = (string)c.Attribute("name"),
                    serial = (string)c.Attribute("serial"),
                    systemId = (ushort)(int)c.Attribute("systemId"),
                    systemName = (string)c.Attribute("systemName"),
                    inserted = (bool)c.Attribute("inserted"),
                    subscriptions = c.Elements("subscription").Select(s => new SmartCardSubscription()
                    {
                        id = (ushort)(int)s.Attribute("id"),
                        name = (string)s.Attribute("name"),
                        date = s.Elements("date").Select(e => (DateTime)e).ToArray()
                    }).ToArray()
                }).ToArray();
            }
        }

        public TunerConnector[] GetConnectors(string devicePath)
        {
            return Device(devicePath).Elements("connector").Select(c => new TunerConnector()
            {
                id = (int)c.Attribute("id"),
                name = (string)c.Attribute("name"),
                num = (int)c.Attribute("num"),
                type = (int)c.Attribute("type")
            }).ToArray();
        }

        /// <summary>Locked, with the device's strength and quality, while tuned to a frequency with services.</summary>
        public TunerStat GetStat(string devicePath)
        {
            XElement d = Device(devicePath);
            TuneRequest tr = Tuned(devicePath);
            bool locked = tr != null && Services(devicePath, tr.freq).Any();
            return new TunerStat()
            {
                locked = locked,
                strength = locked ? (int)d.Attribute("strength") : 0,
                quality = locked ? (int)d.Attribute("quality") : 0
            };
        }

        public Preset[] Scan(string devicePath, TuneRequest tr)
        {
            return Services(devicePath, tr.freq).Select(s =>
            {
                TuneRequest found = new TuneRequest();
                foreach (FieldInfo f in typeof(TuneRequest).GetFields())
                    f.SetValue(found, f.GetValue(tr));
                found.sid = (int)s.Attribute("sid");
                return new Preset()
                {
                    name = (string)s.Attribute("name"),
                    provider = (string)s.Attribute("provider"),
                    scrambled = (bool?)s.Attribute("scrambled") ?? false,
                    tunereq = found
                };
            }).ToArray();
        }

        public void Tune(string devicePath, TuneRequest tr)
        {
            Device(devicePath);
            lock (_tuned)
                _tuned[devicePath] = tr;
        }

        public void StartCapture(string devicePath, string file)
        {
            TuneRequest tr = Tuned(devicePath);
            XElement s = tr == null ? null : Services(devicePath, tr.freq).FirstOrDefault(e => (int)e.Attribute("sid") == tr.sid);
            File.WriteAllText(file, string.Format("stand-in capture of {0}: {1}, from {2:yyyy-MM-dd HH:mm:ss}\n", devicePath,
                s == null ? "no signal" : string.Format("{0} (freq {1}, sid {2})", (string)s.Attribute("name"), tr.freq, tr.sid), DateTime.Now));
        }

        public void StopCapture(string devicePath, string file)
        {
            File.AppendAllText(file, string.Format("until {0:yyyy-MM-dd HH:mm:ss}\n", DateTime.Now));
        }
    }
}
