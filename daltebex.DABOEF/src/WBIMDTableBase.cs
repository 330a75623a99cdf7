using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace daltebex.DABOEF
{
    /// <summary>
    /// A WBIMD input table: one column per public property of the row type, in the property order
    /// (SqlBulkCopy of an ObjectDataReader over the rows maps by that order), then an identity column.
    /// </summary>
    public abstract class InputTableBase
    {
        protected InputTableBase(string tableName, Type rowType)
        {
            TableNameFinal = tableName;
            RowType = rowType;
            SqlCreateTableFinal = SqlCreateTable(tableName, tableName + "ID");
        }

        public string TableNameFinal { get; private set; }
        public string SqlCreateTableFinal { get; private set; }
        protected Type RowType { get; private set; }

        protected string SqlCreateTable(string tableName, string identityColumn)
        {
            var sb = new StringBuilder("CREATE TABLE [" + tableName + "](");
            foreach (var property in RowType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                sb.Append("[" + property.Name + "] " + SqlType(Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType) + " NULL,");
            }
            sb.Append("[" + identityColumn + "] [int] IDENTITY(1,1),");
            sb.Append("CONSTRAINT [PK_" + tableName + "] PRIMARY KEY CLUSTERED ( [" + identityColumn + "] ASC ))");
            return sb.ToString();
        }

        private static string SqlType(Type type)
        {
            if (type == typeof(bool)) return "[bit]";
            if (type == typeof(byte)) return "[tinyint]";
            if (type == typeof(short)) return "[smallint]";
            if (type == typeof(int) || type.IsEnum) return "[int]";
            if (type == typeof(long)) return "[bigint]";
            if (type == typeof(decimal)) return "[decimal](18, 4)";
            if (type == typeof(float) || type == typeof(double)) return "[float]";
            if (type == typeof(DateTime)) return "[datetime]";
            return "[varchar](max)";
        }
    }

    /// <summary>
    /// The WBIMD manifest: a temp table "&lt;name&gt;Temp" numbered by [RowNum] in load order (the Mail.dat
    /// loads join on it) and a final table named as given.
    /// </summary>
    public abstract class ManifestTableBase : InputTableBase
    {
        protected ManifestTableBase(string tableName, Type rowType) : base(tableName, rowType)
        {
            TableNameTemp = tableName + "Temp";
            SqlCreateTableTemp = SqlCreateTable(TableNameTemp, "RowNum");
        }

        public string TableNameTemp { get; private set; }
        public string SqlCreateTableTemp { get; private set; }
    }
}
