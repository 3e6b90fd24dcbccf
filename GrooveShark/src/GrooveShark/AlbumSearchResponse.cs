/*
 * Album search reply. Its "result" holds a pager object and the array of matching albums, each
 * read into AlbumType.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace GrooveShark
{
    [DataContract]
    public class AlbumSearchResponse : Response
    {
        [DataMember(Name = "result")]
        public ResultType Result { get; set; }


        [DataContract]
        new public class ResultType
        {
            [DataMember(Name = "pager")]
            public PagerType Pager;
            [DataMember(Name = "albums")]
            public AlbumType[] Albums;
        };
    };
}
