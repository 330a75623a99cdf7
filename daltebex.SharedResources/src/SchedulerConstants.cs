/*
 * Holds fixed names the scheduler shares: the company name, the folder and executable of the MDMgr
 * program, the config file names, display names and short forms of the splitter and merger
 * plugins, a registry key name for the merger, and a local folder path with its PDF and XML
 * delivery subfolders.
 */
using System;

namespace daltebex.SharedResources {
    public class SchedulerConstants {
        public static readonly String CompanyName = "DalteBex";
        public static readonly String MDExeFolderName = "MDMgr";
        public static readonly String MDExeName = "wbMDMgr.exe";
        public static readonly String MDSplitterConfigFileName = "MDMgrPluginConfig.xml";
        public static readonly String MDSplitterPluginName = "Mail.dat Splitter";
        public static readonly String MDSplitterPluginNameAbbrev = "MDSplitterPI";
        public static readonly String MDMergerConfigFileName = "MDMergerMgrPluginConfig.xml";
        public static readonly String MDMergerPluginName = "Mail.dat Merger";
        public static readonly String MDMergerPluginNameAbbrev = "MDMergerPI";
        public static readonly String MDMergerRegKey = "MDMgrMerger";
        public static readonly String MDSMLocalDirName = "DalteBex\\Scheduler\\MDSM";
        public static readonly String MDSMpdfStatementDeliveryFolderName = "DownloadPDF";
        public static readonly String MDSMxmlStatementDeliveryFolderName = "DownloadXML";
    }
}
