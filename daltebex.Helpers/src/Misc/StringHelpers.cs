using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// String, exception-text and XML-settings helpers shared by the back end parts.
    /// </summary>
    public static class StringHelpers
    {
        #region Nested types

        /// <summary>EDM special characters (kept for alias targets).</summary>
        public static class CharactersEDMSpecial
        {
        }

        /// <summary>XML character mapping (kept for alias targets).</summary>
        public static class XmlCharacterMapping
        {
        }

        #endregion Nested types

        #region Exceptions

        /// <summary>
        /// Joins message, inner message and throwing method into a single line with no CR or LF.
        /// </summary>
        public static string GetExceptionMessage(this Exception ex)
        {
            if (ex == null)
                return string.Empty;

            StringBuilder sb = new StringBuilder(ex.Message);
            if (ex.InnerException != null)
                sb.Append("; " + ex.InnerException.Message);
            if (ex.TargetSite != null && ex.TargetSite.ReflectedType != null)
                sb.Append("; " + ex.TargetSite.ReflectedType.FullName + "." + ex.TargetSite.Name);
            sb.Replace("See the InnerException for details", "");
            sb.Replace("See the inner exception for details", "");
            sb.Replace("..", ".");
            sb.Replace(". .", ".");
            sb.Replace('\r', ' ');
            sb.Replace('\n', ' ');
            return sb.ToString();
        }

        #endregion Exceptions

        #region Comparisons

        /// <summary>
        /// True when value is one of the comma-separated entries of csvSet. Entries and value are
        /// trimmed and compared ignoring case, so "R, M, Z" holds "M"; a blank value matches only
        /// a blank entry.
        /// </summary>
        public static bool ContainedInSet(this string csvSet, string value)
        {
            if (csvSet == null)
                return false;
            string v = (value ?? string.Empty).Trim();
            return csvSet.Split(',').Any(s => string.Equals(s.Trim(), v, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>Null on the left is never equal, even to null.</summary>
        public static bool EqualsIgnoreCase(this string string1, string string2)
        {
            if (string1 == null)
                return false;
            return string1.Equals(string2, StringComparison.CurrentCultureIgnoreCase);
        }

        public static bool equalsNoCase(this string string1, string string2)
        {
            return EqualsIgnoreCase(string1, string2);
        }

        public static bool ContainsIgnoreCase(this string source, string target)
        {
            return !String.IsNullOrEmpty(target) && source != null && (source.ToLowerInvariant().Contains(target.ToLowerInvariant()));
        }

        #endregion Comparisons

        #region Substrings

        /// <summary>The first length characters; the whole text when it is shorter.</summary>
        public static string Left(this string text, int length)
        {
            if (text == null || length >= text.Length)
                return text;
            return length <= 0 ? string.Empty : text.Substring(0, length);
        }

        /// <summary>The last length characters; the whole text when it is shorter.</summary>
        public static string Right(this string text, int length)
        {
            if (text == null || length >= text.Length)
                return text;
            return length <= 0 ? string.Empty : text.Substring(text.Length - length);
        }

        /// <summary>The enum value named by text (ignoring case); the type's default when text names none.</summary>
        public static T ToEnum<T>(this string text) where T : struct
        {
            T value;
            Enum.TryParse(text ?? string.Empty, true, out value);
            return value;
        }

        /// <summary>
        /// Splits one line of delimited text. A field that starts with the quote character runs to
        /// the closing quote, may hold delimiters, and a doubled quote inside it stands for one quote.
        /// The quotes themselves are dropped.
        /// </summary>
        public static string[] splitDelimitedText(string line, char delimiter, char quote)
        {
            List<string> fields = new List<string>();
            if (line == null)
                return fields.ToArray();

            StringBuilder field = new StringBuilder();
            bool inQuotes = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (inQuotes)
                {
                    if (c == quote)
                    {
                        if (i + 1 < line.Length && line[i + 1] == quote)
                        {
                            field.Append(quote);
                            i++;
                        }
                        else
                            inQuotes = false;
                    }
                    else
                        field.Append(c);
                }
                else if (c == quote)
                    inQuotes = true;
                else if (c == delimiter)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }

        #endregion Substrings

        #region Conversions

        /// <summary>Unparsable or blank text gives DateTime.MinValue.</summary>
        public static DateTime StringToDateTime(this string text)
        {
            DateTime result;
            text = (text ?? string.Empty).Trim();
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
                return result;
            if (DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
                return result;
            return DateTime.MinValue;
        }

        /// <summary>Unparsable or blank text gives 0.</summary>
        public static int StringToInt32(this string text)
        {
            int result;
            int.TryParse((text ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
            return result;
        }

        /// <summary>Unparsable or blank text gives 0.</summary>
        public static decimal StringToDecimal(this string text)
        {
            decimal result;
            decimal.TryParse((text ?? string.Empty).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out result);
            return result;
        }

        #endregion Conversions

        #region Configuration elements

        /// <summary>
        /// Text of the first element whose local name is elementName (any namespace);
        /// string.Empty when there is none.
        /// </summary>
        public static string GetConfigElementValue(this IEnumerable<XElement> elements, string elementName)
        {
            if (elements == null)
                return string.Empty;
            XElement element = elements.FirstOrDefault(e => e.Name.LocalName == elementName);
            return element == null ? string.Empty : element.Value.Trim();
        }

        /// <summary>true/false/1/0; a missing or other value gives false.</summary>
        public static bool GetConfigElementValueBool(this IEnumerable<XElement> elements, string elementName)
        {
            string text = GetConfigElementValue(elements, elementName);
            try
            {
                return text.Length > 0 && XmlConvert.ToBoolean(text.ToLowerInvariant());
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>A missing or unparsable value gives 0.</summary>
        public static int GetConfigElementValueInt32(this IEnumerable<XElement> elements, string elementName)
        {
            return StringToInt32(GetConfigElementValue(elements, elementName));
        }

        #endregion Configuration elements
    }
}
