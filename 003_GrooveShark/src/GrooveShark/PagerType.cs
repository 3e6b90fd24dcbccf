using System.Runtime.Serialization;

namespace GrooveShark
{
    /// <summary>
    /// The "pager" object of the search replies. Nothing here reads it yet, so it has no members.
    /// </summary>
    [DataContract]
    public class PagerType
    {
    };
}
