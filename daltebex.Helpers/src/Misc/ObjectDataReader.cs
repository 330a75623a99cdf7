/*
 * Exposes an in-memory sequence as a data reader through reflection, for consumers that pull rows
 * through IDataReader. The constructor fixes the column list once and maps each property name to
 * its ordinal. Read then advances one shared enumerator, and every getter reads a property of its
 * current item at call time, so values are only meaningful after Read has returned true. Close
 * only stops further reads, while Dispose also releases the enumerator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// Forward-only IDataReader over a sequence of objects, one row per item and one column per
    /// public readable property (in declaration order), e.g. as source of SqlBulkCopy.WriteToServer.
    /// Null property values read as DBNull.
    /// </summary>
    public class ObjectDataReader<T> : IDataReader
    {
        private readonly IEnumerator<T> _enumerator;
        private readonly PropertyInfo[] _properties;
        private readonly Dictionary<string, int> _ordinals;
        private bool _closed;

        public ObjectDataReader(IEnumerable<T> items)
        {
            _enumerator = items.GetEnumerator();
            // Indexers and write-only properties are left out, since each column needs a getter
            // that takes no arguments; sorting by metadata token fixes the column order.
            _properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .OrderBy(p => p.MetadataToken)
                .ToArray();
            // Lookup by name ignores case; if two property names differ only in case, the later
            // one in column order takes the name.
            _ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < _properties.Length; i++)
                _ordinals[_properties[i].Name] = i;
        }

        public int FieldCount => _properties.Length;
        public int Depth => 0;
        public bool IsClosed => _closed;
        public int RecordsAffected => -1;
        public object this[int i] => GetValue(i);
        public object this[string name] => GetValue(GetOrdinal(name));

        public bool Read()
        {
            // Once closed, Read returns false without advancing the enumerator.
            return !_closed && _enumerator.MoveNext();
        }

        public bool NextResult()
        {
            return false;
        }

        public void Close()
        {
            _closed = true;
        }

        public void Dispose()
        {
            Close();
            _enumerator.Dispose();
        }

        public string GetName(int i) => _properties[i].Name;
        public int GetOrdinal(string name) => _ordinals[name];
        /// <summary>
        /// A Nullable&lt;int&gt; property reports int, so consumers see the underlying type while
        /// nulls arrive as DBNull.
        /// </summary>
        public Type GetFieldType(int i) => Nullable.GetUnderlyingType(_properties[i].PropertyType) ?? _properties[i].PropertyType;
        public string GetDataTypeName(int i) => GetFieldType(i).Name;

        public object GetValue(int i)
        {
            // The typed getters below unbox this result, so calling them on a null property throws
            // InvalidCastException instead of returning a default.
            return _properties[i].GetValue(_enumerator.Current, null) ?? DBNull.Value;
        }

        public int GetValues(object[] values)
        {
            // With 3 columns and a 5-slot array, 3 values are copied and slots 3 and 4 stay
            // untouched.
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public bool IsDBNull(int i) => GetValue(i) == DBNull.Value;
        public bool GetBoolean(int i) => (bool)GetValue(i);
        public byte GetByte(int i) => (byte)GetValue(i);
        public char GetChar(int i) => (char)GetValue(i);
        public DateTime GetDateTime(int i) => (DateTime)GetValue(i);
        public decimal GetDecimal(int i) => (decimal)GetValue(i);
        public double GetDouble(int i) => (double)GetValue(i);
        public float GetFloat(int i) => (float)GetValue(i);
        public Guid GetGuid(int i) => (Guid)GetValue(i);
        public short GetInt16(int i) => (short)GetValue(i);
        public int GetInt32(int i) => (int)GetValue(i);
        public long GetInt64(int i) => (long)GetValue(i);
        public string GetString(int i) => (string)GetValue(i);

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            byte[] data = (byte[])GetValue(i);
            // A null buffer is a length query: the whole field length is returned and nothing is
            // copied.
            if (buffer == null)
                return data.Length;
            // For 10 bytes, fieldOffset 4 and length 100, count is 6, the bytes left after the
            // offset.
            int count = (int)Math.Min(length, data.Length - fieldOffset);
            Array.Copy(data, fieldOffset, buffer, bufferoffset, count);
            return count;
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            char[] data = GetString(i).ToCharArray();
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Min(length, data.Length - fieldoffset);
            Array.Copy(data, fieldoffset, buffer, bufferoffset, count);
            return count;
        }

        public IDataReader GetData(int i)
        {
            throw new NotSupportedException();
        }

        public DataTable GetSchemaTable()
        {
            // Only name, ordinal and type are described.
            DataTable schema = new DataTable("SchemaTable");
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("ColumnOrdinal", typeof(int));
            schema.Columns.Add("DataType", typeof(Type));
            for (int i = 0; i < FieldCount; i++)
                schema.Rows.Add(GetName(i), i, GetFieldType(i));
            return schema;
        }
    }
}
