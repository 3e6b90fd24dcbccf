// Stand-in for the vendor's web service (tvguide.example): the tune request packages of the
// data file, by region and tuner type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public class TuneRequestPackageEntry
    {
        public string Region;
        /// <summary>When the package last changed (UTC).</summary>
        public DateTime Modified;
        public TuneRequestPackage Package;
    }

    public partial class Store
    {
        public readonly List<TuneRequestPackageEntry> TuneRequestPackages = new List<TuneRequestPackageEntry>();

        void LoadTuneRequestPackages(XElement root)
        {
            XElement packages = root.Element("tuneRequestPackages");
            if (packages == null)
                return;
            foreach (XElement p in packages.Elements("package"))
                TuneRequestPackages.Add(new TuneRequestPackageEntry
                {
                    Region = (string)p.Attribute("region"),
                    Modified = ((DateTime)p.Attribute("modified")).ToUniversalTime(),
                    Package = new TuneRequestPackage
                    {
                        id = (int)p.Attribute("id"),
                        name = (string)p.Attribute("name"),
                        provider = (string)p.Attribute("provider"),
                        type = (int)p.Attribute("type"),
                        tuneRequests = p.Elements("tuneRequest").Select(ToTuneRequest).ToArray()
                    }
                });
        }

        /// <summary>Each attribute sets the Obtatia.Web.TuneRequest field of its name.</summary>
        static TuneRequest ToTuneRequest(XElement e)
        {
            TuneRequest tr = new TuneRequest();
            foreach (XAttribute a in e.Attributes())
            {
                FieldInfo f = typeof(TuneRequest).GetField(a.Name.LocalName);
                f.SetValue(tr, Convert.ChangeType(a.Value, f.FieldType, CultureInfo.InvariantCulture));
            }
            return tr;
        }
    }
}
