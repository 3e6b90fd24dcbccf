using System.Runtime.Serialization;

namespace GrooveShark
{
    /// <summary>
    /// Base of the request contracts. Each request hides ParameterType with its own parameters.
    /// </summary>
    [DataContract]
    public class Request
    {
        [DataContract]
        public class ParameterType
        {
        };
    };
}
