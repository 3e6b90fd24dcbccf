using System.Runtime.Serialization;

namespace GrooveShark
{
    /// <summary>
    /// The "pager" object of the search replies: which page of the matches the reply holds.
    /// </summary>
    [DataContract]
    public class PagerType
    {
        /// <summary>
        /// The page answered, from 1.
        /// </summary>
        [DataMember(Name = "page")]
        public int Page;
        [DataMember(Name = "numPages")]
        public int NumPages;
        /// <summary>
        /// All matches, on every page.
        /// </summary>
        [DataMember(Name = "numResults")]
        public int NumResults;
    };
}
