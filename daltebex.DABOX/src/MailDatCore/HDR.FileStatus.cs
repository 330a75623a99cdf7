using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR
    {
        /// <summary>
        /// Reads the custom split tray level a job asks for: the User Option field of the header
        /// record. False when it is empty or cannot be read (the value is then empty).
        /// </summary>
        public static bool GetCustomSplitTrayLevel(string dbConnectionStr, out string customSplitTrayLevel)
        {
            customSplitTrayLevel = string.Empty;
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConnectionStr))
                using (SqlCommand command = new SqlCommand("Select top 1 UserOption from HDR", connection))
                {
                    connection.Open();
                    object value = command.ExecuteScalar();
                    if (value != null && value != DBNull.Value)
                        customSplitTrayLevel = value.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                WriteTraceMessage(StringHelpers.GetExceptionMessage(ex));
            }
            return customSplitTrayLevel.Length > 0;
        }

        /// <summary>
        /// Sets the status of every file the current header record lists (each non-blank
        /// ...FileStatus field) to the given status, e.g. "O" for an original file set.
        /// </summary>
        public bool SetFileStatusValuesInHeaderFinalTable(string dbConnectionStr, string fileStatus)
        {
            List<string> columns = FieldMapping.Where(f => f.Name != null && f.Name.EndsWith("FileStatus", StringComparison.OrdinalIgnoreCase))
                .Select(f => f.Name).Distinct().ToList();
            if (columns.Count == 0)
                return true;

            string sql = "Update [" + TableNameFinal + "] Set " +
                string.Join(",", columns.Select(c => "[" + c + "]=case when LTRIM([" + c + "])='' then [" + c + "] else @fileStatus end")) +
                " " + SqlValidationWhereClause;
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConnectionStr))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@fileStatus", fileStatus ?? string.Empty);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteTraceMessage(StringHelpers.GetExceptionMessage(ex));
                return false;
            }
        }
    }
}
