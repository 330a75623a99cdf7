/*
 * A table-import definition whose sizes report zero, whose version and ordering clause are empty,
 * and whose setup does nothing; it identifies as the end-of-file table type.
 */
using global::daltebex.CommonX.Enumerations;
using global::daltebex.DABOX.MailDatCore;

namespace daltebex.DABOEF
{
    class IMPCBWorkingTable : MailDatTableImportBase
    {

        public override int BlockSize
        {
            get { return 0; }
        }

        public override string MDVersion
        {
            get { return string.Empty; }
        }

        public override int RecordSize
        {
            get { return 0; }
        }

        public override MDFiles TableNameType
        {
            // Reports the end-of-file table type rather than a data table.
            get { return MDFiles.EndOfFile; }
        }

        public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
        {
        }

        /// <summary>
        /// Returns an empty clause whatever usePrimaryKey is.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            return string.Empty;
        }
    }
}
