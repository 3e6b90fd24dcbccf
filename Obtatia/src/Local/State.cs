/*
 * Declares recording states, kinds of user input, and the user and parental settings carried over
 * the service.
 */
using System;
using System.Runtime.Serialization;

namespace Obtatia.Local
{
    /// <summary>
    /// The names are those of RecordingStateString.
    /// </summary>
    public enum RecordingState
    {
        /// <summary>
        /// ReadPrograms casts the stored Recording.State int to this enum, so renumbering would
        /// misread rows already saved. A program with no recording reports NotScheduled, not None.
        /// </summary>
        None = -1,
        NotScheduled = 0,
        Scheduled = 1,
        InProgress = 2,
        Aborted = 3,
        Missed = 4,
        Error = 5,
        Finished = 6,
        Overlapping = 7,
        Prompt = 8,
        Deleted = 9,
        Warning = 10
    }

    public enum UserInputType
    {
        VirtualKey = 0,
        VirtualChar = 1,
        AppCommand = 2,
        RemoteKey = 3,
        MouseKey = 4,
        MousePosition = 5
    }

    [DataContract]
    public class UserInfo
    {
        [DataMember]
        public string name, email;
    }

    [DataContract]
    public class ParentalSettings
    {
        [DataMember]
        public string pin;
        [DataMember]
        public int rating;
    }
}
