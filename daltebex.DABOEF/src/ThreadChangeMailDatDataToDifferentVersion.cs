using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;

namespace daltebex.DABOEF
{
    /// <summary>
    /// A table to convert to another Mail.dat version, with the values the conversion moves
    /// between records (the CS agreement ID and the eDoc sender CRID read before the conversion).
    /// </summary>
    internal class ThreadContextCopyMailDatDataToDifferentVersion : MDImportManager.ThreadContextExecuteNonQuerySQL
    {
        public ThreadContextCopyMailDatDataToDifferentVersion(MDMessageLogger msgLogger) : base(msgLogger)
        {
            SQLType = MDImportSQLTypes.CopyDataToDifferentMailDatVersion;
        }

        public MailDatVersionIDTypes VersionIDTarget { get; set; }
        public string CSAgreementIDToDelete { get; set; }
        public string eDocSenderCRIDToDelete { get; set; }
    }

    /// <summary>
    /// Converts one table's final data to the target version: the table builds its chain of copy
    /// statements for the target (SetSqlCopyDataToDifferentMailDatVersion), and they run in order.
    /// </summary>
    internal class ThreadChangeMailDatDataToDifferentVersion
    {
        public void DoWork(object tContext)
        {
            ThreadContextCopyMailDatDataToDifferentVersion context = tContext as ThreadContextCopyMailDatDataToDifferentVersion;
            context.Table.SetSqlCopyDataToDifferentMailDatVersion(context.VersionIDTarget);
            new MDImportManager.ThreadExecuteNonQuerySQL().DoWork(context);
        }
    }
}
