/*
 * Streams a delimited text file row by row through the IDataReader interface. Read pulls the next
 * non-blank line, splits it, runs each column through its converter and stores the row in a buffer
 * that GetValue, the indexers and the typed getters read. Close releases the stream, after which
 * Read returns false and IsClosed is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Forward-only data reader over a delimited text file, one record per line, for SqlBulkCopy.
    /// Each field goes through the converter of its column; a converter result of null is DBNull.
    /// Lines with fewer fields than FieldCount give DBNull for the missing ones; empty lines are skipped.
    /// </summary>
    public class CSVDataReader : IDataReader
    {
        /// <summary>
        /// Indexed by column; a null array or a null entry passes the trimmed text through
        /// unchanged.
        /// </summary>
        private readonly Func<string, object>[] _converters;
        private readonly char _delimiter;
        private readonly int _fieldCount;
        private StreamReader _reader;
        /// <summary>
        /// Row buffer, replaced on each successful Read; values can only be read after Read has
        /// returned true.
        /// </summary>
        private object[] _current;

        public CSVDataReader(string csvFilePath, Func<string, object>[] converters, char delimiter, int fieldCount)
        {
            _converters = converters;
            _delimiter = delimiter;
            _fieldCount = fieldCount;
            _reader = new StreamReader(csvFilePath);
        }

        /// <summary>Number of records read so far.</summary>
        public int ReadCount { get; private set; }

        public bool Read()
        {
            if (_reader == null)
                return false;
            string line;
            do
            {
                line = _reader.ReadLine();
                if (line == null)
                    return false;
            } while (line.Trim().Length == 0);

            // Plain Split ignores quotes, so every delimiter character starts a new field; fields
            // past FieldCount are dropped.
            string[] fields = line.Split(_delimiter);
            _current = new object[_fieldCount];
            for (int i = 0; i < _fieldCount; i++)
            {
                // With fieldCount 4, delimiter ';' and line "a; b ;", the fields are "a", "b", ""
                // and a missing fourth: the empty third still goes to its converter, while the
                // fourth becomes DBNull.
                object value = i < fields.Length ? (_converters != null && i < _converters.Length && _converters[i] != null ? _converters[i](fields[i].Trim()) : fields[i].Trim()) : null;
                _current[i] = value ?? DBNull.Value;
            }
            ReadCount++;
            return true;
        }

        public int FieldCount { get { return _fieldCount; } }

        public object GetValue(int i) { return _current[i]; }

        public int GetValues(object[] values)
        {
            // Copies at most FieldCount values, fewer when the caller's array is shorter, and
            // returns the count copied.
            int n = Math.Min(values.Length, _fieldCount);
            Array.Copy(_current, values, n);
            return n;
        }

        public bool IsDBNull(int i) { return _current[i] == DBNull.Value; }

        public object this[int i] { get { return GetValue(i); } }

        public object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        /// <summary>
        /// Columns have synthetic names Field0, Field1 and so on; GetOrdinal searches them linearly
        /// and throws for any other name.
        /// </summary>
        public string GetName(int i) { return "Field" + i; }

        public int GetOrdinal(string name)
        {
            for (int i = 0; i < _fieldCount; i++)
                if (GetName(i) == name)
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        /// <summary>
        /// Every column reports type object, whatever the converters produce.
        /// </summary>
        public Type GetFieldType(int i) { return typeof(object); }

        public string GetDataTypeName(int i) { return GetFieldType(i).Name; }

        public bool GetBoolean(int i) { return Convert.ToBoolean(_current[i]); }
        public byte GetByte(int i) { return Convert.ToByte(_current[i]); }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { throw new NotSupportedException(); }
        public char GetChar(int i) { return Convert.ToChar(_current[i]); }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { throw new NotSupportedException(); }
        public Guid GetGuid(int i) { return (Guid)_current[i]; }
        public short GetInt16(int i) { return Convert.ToInt16(_current[i]); }
        public int GetInt32(int i) { return Convert.ToInt32(_current[i]); }
        public long GetInt64(int i) { return Convert.ToInt64(_current[i]); }
        public float GetFloat(int i) { return Convert.ToSingle(_current[i]); }
        public double GetDouble(int i) { return Convert.ToDouble(_current[i]); }
        public string GetString(int i) { return Convert.ToString(_current[i]); }
        public decimal GetDecimal(int i) { return Convert.ToDecimal(_current[i]); }
        public DateTime GetDateTime(int i) { return Convert.ToDateTime(_current[i]); }
        public IDataReader GetData(int i) { throw new NotSupportedException(); }

        public int Depth { get { return 0; } }
        public bool IsClosed { get { return _reader == null; } }
        public int RecordsAffected { get { return -1; } }
        public DataTable GetSchemaTable() { return null; }
        public bool NextResult() { return false; }

        public void Close()
        {
            // Close can be called repeatedly; only the first call disposes the stream.
            if (_reader != null)
            {
                _reader.Dispose();
                _reader = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
