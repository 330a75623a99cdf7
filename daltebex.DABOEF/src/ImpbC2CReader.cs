/*
 * Reads a two-field comma-separated file through CSVDataReader, turning each field into an Int32,
 * and maps the fields by position to the OldCID and NewCID columns of a SqlBulkCopy.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace daltebex.DABOEF
{
    public class ImpbC2CReader : CSVDataReader
    {
        private const int FieldsCount = 2;

        private readonly List<string> impbC2CColumns = new List<string>()
        {
            "OldCID"
          , "NewCID"
        };

        public ImpbC2CReader(string csvFilePath) 
            : base(csvFilePath, ConvertValueSetDefault(), ',', FieldsCount)
        {
        }

        private static Func<string, object>[] ConvertValueSetDefault()
        {
            Func<string, object>[] result = new Func<string, object>[FieldsCount];
            // Text that Int32.TryParse rejects, such as an empty field, becomes null instead of
            // throwing; the second field reuses this converter.
            result[0] = (x) => { Int32 value; if(Int32.TryParse(x, out value)) { return value; } return null; };
            result[1] = result[0];
            return result;
        }

        public void AddColumnMapping(SqlBulkCopy bulkCopy)
        {
            for(int i = 0; i < FieldsCount; i++)
            {
                // Field i maps to column name i, so the list order must match the field order in
                // the file.
                bulkCopy.ColumnMappings.Add(i, impbC2CColumns[i]);
            }
        }
    }
}
