/*
 * Maps each column name of a record to its ordinal. A repeated column name makes Dictionary.Add
 * throw ArgumentException.
 */
using System.Collections.Generic;
using System.Data;

namespace System
{
    public static class DataRecordExtension
    {
        public static Dictionary<string, int> GetColumns(this IDataRecord dataRecord)
        {
            var result = new Dictionary<string, int>();
            for (var i = 0; i < dataRecord.FieldCount; i++)
            {
                result.Add(dataRecord.GetName(i), i);
            }
            return result;
        }
    }
}
