using System;
using System.IO;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    /// <summary>
    /// One split output file set (DBFileName: its header file) and the extra outputs asked for it:
    /// a JDF print ticket, an exec-info file, and the 5x4 PPP reports.
    /// </summary>
    internal class ThreadContextMDGeneratePostSplitOutputFiles : MDWorkerThreadContextBase
    {
        public ThreadContextMDGeneratePostSplitOutputFiles(MDMessageLogger msgLogger) : base(msgLogger) { }

        public string DBFileName { get; set; }
        public string MDSplitTransientOutputPath { get; set; }
        public int AuditLevel { get; set; }
        public bool GenerateJDF { get; set; }
        public string MailDatVersionString { get; set; }
        public bool CreateExecInfo { get; set; }
        public string WeekEndingDate { get; set; }
        public bool Enable5x4PPP { get; set; }
        public bool Enable5x4DNDPPP { get; set; }
        public bool Enable5x4GEOPPP { get; set; }
        public bool MDCombinedComponents { get; set; }
        public MailDatDataFilesType DBDataFileType { get; set; }
        public string SoftwareName { get; set; }
        public string SoftwareVersion { get; set; }
        public MailDatTableImportBase tableCSM { get; set; }
        public MailDatTableImportBase tableCQT { get; set; }
        public MailDatTableImportBase tableSEG { get; set; }
        public MDFiles PieceDetailFileType { get; set; }
        public int ImbDatabaseEnum { get; set; }
        public override string TableName { get { return Path.GetFileName(DBFileName); } set { } }
    }

    /// <summary>
    /// Post-split step for a split file set: checks that the set's header file is there. The
    /// extra outputs (JDF, exec info, 5x4 PPP reports) are made by a print/reporting module this
    /// repository does not hold; when one is asked for, a warning says it was not produced.
    /// </summary>
    internal class ThreadMDGeneratePostSplitOutputFilesFromZipMulti
    {
        public void DoWork(object tContext)
        {
            ThreadContextMDGeneratePostSplitOutputFiles context = tContext as ThreadContextMDGeneratePostSplitOutputFiles;
            DateTime startTime = DateTime.Now;
            bool errorFree = true;
            try
            {
                if (!File.Exists(context.DBFileName))
                {
                    context.LogMessageError("Split header file '" + context.DBFileName + "' was not found.", "ThreadMDGeneratePostSplitOutputFiles.DoWork");
                    errorFree = false;
                }
                else
                {
                    if (context.GenerateJDF)
                        context.LogMessageWarning("JDF output was not produced for '" + context.TableName + "'.", "ThreadMDGeneratePostSplitOutputFiles.DoWork");
                    if (context.CreateExecInfo)
                        context.LogMessageWarning("Exec info output was not produced for '" + context.TableName + "'.", "ThreadMDGeneratePostSplitOutputFiles.DoWork");
                    if (context.Enable5x4PPP || context.Enable5x4DNDPPP || context.Enable5x4GEOPPP)
                        context.LogMessageWarning("5x4 PPP reports were not produced for '" + context.TableName + "'.", "ThreadMDGeneratePostSplitOutputFiles.DoWork");
                }
            }
            catch (Exception ex)
            {
                context.LogMessageError(StringHelpers.GetExceptionMessage(ex), "ThreadMDGeneratePostSplitOutputFiles.DoWork");
                errorFree = false;
            }
            finally
            {
                context.DoThreadProcessEpilogue("Post-split output " + context.TableName, errorFree, startTime);
            }
        }
    }

    /// <summary>
    /// The same post-split step for data kept as file connection streams.
    /// </summary>
    internal class ThreadMDGeneratePostSplitOutputFilesFromXMLStream : ThreadMDGeneratePostSplitOutputFilesFromZipMulti
    {
    }
}
