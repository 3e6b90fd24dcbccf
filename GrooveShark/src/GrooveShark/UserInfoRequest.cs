/*
 * Request body that sends one integer user ID under "userID" inside "parameters".
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class UserInfoRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "userID")]
            public int UserID { get; set; }
        };
    }
}
