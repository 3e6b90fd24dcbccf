using System.Runtime.Serialization;

namespace GrooveShark
{
    /// <summary>
    /// Base of the reply contracts. Each reply hides ResultType with its own result.
    /// </summary>
    [DataContract]
    public class Response
    {
        [DataContract]
        public class ResultType
        {
        };
    };
}
