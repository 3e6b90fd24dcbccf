// Stand-in for the vendor's web service (tvguide.example): the program recordings, kept per user
// of the session.
using System;
using System.Linq;
using Obtatia.Web;

namespace Obtatia.Stubs.WebService
{
    public partial class Operations
    {
        /// <summary>A recording of a guide program for the machine, Scheduled; answers its id.</summary>
        public int AddRecording(string sessionId, Guid machineId, int programId)
        {
            lock (_store.Sync)
            {
                User u = _store.UserOf(sessionId);
                if (!_store.Programs.Any(p => p.Item.id == programId))
                    throw new SoapFaultException(string.Format("unknown program {0}", programId));
                Recording r = new Recording { id = ++_store.LastRecordingId, machineId = machineId, programId = programId, state = "Scheduled" };
                _store.Recordings.Add(new RecordingEntry { User = u, Recording = r });
                return r.id;
            }
        }

        public void UpdateRecording(string sessionId, int recordingId, string recordingState)
        {
            lock (_store.Sync)
                _store.RecordingOf(sessionId, recordingId).Recording.state = recordingState;
        }

        public void DeleteRecording(string sessionId, int recordingId)
        {
            lock (_store.Sync)
                _store.Recordings.Remove(_store.RecordingOf(sessionId, recordingId));
        }
    }
}
