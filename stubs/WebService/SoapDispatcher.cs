// Stand-in for the vendor's web service (tvguide.example): the generic SOAP rpc/encoded
// dispatcher. It reads what the stock Obtatia.Web.HTPCService client sends and answers in the
// form that client reads, using the client's own SoapRpcMethod metadata.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Obtatia.Stubs.WebService
{
    /// <summary>
    /// An operation refused the request; the message becomes the SOAP fault string.
    /// </summary>
    public class SoapFaultException : Exception
    {
        public SoapFaultException(string message) : base(message) { }
    }

    /// <summary>
    /// Maps a SOAPAction to the client method carrying that SoapRpcMethodAttribute.Action, reads
    /// the request parameters with the encoded mapping the client wrote them with, calls the
    /// method of the same name on the operations object and writes the result as the
    /// client's response mapping expects it.
    /// </summary>
    public class SoapDispatcher
    {
        public const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string EncodingNamespace = "http://schemas.xmlsoap.org/soap/encoding/";

        /// <summary>What one client method needs on the server side.</summary>
        class MethodInfoEntry
        {
            public MethodInfo ClientMethod;
            public SoapRpcMethodAttribute Rpc;
            public XmlSerializer Request;
            public XmlSerializer Response;
            public bool HasReturn;
        }

        /// <summary>The outcome of one SOAP request.</summary>
        public class Result
        {
            /// <summary>200, 202 (one-way call) or 500 (fault).</summary>
            public int StatusCode;
            /// <summary>The response body; empty for a one-way call.</summary>
            public byte[] Body;
            /// <summary>The method name the action named, or null.</summary>
            public string Method;
            /// <summary>The fault string when StatusCode is 500.</summary>
            public string Fault;
        }

        readonly Type _clientType;
        readonly object _operations;
        readonly Dictionary<string, MethodInfo> _byAction = new Dictionary<string, MethodInfo>(StringComparer.Ordinal);
        readonly Dictionary<string, MethodInfoEntry> _entries = new Dictionary<string, MethodInfoEntry>(StringComparer.Ordinal);
        readonly object _sync = new object();
        SoapReflectionImporter _importer;

        public SoapDispatcher(Type clientType, object operations)
        {
            _clientType = clientType;
            _operations = operations;
            foreach (MethodInfo m in clientType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                SoapRpcMethodAttribute rpc = (SoapRpcMethodAttribute)Attribute.GetCustomAttribute(m, typeof(SoapRpcMethodAttribute));
                if (rpc == null || string.IsNullOrEmpty(rpc.Action) || _byAction.ContainsKey(rpc.Action))
                    continue;
                _byAction.Add(rpc.Action, m);
            }
        }

        /// <summary>Handles one request body with the given SOAPAction header value.</summary>
        public Result Dispatch(string soapAction, byte[] requestBody)
        {
            string action = (soapAction ?? "").Trim().Trim('"');
            MethodInfo clientMethod;
            if (!_byAction.TryGetValue(action, out clientMethod))
                return FaultResult(null, "soap:Client", string.Format("Unknown SOAPAction '{0}'", action));

            MethodInfo op = FindOperation(clientMethod);
            if (op == null)
                return FaultResult(clientMethod.Name, "soap:Server", string.Format("{0} is not implemented by the stand-in", clientMethod.Name));

            MethodInfoEntry entry;
            object[] args;
            try
            {
                entry = GetEntry(clientMethod);
                args = ReadParameters(entry, requestBody);
            }
            catch (Exception ex)
            {
                return FaultResult(clientMethod.Name, "soap:Client", "Bad request: " + Describe(ex));
            }

            object ret;
            try
            {
                ret = op.Invoke(_operations, ConvertArgs(op, args));
            }
            catch (TargetInvocationException ex)
            {
                Exception inner = ex.InnerException ?? ex;
                if (entry.Rpc.OneWay)
                    return new Result { StatusCode = 202, Body = new byte[0], Method = clientMethod.Name, Fault = inner.Message };
                return FaultResult(clientMethod.Name, "soap:Server", inner.Message);
            }
            catch (Exception ex)
            {
                return FaultResult(clientMethod.Name, "soap:Server", Describe(ex));
            }

            // A one-way call gets 202 and no body, whatever happened; the client reads nothing.
            if (entry.Rpc.OneWay)
                return new Result { StatusCode = 202, Body = new byte[0], Method = clientMethod.Name };

            try
            {
                return new Result { StatusCode = 200, Body = WriteResponse(entry, ret), Method = clientMethod.Name };
            }
            catch (Exception ex)
            {
                return FaultResult(clientMethod.Name, "soap:Server", "Cannot write the response: " + Describe(ex));
            }
        }

        MethodInfo FindOperation(MethodInfo clientMethod)
        {
            int count = clientMethod.GetParameters().Length;
            foreach (MethodInfo m in _operations.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
                if (m.Name == clientMethod.Name && m.GetParameters().Length == count)
                    return m;
            return null;
        }

        static object[] ConvertArgs(MethodInfo op, object[] args)
        {
            ParameterInfo[] ps = op.GetParameters();
            object[] result = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                object a = i < args.Length ? args[i] : null;
                Type t = ps[i].ParameterType;
                if (a == null && t.IsValueType)
                    a = Activator.CreateInstance(t);
                else if (a != null && !t.IsInstanceOfType(a))
                    a = Convert.ChangeType(a, t, System.Globalization.CultureInfo.InvariantCulture);
                result[i] = a;
            }
            return result;
        }

        MethodInfoEntry GetEntry(MethodInfo clientMethod)
        {
            lock (_sync)
            {
                MethodInfoEntry e;
                if (_entries.TryGetValue(clientMethod.Name, out e))
                    return e;

                if (_importer == null)
                {
                    _importer = new SoapReflectionImporter();
                    // The client type carries the SoapInclude list of every type an answer may hold.
                    _importer.IncludeTypes(_clientType);
                }
                _importer.IncludeTypes(clientMethod);

                SoapRpcMethodAttribute rpc = (SoapRpcMethodAttribute)Attribute.GetCustomAttribute(clientMethod, typeof(SoapRpcMethodAttribute));
                string ns = DefaultNamespace();
                string reqNs = string.IsNullOrEmpty(rpc.RequestNamespace) ? ns : rpc.RequestNamespace;
                string respNs = string.IsNullOrEmpty(rpc.ResponseNamespace) ? ns : rpc.ResponseNamespace;

                // RPC members are the parameters by name, in the empty namespace.
                List<XmlReflectionMember> inMembers = new List<XmlReflectionMember>();
                foreach (ParameterInfo p in clientMethod.GetParameters())
                {
                    if (p.IsOut)
                        continue;
                    XmlReflectionMember m = new XmlReflectionMember();
                    m.MemberName = p.Name;
                    m.MemberType = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                    m.XmlAttributes = new XmlAttributes(p);
                    m.SoapAttributes = new SoapAttributes(p);
                    m.XmlAttributes.XmlElements.Add(new XmlElementAttribute { Namespace = "" });
                    inMembers.Add(m);
                }

                // The return value is the member "<Name>Result"; its element name comes from
                // [return: SoapElement("return")] when the client gives one.
                bool hasReturn = !rpc.OneWay && clientMethod.ReturnType != typeof(void);
                List<XmlReflectionMember> outMembers = new List<XmlReflectionMember>();
                if (hasReturn)
                {
                    XmlReflectionMember m = new XmlReflectionMember();
                    m.IsReturnValue = true;
                    m.MemberName = clientMethod.Name + "Result";
                    m.MemberType = clientMethod.ReturnType;
                    m.XmlAttributes = new XmlAttributes(clientMethod.ReturnTypeCustomAttributes);
                    m.SoapAttributes = new SoapAttributes(clientMethod.ReturnTypeCustomAttributes);
                    m.XmlAttributes.XmlElements.Add(new XmlElementAttribute { Namespace = "" });
                    outMembers.Add(m);
                }

                XmlMembersMapping reqMap = _importer.ImportMembersMapping(clientMethod.Name, reqNs, inMembers.ToArray(), true, true, false, XmlMappingAccess.Read);
                XmlMembersMapping respMap = _importer.ImportMembersMapping(clientMethod.Name + "Response", respNs, outMembers.ToArray(), true, true, false, XmlMappingAccess.Write);
                // One call each: mappings of the same member types (string in, string out) share
                // a key, which one call refuses.
                XmlSerializer[] sers = { XmlSerializer.FromMappings(new XmlMapping[] { reqMap })[0], XmlSerializer.FromMappings(new XmlMapping[] { respMap })[0] };

                e = new MethodInfoEntry
                {
                    ClientMethod = clientMethod,
                    Rpc = rpc,
                    Request = sers[0],
                    Response = sers[1],
                    HasReturn = hasReturn
                };
                _entries.Add(clientMethod.Name, e);
                return e;
            }
        }

        string DefaultNamespace()
        {
            System.Web.Services.WebServiceBindingAttribute b = (System.Web.Services.WebServiceBindingAttribute)
                Attribute.GetCustomAttribute(_clientType, typeof(System.Web.Services.WebServiceBindingAttribute));
            return b != null && !string.IsNullOrEmpty(b.Namespace) ? b.Namespace : "http://tempuri.org/";
        }

        static object[] ReadParameters(MethodInfoEntry entry, byte[] body)
        {
            using (XmlTextReader reader = new XmlTextReader(new MemoryStream(body)))
            {
                reader.WhitespaceHandling = WhitespaceHandling.Significant;
                reader.MoveToContent();
                reader.ReadStartElement("Envelope", EnvelopeNamespace);
                reader.MoveToContent();
                // Headers (none are defined for this service) are skipped.
                while (!(reader.NodeType == XmlNodeType.Element && reader.LocalName == "Body" && reader.NamespaceURI == EnvelopeNamespace))
                {
                    if (reader.EOF)
                        throw new XmlException("soap:Body is missing");
                    reader.Skip();
                    reader.MoveToContent();
                }
                reader.ReadStartElement("Body", EnvelopeNamespace);
                reader.MoveToContent();
                object[] args = (object[])entry.Request.Deserialize(reader, EncodingNamespace);
                return args ?? new object[0];
            }
        }

        static byte[] WriteResponse(MethodInfoEntry entry, object ret)
        {
            MemoryStream ms = new MemoryStream();
            XmlTextWriter w = new XmlTextWriter(ms, new UTF8Encoding(false));
            w.WriteStartDocument();
            w.WriteStartElement("soap", "Envelope", EnvelopeNamespace);
            w.WriteAttributeString("xmlns", "soapenc", null, EncodingNamespace);
            w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
            w.WriteStartElement("soap", "Body", EnvelopeNamespace);
            w.WriteAttributeString("encodingStyle", EnvelopeNamespace, EncodingNamespace);
            entry.Response.Serialize(w, entry.HasReturn ? new object[] { ret } : new object[0]);
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Flush();
            return ms.ToArray();
        }

        static Result FaultResult(string method, string code, string message)
        {
            return new Result { StatusCode = 500, Body = WriteFault(code, message), Method = method, Fault = message };
        }

        /// <summary>A SOAP 1.1 fault envelope, as the stock client reads it.</summary>
        public static byte[] WriteFault(string code, string message)
        {
            MemoryStream ms = new MemoryStream();
            XmlTextWriter w = new XmlTextWriter(ms, new UTF8Encoding(false));
            w.WriteStartDocument();
            w.WriteStartElement("soap", "Envelope", EnvelopeNamespace);
            w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
            w.WriteStartElement("soap", "Body", EnvelopeNamespace);
            w.WriteStartElement("soap", "Fault", EnvelopeNamespace);
            w.WriteElementString("faultcode", "", code);
            w.WriteElementString("faultstring", "", message ?? "");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Flush();
            return ms.ToArray();
        }

        static string Describe(Exception ex)
        {
            StringBuilder sb = new StringBuilder(ex.Message);
            for (Exception i = ex.InnerException; i != null; i = i.InnerException)
                sb.Append(" -> ").Append(i.Message);
            return sb.ToString();
        }
    }
}
