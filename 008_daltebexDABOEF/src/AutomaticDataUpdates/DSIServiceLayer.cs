using System;
using System.Data.SqlClient;
using daltebex.Helpers.Data;

namespace daltebex.DABOEF.AutomaticDataUpdates
{
    /// <summary>
    /// Processing categories of mail as the drop-ship lookups take them; ProcessingCategoryTextToEnum
    /// reads the Mail.dat processing category codes (LT, FL, CD, MP, IR, NP, ...).
    /// </summary>
    public enum ProcCategory
    {
        None = 0,
        Letters,
        Flats,
        Cards,
        MachinableParcels,
        IrregularParcels,
        NonMachinableParcels
    }

    /// <summary>
    /// Drop-ship (destination entry) lookups over the wbDB drop-ship tables: DSMstrFl, the
    /// labeling list of destination facilities by label ZIP, facility type and mail shape, and
    /// DSFacility, the facilities. Only the lookups the import manager uses are here.
    /// </summary>
    public class DSIServiceLayer : IDisposable
    {
        private readonly string _connectionString;
        private SqlConnection _connection;

        public DSIServiceLayer(string modelName, string dbName, string dbServerInstance)
        {
            _connectionString = new DbHelperInstance(dbServerInstance, dbName, modelName).GetSQLConnectionString(dbServerInstance, dbName);
        }

        /// <summary>
        /// Opens the connection the lookups share; with openConnection false each lookup opens
        /// its own.
        /// </summary>
        public void Init(bool openConnection)
        {
            if (openConnection && _connection == null)
            {
                _connection = new SqlConnection(_connectionString);
                _connection.Open();
            }
        }

        public ProcCategory ProcessingCategoryTextToEnum(string processingCategory)
        {
            switch ((processingCategory ?? string.Empty).Trim().ToUpper())
            {
                case "LT": return ProcCategory.Letters;
                case "FL": return ProcCategory.Flats;
                case "CD": return ProcCategory.Cards;
                case "MP": return ProcCategory.MachinableParcels;
                case "IR": return ProcCategory.IrregularParcels;
                case "NP": return ProcCategory.NonMachinableParcels;
                default: return ProcCategory.None;
            }
        }

        /// <summary>
        /// The destination facility for mail entered at entryZip: the labeling-list row of the
        /// facility type whose label ZIP is the 5-digit ZIP or its 3-digit prefix (the longer
        /// match wins), effective on the date and, when it names one, for the mail's shape. Gives
        /// the facility name, its delivery ZIP+4 and its locale key; nothing when no row matches.
        /// </summary>
        public void GetDestinationInfoFromEntryZip(string entryZip, string facilityType, ProcCategory procCategory, string classDefPreparation,
            string palletCode, string carrierRoute, DateTime date, ref string destinationInfo, ref string zip4, ref string localeKey)
        {
            string zip = (entryZip ?? string.Empty).Trim();
            string zip5 = zip.Length >= 5 ? zip.Substring(0, 5) : zip;
            string zip3 = zip.Length >= 3 ? zip.Substring(0, 3) : zip;
            const string sql = "Select top 1 AISName, DeliveryZipPlus4, LocaleCode From DSMstrFl" +
                " Where FacilityType=@facilityType and (LabelZip=@zip5 or LabelZip=@zip3)" +
                " and (PhysicalMailShape is null or PhysicalMailShape='' or left(PhysicalMailShape,1)=@shape)" +
                " and (DateEffectiveStart is null or DateEffectiveStart<=@date) and (DateEffectiveEnd is null or DateEffectiveEnd>=@date)" +
                " Order by len(LabelZip) desc";
            string foundInfo = null, foundZip4 = null, foundLocaleKey = null;
            Query(sql, command =>
            {
                command.Parameters.AddWithValue("@facilityType", facilityType ?? string.Empty);
                command.Parameters.AddWithValue("@zip5", zip5);
                command.Parameters.AddWithValue("@zip3", zip3);
                command.Parameters.AddWithValue("@shape", ShapeInitial(procCategory));
                command.Parameters.AddWithValue("@date", date);
            }, reader =>
            {
                foundInfo = Convert.ToString(reader["AISName"]).Trim();
                foundZip4 = Convert.ToString(reader["DeliveryZipPlus4"]).Trim();
                foundLocaleKey = Convert.ToString(reader["LocaleCode"]).Trim();
            });
            if (foundZip4 != null)
            {
                destinationInfo = foundInfo;
                zip4 = foundZip4;
                localeKey = foundLocaleKey;
            }
        }

        /// <summary>
        /// The facility with the given site code or locale key; null when there is none.
        /// </summary>
        public DSFacility GetDestinationBySiteCode(string siteCode)
        {
            DSFacility facility = null;
            Query("Select top 1 Site, NameFacility, LocaleCode, ZipCode From DSFacility Where Site=@code or LocaleCode=@code",
                command => command.Parameters.AddWithValue("@code", (siteCode ?? string.Empty).Trim()),
                reader => facility = new DSFacility
                {
                    Site = Convert.ToString(reader["Site"]),
                    NameFacility = Convert.ToString(reader["NameFacility"]),
                    LocaleCode = Convert.ToString(reader["LocaleCode"]),
                    ZipCode = Convert.ToString(reader["ZipCode"])
                });
            return facility;
        }

        private static string ShapeInitial(ProcCategory procCategory)
        {
            switch (procCategory)
            {
                case ProcCategory.Letters:
                case ProcCategory.Cards:
                    return "L";
                case ProcCategory.Flats:
                    return "F";
                case ProcCategory.None:
                    return string.Empty;
                default:
                    return "P";
            }
        }

        private void Query(string sql, Action<SqlCommand> setParameters, Action<SqlDataReader> readRow)
        {
            SqlConnection connection = _connection ?? new SqlConnection(_connectionString);
            try
            {
                if (connection.State != System.Data.ConnectionState.Open)
                    connection.Open();
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    setParameters(command);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                            readRow(reader);
                    }
                }
            }
            finally
            {
                if (connection != _connection)
                    connection.Dispose();
            }
        }

        public void Dispose()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }
    }
}
