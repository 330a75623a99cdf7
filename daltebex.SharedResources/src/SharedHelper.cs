/*
 * Shared file-system, configuration and logging helpers for the scheduler. They resolve the data
 * folder under the common application data path and create it when needed.
 * LoadConfigAndVerifyVersion upgrades an XML configuration file with an XSL style sheet when its
 * Version attribute is missing or older than the target. CreateNLogConfig builds the whole NLog
 * configuration in code: a daily-archived file target and a TraceTarget, with listed plug-in
 * loggers kept out of both. CheckPathIsLocal returns an empty string for a path on a fixed drive
 * and an explanatory message for any other path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using System.IO.Packaging;
using System.IO.Compression;
using System.Xml.Xsl;
using NLog;
using NLog.Config;
using NLog.Filters;
using NLog.Layouts;
using NLog.Targets;
using System.Reflection;

namespace daltebex.SharedResources
{
    public static class SharedHelper
    {
        #region Consts

        /// <summary>
        /// File name that GetNLogSettingsFilePath combines with the data folder.
        /// </summary>
        public const string logSettingsFileName = "nlogSettings.xml";
        public const string ArchivesDirectoryName = "LogsArchive";
        public const string LogFileName = "Scheduler.log";
        public const string ServiceLogFileName = "SchedulerService.log";
        /// <summary>
        /// The placeholder token used inside both archive file names below.
        /// </summary>
        public const string ArchivePlaceholder = "{###}";
        public const string ArciveFileName = "Scheduler_{###}.log";
        public const string ServiceArciveFileName = "SchedulerService_{###}.log";
        public const string AppTitle = "Scheduler Service";
        #endregion Consts

        #region Instance Members
        /// <summary>
        /// Serialises the check-and-create of the data folder across threads.
        /// </summary>
        private static readonly object Locker = new object();
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        #endregion

        /// <summary>
        /// Gets the data location, or creates if not there.
        /// </summary>
        /// <returns>The data location</returns>
        public static string GetOrCreateApplicationDataLocation()
        {
            logger.Debug("[GetOrCreateApplicationDataLocation] Started");
            string path;
            lock (Locker)
            {
                path = Path.Combine(
                                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                    SchedulerConstants.CompanyName,
                                    "Scheduler");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                    // After CreateDirectory the folder is checked again, and one that still does
                    // not exist is logged and raised as InvalidOperationException.
                    if (!Directory.Exists(path))
                    {
                        logger.Warn(String.Format("{0} was not found", path));
                        throw new InvalidOperationException(String.Format("{0} was not found", path));
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// LoadConfigAndVerifyVersion
        /// </summary>
        /// <param name="version"></param>
        /// <param name="styleSheet"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public static string LoadConfigAndVerifyVersion(string version, string styleSheet, string xmlPath)
        {
            // Returns the XML text of xmlPath, run through styleSheet first when needed. A
            // transform runs when the root has no child elements, even if it carries a Version
            // attribute, when Version is absent, or when Version is lower than the target by
            // VersionedString's comparison. Equal or higher versions are returned untouched.
            bool transformNecessary = false;
            VersionedString currentTargetVersion = new VersionedString(version);
            // So that the exception can be thrown by the standard .NET classes
            if (!File.Exists(xmlPath))
            {
                // A missing file is reported here as FileNotFoundException carrying the path,
                // rather than failing inside XDocument.Load.
                throw new FileNotFoundException("File Not Found", xmlPath);
            }
            // first open our XML data file as an XDocument
            XDocument xmlDoc = XDocument.Load(xmlPath);
            XElement xmlRoot = xmlDoc.Root;
            #region Determine if the new style sheet (and any new nodes) need to be added
            // two main cases to handle -
            // the empty <ScheduleEmailSettings /> node, and anything else - 
            // since we will have a transform for version 4.1.0.5 to add 
            // the version node to the existing XML. 
            if (!xmlRoot.HasElements)
            {
                transformNecessary = true;
                // no actual elements at all
            }
            else
            {
                if (xmlRoot.Attribute("Version") != null)
                {
                    VersionedString xmlVersion = new VersionedString(xmlRoot.Attribute("Version").Value);
                    if (xmlVersion < currentTargetVersion)
                    {
                        transformNecessary = true;
                    }
                }
                else
                {
                    // Version attribute doesn't exist, or is blank
                    transformNecessary = true;
                }
            }
            #endregion
            // third, do the transform if needed
            if (transformNecessary)
            {
                #region Prepare and then load the style sheet
                // An empty namespace manager and parser context let the document string be read
                // back as a complete document for the transform.
                XmlNameTable nameTable = new NameTable();
                XmlNamespaceManager manager = new XmlNamespaceManager(nameTable);
                XmlParserContext context = new XmlParserContext(null, manager, null, XmlSpace.None);
                XslCompiledTransform xsl = new XslCompiledTransform();
                // Load the XSL transform
                using (MemoryStream styleStream = new MemoryStream(new UTF8Encoding().GetBytes(styleSheet)))
                {
                    // The style sheet arrives as text, so it is encoded to UTF-8 bytes and read
                    // from memory. XmlResolver is null, so no external resources are fetched while
                    // loading.
                    xsl.Load(new XmlTextReader(styleStream) { XmlResolver = null });
                }
                XmlWriterSettings xSettings = new XmlWriterSettings();
                xSettings.OmitXmlDeclaration = false;
                xSettings.ConformanceLevel = ConformanceLevel.Auto;
                xSettings.CloseOutput = false;
                xSettings.Encoding = System.Text.Encoding.UTF8;
                StringWriter stringWriter = new StringWriter();
                // The transform reads the in-memory document, not the file, and writes into a
                // StringWriter. The output is then reparsed and saved over xmlPath, so the next
                // call compares against the transformed file.
                xsl.Transform(
                    new XmlTextReader(xmlDoc.ToString(), XmlNodeType.Document, context) { XmlResolver = null }, XmlWriter.Create(stringWriter, xSettings));
                xmlDoc = XDocument.Parse(stringWriter.ToString());
                xmlDoc.Save(xmlPath);
                #endregion
            }
            // XDocument.ToString gives the document text without an XML declaration.
            return xmlDoc.ToString();
        }

        public static string GetNLogSettingsFilePath()
        {
            // Calling GetOrCreateApplicationDataLocation creates the data folder as a side effect.
            logger.Debug("Getting log setting file path...");
            string settingsTemplatePath = Path.Combine(GetOrCreateApplicationDataLocation(), logSettingsFileName);
            logger.Info(string.Format("Log setting path is {0}", settingsTemplatePath));
            return settingsTemplatePath;
        }

        public static string GetProgramLocation()
        {
            // Uses the fixed DalteBex\Scheduler folder under common application data, which is
            // built separately from SchedulerConstants.CompanyName.
            string result = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                @"DalteBex\Scheduler");
            if (result.Length > 3 && !Directory.Exists(result))
            {
                Directory.CreateDirectory(result);
            }
            return result;
        }

        public static void CreateNLogConfig(LoggingManager manager, bool isService)
        {
            // Only MaxArchiveFiles and NLogMinLevel come from the stored settings; everything else
            // is fixed here.
            LogSettings logSettings = manager.GetLoggingSettings();

            LoggingConfiguration currentConfiguration = new LoggingConfiguration();

            FileTarget fileTarget = new FileTarget {Name = "fileTarget"};
            TraceTarget traceTarget = new TraceTarget {Name = "traceTarget"};
            // Registers this assembly's NLog items, including the TraceTarget marked
            // [Target("Trace")].
            NLog.Config.ConfigurationItemFactory.Default.RegisterItemsFromAssembly(Assembly.GetExecutingAssembly());


            currentConfiguration.AddTarget(fileTarget.Name, fileTarget);
            currentConfiguration.AddTarget(traceTarget.Name, traceTarget);

            // The service and the desktop process log to different files in the data folder.
            fileTarget.FileName = Path.Combine(GetOrCreateApplicationDataLocation(), isService ? ServiceLogFileName : LogFileName);

            // Both targets share one layout. The (SchSvc) or (SCW) tag marks which process wrote
            // the line, and exceptions are written as message plus stack trace.
            fileTarget.Layout = traceTarget.Layout = isService ? "${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} |(WB)(SchSvc) ${message} ${exception:format=message,stacktrace:separator=*}" : "${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} |(WB)(SCW) ${message} ${exception:format=message,stacktrace:separator=*}";
            // Archives go to the LogsArchive subfolder, rolled daily, named by date, and pruned to
            // MaxArchiveFiles.
            fileTarget.ArchiveFileName = Path.Combine(GetOrCreateApplicationDataLocation(), ArchivesDirectoryName, isService ? ServiceArciveFileName : ArciveFileName);
            fileTarget.ArchiveEvery = FileArchivePeriod.Day;
            fileTarget.ArchiveNumbering = ArchiveNumberingMode.Date;
            fileTarget.MaxArchiveFiles = logSettings.MaxArchiveFiles;
            // Lets more than one process append to the same log file.
            fileTarget.ConcurrentWrites = true;

            // Rules for mapping loggers to targets            
            LoggingRule rule1 = new LoggingRule("*", logSettings.NLogMinLevel, fileTarget);
            // The trace rule takes every level from Trace up, regardless of the configured
            // minimum.
            LoggingRule rule2 = new LoggingRule("*", LogLevel.Trace, traceTarget);
            // Exclude plugins logging
            rule1.Filters.Add(CreateIgnorFilterFor(@"daltebex.PlugIns."));
            // Each filter drops events whose logger name contains the substring anywhere. Because
            // the action is IgnoreFinal and rule1 is added first, such events that meet rule1's
            // level also never reach the trace rule.
            rule1.Filters.Add(CreateIgnorFilterFor(@"CustomPlugins."));
            rule1.Filters.Add(CreateIgnorFilterFor(@"FenlaRel."));
            rule1.Filters.Add(CreateIgnorFilterFor(@"DalteBex.PPPManagerPlugIn."));
            rule1.Filters.Add(CreateIgnorFilterFor(@"daltebex.LassenMailerPlugin."));
            rule1.Filters.Add(CreateIgnorFilterFor(@"daltebex.TransportationClientPlugIn."));

            // Add the rule
            currentConfiguration.LoggingRules.Add(rule1);
            currentConfiguration.LoggingRules.Add(rule2);
            // Assigning the configuration replaces any earlier one and applies to all loggers,
            // including the one used on the next line.
            LogManager.Configuration = currentConfiguration;

            logger.Debug(string.Format("{0}{1}{0}NLog configuration is created", Environment.NewLine, "----------------------------------------------------------------------"));
        }

        private static WhenContainsFilter CreateIgnorFilterFor(string substring)
        {
            // The filter tests the rendered ${logger} name for the substring.
            return new WhenContainsFilter {Layout = "${logger}", Substring = substring, Action = FilterResult.IgnoreFinal};
        }

        /// <summary>
        /// Determines whether [is path local] [the specified path].
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        public static string CheckPathIsLocal(string path)
        {
            var pathInfo = new FileInfo(path);
            var extraMessage = string.Empty;
            var isUncResult = false;
            Uri result;
            // Only absolute URIs are tested here; a relative path fails TryCreate and falls
            // through to the drive check.
            if (Uri.TryCreate(path, UriKind.Absolute, out result))
            {
                isUncResult = result.IsUnc;
            }
            if (isUncResult)
            {
                extraMessage = "UNC Path";
            }
            else
            {
                // Picks the first drive whose root name, such as C:\, starts the path, ignoring
                // case. A relative path or an unknown root matches none and keeps 'Unknown drive'.
                DriveInfo driveInfo = DriveInfo.GetDrives().Where(d => path.StartsWith(d.Name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                extraMessage = "Unknown drive";
                if (driveInfo != null)
                {
                    // A fixed drive returns an empty string, meaning the path is accepted. Ram,
                    // NoRootDirectory and Unknown drive types keep the 'Unknown drive' text.
                    switch (driveInfo.DriveType)
                    {
                        case DriveType.CDRom:
                            extraMessage = "Optical disc device";
                            break;

                        case DriveType.Fixed:
                            // OK
                            return string.Empty;

                        case DriveType.Network:
                            extraMessage = "Network";
                            break;

                        case DriveType.Removable:
                            extraMessage = "Removable storage device";
                            break;
                    }
                }
            }
            // For example, \\server\share\app.exe gives this message naming a UNC Path.
            return string.Format("You have selected a {0} which is not allowed when choosing a location for an Executable file. Even if the Path resolves to a local disk, a local path MUST be used.", extraMessage);
        }
    }
}
