/*
 * Carries the inputs for a worker thread that reads the data: target tables and field lists, a
 * custom writer, files to load, job identity and batching settings. The message logger is handed
 * to the base context.
 */
using System.Collections.Generic;
using System.Data;

using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.DABOX.MailDatCore.Writers;

namespace daltebex.DABOX.MailDatCore
{
    // ThreadContext object used to transfer context into the reader worker thread

    public class ThreadContextReadMDData : MDWorkerThreadContextBase
    {
        /// <summary>
        /// Event that the reader worker raises once the data has been loaded into the target
        /// dataset or table.
        /// </summary>
        public MailDatCore.MDReaderDataIsLoadedEvent EventMailDatDataIsLoaded { get; set; }
        public DataSet MailDatDataSet { get; set; }
        public DataTable MailDatDataTable { get; set; }
        public List<MailDatTableImportBase> MDTablesList { get; set; }
        public List<MailDatTableImportBase.FieldData> MDTableFieldsDataList { get; set; }
        /// <summary>
        /// BatchNum and NumRecordsPerBatch describe the current batch when
        /// LoadDataIntoDataTablesInBatches is set.
        /// </summary>
        public int BatchNum { get; set; }
        public int NumRecordsPerBatch { get; set; }
        public SplitData.SplitTotal RecordCounts { get; set; }
        public bool LoadDataIntoDataTablesInBatches { get; set; }
        public string HeaderFileFullName { get; set; }
        public bool IncludeIDEAllianceInfoInColumnHeaders { get; set; }
        public List<MDFiles> ListOfFilesToPageLoadIntoDataTables { get; set; }
        public MDFiles MailDatFileType { get; set; }
        public string MailDatJobID { get; set; }
        public List<MDFiles> ListOfFilesToLoad { get; set; }
        public IDataWriter CustomDataWriter { get; set; }

        /// <summary>
        /// The logger passed in goes to the base context, so messages from the worker end up in the
        /// same MDMessageLogger as the caller's.
        /// </summary>
        public ThreadContextReadMDData(MDMessageLogger msgLogger) : base(msgLogger)
        {
            // Batching is on unless a caller turns it off after construction.
            LoadDataIntoDataTablesInBatches = true;
        }
    }
}
