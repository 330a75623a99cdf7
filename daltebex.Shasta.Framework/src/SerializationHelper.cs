using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// JSON (Json.NET) and XML (XmlSerializer) round trips for the API DTOs, queue messages and
    /// DynamoDB converters.
    /// </summary>
    public static class SerializationHelper
    {
        /// <summary>
        /// includeTypeNames writes $type hints so derived objects come back as their own type.
        /// </summary>
        public static string JsonSerialize<T>(T obj, bool includeTypeNames = false)
        {
            return JsonConvert.SerializeObject(obj, GetJsonSettings(includeTypeNames));
        }

        public static T JsonDeserialize<T>(string json, bool includeTypeNames = false)
        {
            return JsonConvert.DeserializeObject<T>(json, GetJsonSettings(includeTypeNames));
        }

        /// <summary>
        /// XML of the object's runtime type (a byte[] becomes base64 text inside the element).
        /// </summary>
        public static string Serialize(object obj, bool omitXmlDeclaration)
        {
            var serializer = new XmlSerializer(obj.GetType());
            var settings = new XmlWriterSettings { OmitXmlDeclaration = omitXmlDeclaration, Encoding = new UTF8Encoding(false) };
            using (var sw = new StringWriter())
            using (var writer = XmlWriter.Create(sw, settings))
            {
                serializer.Serialize(writer, obj);
                writer.Flush();
                return sw.ToString();
            }
        }

        public static T Deserialize<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var sr = new StringReader(xml))
            {
                return (T)serializer.Deserialize(sr);
            }
        }

        /// <summary>
        /// XML without declaration; a null namespace list writes the default xsi/xsd prefixes.
        /// </summary>
        public static string XmlSerialize<T>(T obj, XmlSerializerNamespaces namespaces = null)
        {
            var serializer = new XmlSerializer(typeof(T));
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true };
            using (var sw = new StringWriter())
            using (var writer = XmlWriter.Create(sw, settings))
            {
                if (namespaces == null)
                    serializer.Serialize(writer, obj);
                else
                    serializer.Serialize(writer, obj, namespaces);
                writer.Flush();
                return sw.ToString();
            }
        }

        private static JsonSerializerSettings GetJsonSettings(bool includeTypeNames)
        {
            return new JsonSerializerSettings
            {
                TypeNameHandling = includeTypeNames ? TypeNameHandling.Auto : TypeNameHandling.None,
                NullValueHandling = NullValueHandling.Ignore
            };
        }
    }
}
