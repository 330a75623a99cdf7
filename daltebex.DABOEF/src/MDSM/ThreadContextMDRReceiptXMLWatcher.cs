/*
 * Holds the state for one receipt XML watcher run: three receipt tallies, a database helper, a
 * processed count and a connection string, with the inherited Context set only by the second
 * constructor.
 */
using daltebex.DABOEF.Helpers;
using daltebex.Helpers.Data;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        public class ThreadContextMDRReceiptXMLWatcher : MDSMWorkerThreadContextBase
        {
            public int CannotProcessReceipts { get; set; }
            public int UnidentifiedReceipts { get; set; }
            public int ProcessedReceipts { get; set; }
            public DbHelperInstance DbHelperInst;
            public int NumberOfReceiptsProcessed;
            public string WbdbConnectionString { get; set; }

            public ThreadContextMDRReceiptXMLWatcher() { }
            public ThreadContextMDRReceiptXMLWatcher(wbDBEntities context) { Context = context; }
        }
    }
}
