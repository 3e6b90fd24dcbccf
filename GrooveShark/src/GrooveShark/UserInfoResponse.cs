/*
 * Maps the user-info reply onto typed fields through data-contract serialization, with the user's
 * ID, first and last names and three account flags under result.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    /// <summary>
    /// A user's public fields, named as in the login reply.
    /// </summary>
    [DataContract]
    public class UserInfoResponse : Response
    {
        /// <summary>
        /// Result stays null when the reply has no result member.
        /// </summary>
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }

        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "UserID")]
            public int UserID { get; set; }

            [DataMember(Name = "FName")]
            public String FName { get; set; }

            [DataMember(Name = "LName")]
            public String LName { get; set; }

            /// <summary>
            /// A flag missing from the reply reads as false.
            /// </summary>
            [DataMember(Name = "IsPlus")]
            public bool IsPlus { get; set; }

            [DataMember(Name = "IsAnywhere")]
            public bool IsAnywhere { get; set; }

            [DataMember(Name = "IsPremium")]
            public bool IsPremium { get; set; }
        };
    }
}
