/*
 * Artist search reply. Its "result" holds a pager object and the array of matching artists, each
 * read into ArtistType.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class ArtistSearchResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }


        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "pager")]
            public PagerType Pager;
            [DataMember(Name = "artists")]
            public ArtistType[] Artists;
        };
    };
}
