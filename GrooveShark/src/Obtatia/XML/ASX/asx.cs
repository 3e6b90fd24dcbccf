using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace Obtatia.XML.ASX
{
    public class Ref
    {
        [XmlAttribute]
        public string href;
    }

    public class Entry
    {
        public string title;
        public string author;
        public string copyright;
        /// <summary>
        /// The refs array maps to repeated ref child elements written without a namespace prefix.
        /// </summary>
        [XmlElement("ref", Form = XmlSchemaForm.Unqualified)]
        public Ref[] refs;
    }

    [XmlRoot("asx")]
    public class ASX
    {
        public string title;

        /// <summary>
        /// The entries array maps to repeated entry elements rather than a wrapping array element.
        /// </summary>
        [XmlElement("entry", Form = XmlSchemaForm.Unqualified)]
        public Entry[] entries;

        /// <summary>
        /// Building an XmlSerializer generates mapping code for the type, so it is created once per
        /// process and reused by every call.
        /// </summary>
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(ASX));

        public static ASX Read(Stream stream)
        {
            // Deserialize throws InvalidOperationException when the stream does not hold XML
            // matching this shape.
            return (ASX)serializer.Deserialize(stream);
        }

        public static ASX Load(string path)
        {
            // The using block closes the file even when Read throws.
            using (FileStream stream = File.OpenRead(path))
                return Read(stream);
        }

        /// <summary>
        /// Writes the playlist without the xsi/xsd namespace declarations.
        /// </summary>
        public void Write(Stream stream)
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", "");
            serializer.Serialize(stream, this, namespaces);
        }

        public void Save(string path)
        {
            // File.Create overwrites an existing file at the path, and the using block closes it
            // after Write.
            using (FileStream stream = File.Create(path))
                Write(stream);
        }
    }
}
