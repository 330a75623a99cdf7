using System;
using System.Linq;
using System.Text;
using daltebex.UtilX.Properties;

namespace daltebex.UtilX.Converter
{
    /**
     * This class governs the handling of text for use by all of the converter
     * built-in (or otherwise) data sources. It provides the common methods
     * required to prepare text files for use.
     */
    public class Text
    {
        /// <summary>
        /// Text holds no per-instance state, so one shared instance serves all data sources.
        /// </summary>
        private static Text instance = null;

        private Text()
        {
        }

        public static Text Create()
        {
            if (instance == null) instance = new Text();
            return instance;
        }

        /**
         * Creates a text string from an array of strings given a field separator,
         * enclosing field characters used quotation marks by default.
         * 
         * @param fieldValues
         *            - all field values
         * @param separator
         *            - the character/symbol to separate the fields in the record
         * @return the prepared record as a string
         */
        public string GetPreparedTextRecord(string[] fieldValues, FieldSeparator separator)
        {
            return GetPreparedTextRecord(fieldValues, separator, ColumnEnclosingMark.DoubleQuotationMark);
        }

        /**
         * Creates a text string from an array of strings given a field separator,
         * and enclosing character for each field.
         * 
         * @param fieldValues
         *            - all field values
         * @param separator
         *            - the character/symbol to separate the fields in the record
         * @param enclosingMark
         *            - encloses each field value clearly within the seprated
         *            record
         * @return the prepared record as a string
         */
        public string GetPreparedTextRecord(string[] fieldValues, FieldSeparator separator, ColumnEnclosingMark enclosingMark)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < fieldValues.Length; i++)
            {
                // Each field is enclosed on both sides, with separators only between fields.
                // ["a","b"] with a comma gives "a","b". An empty array gives an empty string.
                sb.Append((char)enclosingMark);
                sb.Append(fieldValues[i]);
                sb.Append((char)enclosingMark);
                if (i < fieldValues.Length - 1) sb.Append((char)separator);
            }
            return sb.ToString();
        }

        /**
         * Creates a fixed-length record.
         * 
         * @param fieldValues
         *            - the set of text values to constitute the record
         * @param columns
         *            - the columns to which to fit the values
         * @return the text ready formatted in a fixed-length structure
         */
        public string GetPreparedFixedLenRecord(string[] fieldValues, Column[] columns)
        {
            return PrepareFixedLenRecord(fieldValues, columns, ' ');
        }

        /**
		 * Prepares a fixed-length record with exact data widths as specified by
		 * the column widths.
		 * 
		 * @param fieldValues
		 *            the string set of values to print to file
		 * @param columns
		 *            the array of columns specified with their widths. If a value is
		 *            longer than the specified width then the text is truncated.
		 * @param filler
		 *            the character to fill any non-fulfilled field gaps.
		 * @return the string with the required number of widths.
		 * @throws Exception
		 *             is the number of columns is different to the number of
		 *             elements in the input string array.
		 */
        private string PrepareFixedLenRecord(string[] fieldValues, Column[] columns, char filler)
        {
            // Values and columns must match one for one, or an exception is thrown.
            if (columns.Length != fieldValues.Length)
            {
                throw new Exception(Resources.ColumnNumberAndFieldValuesArraySizeNotEqual);
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < columns.Length; i++)
            {
                // Short values are padded on the right and long ones cut to the width. With width
                // 5, "ab" becomes "ab   " and "abcdefg" becomes "abcde". A null value throws.
                string val = (columns[i].Width >= fieldValues[i].Length) ? fieldValues[i].PadRight(columns[i].Width, filler)
                         : fieldValues[i].Substring(0, columns[i].Width);
                sb.Append(val);
            }
            return sb.ToString();
        }

        /**
         * Get the length in bytes of the line feed structure according to the
         * current encoding of the reader. It assumes that a reader operates
         * uniformly and therefore calculates the count of the <tt>\r\n</tt>
         * byte sequence which constitutes a line feed.
         * 
         * @param reader
         *            - the StreamReader representing the file/directory to read.
         * @return the number of <tt>byte</tt>s which constitute a line feed.
         */
        public int GetReaderLineFeedLength(System.IO.StreamReader reader)
        {
            // This is the byte length of a two-character line break in the reader's current
            // encoding: 2 for ASCII or UTF-8, 4 for UTF-16. The encoding a StreamReader detects is
            // only known after its first read.
            return reader.CurrentEncoding.GetByteCount("\n\r");
        }

        /**
		 * Same as {@link #getReaderLineFeedLength(StreamReader)} but for the
		 * {@link StringReader}. Since a string is always in Unicode the size is
		 * the byte count of '\n\r' in the default encoding, which is presumable
		 * the character set the application is running.
		 * 
		 * @param reader
		 *            - the StringReader open for reading is 'string' value.
		 * @return the number of <tt>byte</tt>s which constitute a line feed.
		 */
        public int GetReaderLineFeedLength(System.IO.StringReader reader)
        {
            // Encoding.Default is the system ANSI code page here, which gives 2 on single-byte
            // code pages.
            return System.Text.Encoding.Default.GetByteCount("\n\r");
        }
    }
}
