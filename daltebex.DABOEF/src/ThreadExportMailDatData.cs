using daltebex.DABOX.MailDatCore;

namespace daltebex.DABOEF.MDEditor
{
    /// <summary>
    /// Exports one table of an edited Mail.dat file set: the global changes chosen in the editor
    /// (MailDatChangerProperties) are applied to the table's data first, then the table is written
    /// to its flat file like any export. The context reports failure if either step failed.
    /// </summary>
    class ThreadExportMailDatData : MDImportManager.ThreadExportTable
    {
        public new void DoWork(object tContext)
        {
            ThreadContextExportMailDatData context = tContext as ThreadContextExportMailDatData;
            bool changesApplied = true;
            MailDatChangerProperties changes = context.MailDatGlobalChangesInfo;
            if (changes != null && changes.ChangesExistThisFile(context.Table.TableNameType))
            {
                context.Table.CustomProcessOptionsMap["MailDatChangerProperties"] = changes;
                context.Table.ProcessOptionalFeatures(context);
                changesApplied = context.ErrorFree;
            }
            base.DoWork(context);
            context.ErrorFree &= changesApplied;
        }
    }
}
