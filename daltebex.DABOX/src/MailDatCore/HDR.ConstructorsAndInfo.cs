using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        public HDR() : base() { }
        public HDR(bool fileIsRequired) : base(fileIsRequired) { }
        public HDR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
        public HDR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

        /// <summary>
        /// Every version's header record is 2000 bytes.
        /// </summary>
        public override int RecordSize { get { return 2000; } }

        /// <summary>
        /// Records are processed 10000 at a time.
        /// </summary>
        public override int BlockSize { get { return 10000; } }

        public override MDFiles TableNameType { get { return MDFiles.HDR; } }

        /// <summary>
        /// Header records have no key of their own, so both orders keep the file's order.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            return " order by " + TableNameFinal + ".[HDRID]";
        }

        /// <summary>
        /// The final HDR table also holds the file set's line terminator type (not a record field),
        /// which SetLineTerminatorInfoFinalTable writes and the version changes copy on.
        /// </summary>
        protected override void SetSqlCreateTableFinal()
        {
            base.SetSqlCreateTableFinal();
            SqlCreateTableFinal = SqlCreateTableFinal.Replace(",CONSTRAINT [PK_HDR]", ",[LineTerminatorType] [int],CONSTRAINT [PK_HDR]");
        }

        /// <summary>
        /// Stores the file set's line terminator type in every row of the final HDR table.
        /// </summary>
        public static bool SetLineTerminatorInfoFinalTable(string dbConnectionStr, int lineTerminatorType)
        {
            using (var connection = new SqlConnection(dbConnectionStr))
            using (var command = new SqlCommand("Update " + MDFiles.HDR.ToString() + " Set LineTerminatorType=@LineTerminatorType", connection))
            {
                command.Parameters.AddWithValue("@LineTerminatorType", lineTerminatorType);
                connection.Open();
                command.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Header facts of a Mail.dat file set, read from its .hdr file or from the imported HDR
        /// table: version, job ID, file format and line terminators.
        /// </summary>
        public partial class Info
        {
            private MDImportFileFormats _FileFormat = MDImportFileFormats.None;

            public string MDVersion { get; private set; } = string.Empty;
            public string MDJobID { get; private set; } = string.Empty;
            public MDImportFileTerminators LineTerminatorType { get; private set; } = MDImportFileTerminators.None;
            public char[] LineTerminators { get; private set; }
            public string LineTerminatorsDescr { get; private set; } = string.Empty;

            public int LineTerminatorSize
            {
                get { return LineTerminators == null ? 0 : LineTerminators.Length; }
            }

            public bool IsEbcdic
            {
                get { return _FileFormat == MDImportFileFormats.EBCDIC; }
            }

            public MDImportFileFormats FileFormat
            {
                get { return _FileFormat; }
            }

            public List<string> ErrorLog
            {
                get { return _ListErrorLog; }
            }

            private List<string> SupportedMDVersionsList
            {
                get { return MailDatCore.SupportedMDVersionsList; }
            }

            /// <summary>
            /// Reads the header facts from the current ('C') record of the imported HDR table.
            /// </summary>
            public bool PrepareHDRInfo(string dbConnectionStr)
            {
                _ListErrorLog.Clear();
                return SetVersionAndTerminatorInfo(dbConnectionStr) && _ListErrorLog.Count == 0;
            }

            /// <summary>
            /// Reads the header facts from the file set's .hdr file in mdFilesPath; with
            /// validateInputFiles the set is also checked for its required files.
            /// </summary>
            public bool PrepareHDRInfo(string mdFilesPath, string mdFileSetName, bool validateInputFiles)
            {
                _ListErrorLog.Clear();
                _mdFileSetName = mdFileSetName;

                if (!Directory.Exists(mdFilesPath))
                {
                    SetError(string.Format("Folder '{0}' does not exist for file set '{1}'.", mdFilesPath, mdFileSetName));
                    return false;
                }

                _mdFileFullNamesList = Directory.GetFiles(mdFilesPath, mdFileSetName + ".*")
                    .Where(f => Path.GetFileNameWithoutExtension(f).Equals(mdFileSetName, StringComparison.OrdinalIgnoreCase))
                    .ToList();
                _HDRFileName = _mdFileFullNamesList.FirstOrDefault(f => Path.GetExtension(f).Equals(".hdr", StringComparison.OrdinalIgnoreCase));
                if (string.IsNullOrEmpty(_HDRFileName))
                {
                    SetError(string.Format("No HDR file found for file set '{0}' in '{1}'.", mdFileSetName, mdFilesPath));
                    return false;
                }

                SetVersionInfo();
                if (_ListErrorLog.Count > 0)
                    return false;

                if (!SupportedMDVersionsList.Contains(MDVersion))
                {
                    SetError(string.Format("Mail.dat version '{0}' of file set '{1}' is not supported.", MDVersion, mdFileSetName));
                    return false;
                }

                if (!SetTerminatorInfo(HDRRecordSizeByVersion(MDVersion)))
                    return false;

                SetVersionInfoForCurrentData();

                if (validateInputFiles)
                    CheckForRequiredFiles();

                return _ListErrorLog.Count == 0;
            }
        }
    }
}
