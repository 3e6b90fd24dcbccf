// Stand-in for the vendor's web service (tvguide.example): the tune request packages.
using System;
using System.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public partial class Operations
    {
        /// <summary>The region's packages (every region's for null) changed after timestamp; a fault without a session.</summary>
        public TuneRequestPackage[] GetTuneRequestPackagesForRegion(string sessionId, string region, DateTime timestamp)
        {
            lock (_store.Sync)
            {
                _store.UserOf(sessionId);
                return _store.TuneRequestPackages
                    .Where(p => (region == null || string.Equals(p.Region, region, StringComparison.OrdinalIgnoreCase))
                        && p.Modified > timestamp.ToUniversalTime())
                    .Select(p => p.Package).ToArray();
            }
        }
    }
}
