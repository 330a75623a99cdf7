using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace daltebex.Helpers.Data
{
    /// <summary>
    /// Object to/from XML text: XmlSerializer for single objects, DataContractSerializer for lists
    /// of data contracts under a named root element.
    /// </summary>
    public static class Serialization
    {
        private static readonly XmlWriterSettings _writerSettings = new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) };

        /// <summary>XML text of obj (no XML declaration).</summary>
        public static string XmlSerialize<T>(T obj)
        {
            return XmlSerialize<T>(obj, (string)null);
        }

        /// <summary>XML text of obj with defaultNamespace as the default namespace (no XML declaration).</summary>
        public static string XmlSerialize<T>(T obj, string defaultNamespace)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), defaultNamespace);
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, defaultNamespace ?? string.Empty);

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, _writerSettings))
            {
                serializer.Serialize(writer, obj, namespaces);
            }
            return sb.ToString();
        }

        /// <summary>XML text of obj written with the given namespace prefixes (no XML declaration).</summary>
        public static string XmlSerialize<T>(T obj, XmlSerializerNamespaces namespaces)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, _writerSettings))
            {
                serializer.Serialize(writer, obj, namespaces);
            }
            return sb.ToString();
        }

        /// <summary>Object of the XML text whose elements are in defaultNamespace.</summary>
        public static T XmlDeserialize<T>(string xml, string defaultNamespace)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), defaultNamespace);
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>XML text of a list of T data contracts under the root element rootName in namespace ns.</summary>
        public static string SerializeListOfDataContractObjectToString<TList, T>(TList list, string rootName, string ns)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(TList), rootName, ns ?? string.Empty, new[] { typeof(T) });
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, _writerSettings))
            {
                serializer.WriteObject(writer, list);
            }
            return sb.ToString();
        }

        /// <summary>List of T data contracts read from XML text with root element rootName in namespace ns.</summary>
        public static TList DeserializeStringToListOfDataContractObject<TList, T>(string xml, string rootName, string ns)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(TList), rootName, ns ?? string.Empty, new[] { typeof(T) });
            using (StringReader sr = new StringReader(xml))
            using (XmlReader reader = XmlReader.Create(sr))
            {
                return (TList)serializer.ReadObject(reader);
            }
        }
    }
}
