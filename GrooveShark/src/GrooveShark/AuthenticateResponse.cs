/*
 * Login reply. Its "result" carries the account's numeric ID, email, first and last name, three
 * account-tier flags and a success flag.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class AuthenticateResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }

        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "UserID")]
            public int UserID { get; set; }

            [DataMember(Name = "Email")]
            public String Email { get; set; }

            [DataMember(Name = "FName")]
            public String FName { get; set; }

            [DataMember(Name = "LName")]
            public String LName { get; set; }

            [DataMember(Name = "IsPlus")]
            public bool IsPlus { get; set; }

            [DataMember(Name = "IsAnywhere")]
            public bool IsAnywhere { get; set; }

            [DataMember(Name = "IsPremium")]
            public bool IsPremium { get; set; }

            /// <summary>
            /// The lower-case property name matches the lower-case "success" key.
            /// </summary>
            [DataMember(Name = "success")]
            public bool success { get; set; }
        };
    }
}
