// Stand-in for the vendor's web service (tvguide.example): the program recordings that the
// users' back ends tell it of, and the guide programs of the data file's <recordings> section,
// which start soon after the stand-in does (something to record while trying it).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public class RecordingEntry
    {
        public User User;
        public Recording Recording;
    }

    public partial class Store
    {
        public readonly List<RecordingEntry> Recordings = new List<RecordingEntry>();
        public int LastRecordingId;

        /// <summary>
        /// Each &lt;slot&gt; adds count programs of the episode, one every `every` minutes from the
        /// next whole multiple of it after now, each lasting `minutes`, with ids from firstId.
        /// </summary>
        void LoadRecordings(XElement recordings)
        {
            if (recordings == null)
                return;
            foreach (XElement e in recordings.Elements("slot"))
            {
                int every = (int)e.Attribute("every"), episode = (int)e.Attribute("episode");
                DateTime first = DateTime.Today.AddMinutes(Math.Ceiling(DateTime.Now.TimeOfDay.TotalMinutes / every) * every);
                for (int i = 0; i < (int)e.Attribute("count"); i++)
                    Programs.Add(Now(new Web.Program
                    {
                        id = (int)e.Attribute("firstId") + i,
                        channelId = (int)e.Attribute("channel"),
                        episodeId = episode,
                        movieId = Episodes.First(x => x.Item.id == episode).Item.movieId,
                        start = first.AddMinutes(i * every),
                        stop = first.AddMinutes(i * every + (int)e.Attribute("minutes"))
                    }));
            }
        }

        /// <summary>The recording of that id of the session's user; a fault otherwise.</summary>
        public RecordingEntry RecordingOf(string sessionId, int recordingId)
        {
            User u = UserOf(sessionId);
            RecordingEntry r = Recordings.FirstOrDefault(x => x.User == u && x.Recording.id == recordingId);
            if (r == null)
                throw new SoapFaultException(string.Format("unknown recording {0}", recordingId));
            return r;
        }
    }
}
