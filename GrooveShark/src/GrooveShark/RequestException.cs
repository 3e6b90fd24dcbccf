using System;

namespace GrooveShark
{
    /// <summary>
    /// The service refused a request: the first entry of the reply's "errors".
    /// </summary>
    public class RequestException : Exception
    {
        public RequestException(int code, String message) : base(message)
        {
            Code = code;
        }

        public int Code { get; private set; }
    }
}
