/*
 * Login request body. The login and password strings are nested under "parameters" and are
 * serialized exactly as they were set, with no transformation in this type.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class AuthenticateRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "login")]
            public String Login { get; set; }

            [DataMember(Name = "password")]
            public String Password { get; set; }
        };
    }
}
