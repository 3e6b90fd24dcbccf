using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    /// <summary>
    /// The result has no members, so any fields in the reply are dropped.
    /// </summary>
    [DataContract]
    public class UserInfoResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }

        /// <summary>
        /// Empty on purpose to the serializer, which ignores unknown keys.
        /// </summary>
        [DataContract]
        new public class ResultType
        {
        };
    }
}
