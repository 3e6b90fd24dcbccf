/*
 * Request body carrying only a "limit" value inside "parameters". Unlike the searches, it sends no
 * query or page.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class PopularSongsRequest : Request
    {
        [DataMember(Name = "parameters")]
        public ParameterType Parameters { get; set; }

        [DataContract]
        new public class ParameterType
        {
            [DataMember(Name = "limit")]
            public int Limit { get; set; }
        }
    };
}
