using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    /// <summary>
    /// The result has no members, so the suggestions in the reply are discarded.
    /// </summary>
    [DataContract]
    public class AutocompleteResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }

        [DataContract]
        new public class ResultType
        {
        };
    }
}
