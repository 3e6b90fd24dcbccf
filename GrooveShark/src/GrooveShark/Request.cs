using System;
using System.Runtime.Serialization;

namespace GrooveShark
{
    /// <summary>
    /// Base of the request contracts. Each request hides ParameterType with its own parameters.
    /// </summary>
    [DataContract]
    public class Request
    {
        /// <summary>
        /// The method this request calls; Client sets it from the class name (MethodName).
        /// </summary>
        [DataMember(Name = "method")]
        public String Method { get; set; }

        /// <summary>
        /// Who sends the request; Client fills it in.
        /// </summary>
        [DataMember(Name = "header")]
        public HeaderType Header { get; set; }

        [DataContract]
        public class HeaderType
        {
            /// <summary>
            /// The client's key (setting GrooveShark.Key).
            /// </summary>
            [DataMember(Name = "key")]
            public String Key { get; set; }

            /// <summary>
            /// The id StartSession kept; null on the startSession request itself.
            /// </summary>
            [DataMember(Name = "sessionID")]
            public String SessionID { get; set; }
        };

        [DataContract]
        public class ParameterType
        {
        };

        /// <summary>
        /// The method name of a request class: its name without "Request", first letter in lower
        /// case (SongSearchRequest calls "songSearch").
        /// </summary>
        public static String MethodName(Type requestType)
        {
            String name = requestType.Name;
            if (name.EndsWith("Request", StringComparison.Ordinal))
                name = name.Substring(0, name.Length - "Request".Length);
            return Char.ToLowerInvariant(name[0]) + name.Substring(1);
        }
    };
}
