// Stand-in for the LinqToXsd runtime (assembly Xml.Schema.Linq): value conversion between XML text and
// typed values, and the binding of typed classes to XElements. Own code, written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    public static class XTypedServices
    {
        /// <summary>The typed object bound to an element: the one already bound, else a new T around it.</summary>
        public static T ToXTypedElement<T>(XElement xe, ILinqToXsdTypeManager typeManager) where T : XTypedElement
        {
            if (xe == null)
                return null;
            T bound = xe.Annotation<XTypedElement>() as T;
            if (bound != null)
                return bound;
            T typed = (T)Activator.CreateInstance(typeof(T), true);
            typed.Untyped = xe;
            return typed;
        }

        /// <summary>The typed object for a document root, looked up by element name in the manager's global elements; null when unknown.</summary>
        public static XTypedElement ToXTypedElement(XElement xe, ILinqToXsdTypeManager typeManager)
        {
            if (xe == null)
                return null;
            XTypedElement bound = xe.Annotation<XTypedElement>();
            if (bound != null)
                return bound;
            Type type;
            if (typeManager == null || !typeManager.GlobalElementDictionary.TryGetValue(xe.Name, out type))
                return null;
            XTypedElement typed = (XTypedElement)Activator.CreateInstance(type, true);
            typed.Untyped = xe;
            return typed;
        }

        public static T CloneXTypedElement<T>(T source) where T : XTypedElement
        {
            T copy = (T)Activator.CreateInstance(source.GetType(), true);
            copy.Untyped = new XElement(source.Untyped);
            return copy;
        }

        /// <summary>
        /// The datatype argument is ignored in this stub: FromXmlString converts the text from the
        /// type T alone, whereas LinqToXsd parses it through the schema datatype.
        /// </summary>
        public static T ParseValue<T>(XElement element, XmlSchemaDatatype datatype)
        {
            return element == null ? default(T) : (T)FromXmlString(element.Value, typeof(T));
        }

        public static T ParseValue<T>(XAttribute attribute, XmlSchemaDatatype datatype)
        {
            return attribute == null ? default(T) : (T)FromXmlString(attribute.Value, typeof(T));
        }

        public static T ParseValue<T>(XAttribute attribute, XmlSchemaDatatype datatype, T defaultValue)
        {
            return attribute == null ? defaultValue : (T)FromXmlString(attribute.Value, typeof(T));
        }

        public static IList<T> ParseListValue<T>(XAttribute attribute, XmlSchemaDatatype datatype)
        {
            return attribute == null ? null : ParseList<T>(attribute.Value);
        }

        private static IList<T> ParseList<T>(string text)
        {
            List<T> list = new List<T>();
            foreach (string item in text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                list.Add((T)FromXmlString(item, typeof(T)));
            return list;
        }

        /// <summary>Replaces the items of a list with the given ones.</summary>
        public static void SetList<T>(IList<T> list, IEnumerable<T> value)
        {
            List<T> items = new List<T>(value);
            list.Clear();
            foreach (T item in items)
                list.Add(item);
        }

        internal static object FromXmlString(string text, Type type)
        {
            Type inner = Nullable.GetUnderlyingType(type);
            if (inner != null)
            {
                if (string.IsNullOrEmpty(text))
                    return null;
                type = inner;
            }
            if (type == typeof(string) || type == typeof(object))
                return text;
            text = text.Trim();
            if (type == typeof(bool))
                return XmlConvert.ToBoolean(text.ToLowerInvariant());
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(TimeSpan))
                return text.StartsWith("P", StringComparison.Ordinal) || text.StartsWith("-P", StringComparison.Ordinal) ? XmlConvert.ToTimeSpan(text) : TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(Uri))
                return new Uri(text, UriKind.RelativeOrAbsolute);
            if (type == typeof(byte[]))
                return Convert.FromBase64String(text);
            if (type == typeof(Guid))
                return new Guid(text);
            if (type.IsEnum)
                return Enum.Parse(type, text, true);
            if (type == typeof(float))
                return XmlConvert.ToSingle(text);
            if (type == typeof(double))
                return XmlConvert.ToDouble(text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        internal static string ToXmlString(object value, XmlSchemaDatatype datatype)
        {
            if (value is string)
                return (string)value;
            if (value is bool)
                return (bool)value ? "true" : "false";
            if (value is DateTime)
            {
                DateTime dt = (DateTime)value;
                if (datatype != null && datatype.TypeCode == XmlTypeCode.Date)
                    return dt.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                return XmlConvert.ToString(dt, XmlDateTimeSerializationMode.RoundtripKind);
            }
            if (value is TimeSpan)
                return XmlConvert.ToString((TimeSpan)value);
            if (value is byte[])
                return Convert.ToBase64String((byte[])value);
            if (value is float)
                return XmlConvert.ToString((float)value);
            if (value is double)
                return XmlConvert.ToString((double)value);
            if (value is Uri)
                return ((Uri)value).OriginalString;
            IFormattable formattable = value as IFormattable;
            if (formattable != null)
                return formattable.ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        internal static string ToXmlListString(IEnumerable value, XmlSchemaDatatype datatype)
        {
            List<string> items = new List<string>();
            foreach (object item in value)
                items.Add(ToXmlString(item, datatype));
            return string.Join(" ", items.ToArray());
        }
    }
}
