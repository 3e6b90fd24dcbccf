using System;
using System.Runtime.Serialization;

namespace GrooveShark
{
    /// <summary>
    /// Base of the reply contracts. Each reply hides ResultType with its own result.
    /// </summary>
    [DataContract]
    public class Response
    {
        /// <summary>
        /// Set when the service refused the request; Client then throws a RequestException.
        /// </summary>
        [DataMember(Name = "errors", EmitDefaultValue = false)]
        public ErrorType[] Errors { get; set; }

        [DataContract]
        public class ErrorType
        {
            [DataMember(Name = "code")]
            public int Code { get; set; }

            [DataMember(Name = "message")]
            public String Message { get; set; }
        };

        [DataContract]
        public class ResultType
        {
        };
    };
}
