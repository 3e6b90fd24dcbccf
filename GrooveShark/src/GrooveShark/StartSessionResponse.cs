/*
 * Reply to starting a session. Its "result" holds a success flag and the session ID string, both
 * bound to lower-case keys.
 */
using System;
using System.Runtime.Serialization;

namespace GrooveShark
{
    [DataContract]
    public class StartSessionResponse : Response
    {
        [DataMember(Name="result")]
        public StartSessionResult Result { get; set; }

        [DataContract]
        public class StartSessionResult
        {
            [DataMember(Name="success")]
            public bool Success { get; set; }
            
            [DataMember(Name="sessionID")]
            public String SessionID { get; set; }
        }
    }
}
