/*
 * Builds the plug-in's NLog setup at run time: file targets with daily rolling archives, filtered
 * rules, and API targets, all added to the process-wide LogManager configuration. Each adder takes
 * the static Locker and reuses the current configuration, or starts an empty one through
 * CreateNLogConfiguration. It returns early when a target with the same name already exists, and
 * otherwise reassigns LogManager.Configuration so that loggers see the change. Default file paths
 * sit under "${gdc:item=LogFilePath}", which GetConfigurationsXmlFilePathFromRegistry sets to the
 * application root path.
 */
using System;
using NLog;
using NLog.Config;
using NLog.Filters;
using NLog.Targets;
using daltebex.Helpers.Notifications;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.Win32;
using System.Linq;
using System.Security.AccessControl;
using System.Data;
using daltebex.Helpers.Data;
using daltebex.CommonX.Enumerations;
using System.Net.Security;
using System.Xml.Schema;
using daltebex.Shasta.Framework;
using daltebex.PlugInBase.Properties;
using daltebex.WizardPlugInBase;
using daltebex.WizardPlugInBase.Presenters;
using daltebex.SharedResources;
using Nlog = NLog;
using PluginSDK;

namespace daltebex.PlugIns {
    public abstract partial class PlugInBase {
        #region NLog Objects
        /// <summary>
        /// Assigning _logger routes every logging call in the class through that logger instead of
        /// the LogManager fallback.
        /// </summary>
        protected virtual Nlog.Logger Logger => _logger ?? Nlog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static, so one lock is shared by every PlugInBase instance in the process. It guards the
        /// global NLog configuration, the GDC value and the running-status checks.
        /// </summary>
        private static readonly object Locker = new object();

        /// <summary>
        /// Registered under the name "Trace"; CreateNLogConfiguration makes it known to NLog by
        /// registering this assembly's items. It renders each event through Layout and writes the
        /// result to System.Diagnostics.Trace.
        /// </summary>
        [Target("Trace")]
        private sealed class TraceTarget : TargetWithLayout {
            protected override void Write(LogEventInfo logEvent) {
                var message = Layout.Render(logEvent);
                Trace.WriteLine(message);
            }
        }

        /// <summary>
        /// Logs only the message at Error level; subclasses can override this to include ex.
        /// </summary>
        protected virtual void WriteException(string message, Exception ex = null) {
            Logger.Error(message);
        }

        /// <summary>Creates a new file target and updates the NLog LoggingConfiguration</summary>
        /// <param name="layoutForLog">NLog layout setting, if not provided default is "${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}"</param>
        protected void CreateFileTarget(string targetName, string layoutForLog, bool useNameSpace = false) {
            // The lock makes the check-then-add below atomic across instances, so two plug-ins
            // cannot both add a target with the same name.
            lock (Locker) {
                var config = Nlog.LogManager.Configuration ?? CreateNLogConfiguration();

                // A repeated name returns at once, leaving the first target, its layout and its
                // rule unchanged.
                if (config.ConfiguredNamedTargets.Count > 0 && config.ConfiguredNamedTargets
                        .Where(allTarget => allTarget.Name == targetName).FirstOrDefault() != null)
                    return;

                var target = new FileTarget() {
                    Name = targetName
                };

                // An empty name registers the target as "fileTarget", while the target's own Name
                // stays empty.
                config.AddTarget(string.IsNullOrEmpty(targetName) ? "fileTarget" : targetName, target);

                // With targetName "Import" the file is "${gdc:item=LogFilePath}/Import.log". A
                // name containing a GDC or basedir token is used as given, plus ".log". An empty
                // name gives "${basedir}/LogFile_" followed by the call time as yyyyMMdd_HHmmss,
                // plus ".log".
                target.FileName = (string.IsNullOrEmpty(targetName) ? "${basedir}/LogFile_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) :
                                  targetName.Contains("{gdc:item=") || targetName.Contains("${basedir") ? targetName :
                                  "${gdc:item=LogFilePath}/" + targetName) + ".log";
                target.ArchiveEvery = FileArchivePeriod.Day;
                // Archives follow the same three cases; "Import" archives to
                // "${gdc:item=LogFilePath}/LogsArchive/Import_{###}.log", where {###} becomes a
                // three-digit index.
                target.ArchiveFileName = string.IsNullOrEmpty(targetName) ? "${basedir}/LogsArchive/LogFile_{###}.log" :
                    targetName.Contains("{gdc:item=") || targetName.Contains("${basedir") ? targetName + "_{###}.log" :
                    "${gdc:item=LogFilePath}/LogsArchive/" + targetName + "_{###}.log";
                // With rolling numbering the newest archive takes the lowest index and older ones
                // shift up, up to MaxArchiveFiles from LogSettings.
                target.ArchiveNumbering = ArchiveNumberingMode.Rolling;
                target.MaxArchiveFiles = LogSettings.MaxArchiveFiles;
                // Lets several processes append to the same log file.
                target.ConcurrentWrites = true;
                target.Layout = string.IsNullOrEmpty(layoutForLog) ?
                "${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}" : layoutForLog;
                // With useNameSpace the pattern is the subclass's namespace plus "*", which
                // matches every logger under it; otherwise only a logger named exactly after the
                // subclass's full name is routed here.
                config.LoggingRules.Add(useNameSpace ?
                    new LoggingRule(GetType().Namespace + "*", LogSettings.NLogMinLevel, target) :
                    new LoggingRule(GetType().FullName, LogSettings.NLogMinLevel, target));

                // Reassigning the configuration makes NLog apply the new target and rule to
                // existing loggers.
                Nlog.LogManager.Configuration = config;
            }
        }

        /// <summary>Creates a new file target and adds the GlobalDiagnosticsContext object. With specified rule layout and filter to it's logger </summary>
        protected void CreateFileTarget(string targetName, string fileName, string layoutForLog, string loggerName, string ruleLayout, string substring, FilterResult action) {
            // Same naming and archive rules as the other overload, but the path comes from
            // fileName and the routing rule is filtered.
            lock (Locker) {
                var config = Nlog.LogManager.Configuration ?? CreateNLogConfiguration();
                if (config.ConfiguredNamedTargets.Count > 0 && config.ConfiguredNamedTargets
                        .Where(allTarget => allTarget.Name == targetName).FirstOrDefault() != null)
                    return;

                var target = new FileTarget() {
                    Name = targetName
                };

                config.AddTarget(String.IsNullOrEmpty(targetName) ? "fileTarget" : targetName, target);

                // An empty fileName produces a name from the current date and time, written
                // without separators so that it holds no ':' or '/'.
                target.FileName = (string.IsNullOrEmpty(fileName) ? "${basedir}/LogFile" + DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) :
                                     fileName.Contains("{gdc:item=") || fileName.Contains("${basedir") ? fileName :
                                        "${gdc:item=LogFilePath}/" + fileName) + ".log";
                target.ArchiveEvery = FileArchivePeriod.Day;
                target.ArchiveFileName = (string.IsNullOrEmpty(fileName) ? "${basedir}/LogsArchive/LogFile_{###}.log" :
                    fileName.Contains("{gdc:item=") || fileName.Contains("${basedir") ? fileName + "_{###}.log" :
                    "${gdc:item=LogFilePath}/LogsArchive/" + fileName + "_{###}.log");
                target.ArchiveNumbering = ArchiveNumberingMode.Rolling;
                target.MaxArchiveFiles = LogSettings.MaxArchiveFiles;
                target.ConcurrentWrites = true;
                target.Layout = string.IsNullOrEmpty(layoutForLog) ?
                    "${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}" : layoutForLog;

                // This must be assigned before AddRule, which adds its rule to
                // LogManager.Configuration; otherwise the rule would land in a different, new
                // configuration without this target.
                Nlog.LogManager.Configuration = config;

                AddRule(loggerName, target, this.LogSettings.NLogMinLevel, ruleLayout, substring, action);
            }
        }

        /// <summary>Adding rule for targes to logging configuration, updates the NLog LoggingConfiguration</summary>
        /// <param name="ruleLayout">NLog layout setting, if not provided default is "${message}" and all information will be logged in log file</param>
        /// <param name="substring">NLog string,if message contains substring FilterResult action will be performed</param>
        private void AddRule(string ruleName, Target fileTarget, NLog.LogLevel minlevelForRule, string ruleLayout, string substring, FilterResult action) {
            // A blank rule name stands for the subclass's namespace; either gets a trailing "*" so
            // it matches every logger starting with it.
            var rule = new LoggingRule((String.IsNullOrEmpty(ruleName) ? GetType().Namespace : ruleName) + "*", minlevelForRule, fileTarget);
            // The filter renders Layout for each event and applies Action when the result contains
            // Substring; with action Ignore and substring "error", events whose message contains
            // "error" are dropped from this target.
            var filter = new WhenContainsFilter() {
                Substring = (String.IsNullOrEmpty(substring)) ? "*" : substring,
                Action = action,
                Layout = String.IsNullOrEmpty(ruleLayout) ? "${message}" : ruleLayout
            };

            rule.Filters.Add(filter);
            // Points the logger's factory at the current configuration, adds the rule, then
            // reconfigures the loggers already created so they pick it up.
            Logger.Factory.Configuration = Nlog.LogManager.Configuration ?? CreateNLogConfiguration();
            Logger.Factory.Configuration.LoggingRules.Add(rule);
            Logger.Factory.ReconfigExistingLoggers();
        }

        /// <summary>
        /// Called whenever NLog has no configuration yet; it returns an empty configuration.
        /// </summary>
        private static LoggingConfiguration CreateNLogConfiguration() {
            var logConfig = new LoggingConfiguration();
            var executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Registers this assembly's NLog items, such as the "Trace" target, with the default
            // factory.
            ConfigurationItemFactory.Default.RegisterItemsFromAssembly(executingAssembly);
            return logConfig;
        }

        /// <summary> Adds Api target to logging configuration,updates the NLog LoggingConfiguration </summary>
        /// <param name="companyName">Name of the company for log in api target </param>  
        protected void AddApiTarget(string companyName, string targetName = null) {
            lock (Locker) {
                // With no targetName, a plug-in in namespace "daltebex.PlugIns.Foo" gets
                // "api_daltebex.PlugIns.Foo", so there is one API target per namespace.
                targetName = "api_" + (!string.IsNullOrEmpty(targetName) ? targetName : GetType().Namespace);
                var config = Nlog.LogManager.Configuration ?? CreateNLogConfiguration();
                if (config.ConfiguredNamedTargets.Count > 0 && config.ConfiguredNamedTargets
                        .Where(allTarget => allTarget.Name == targetName).FirstOrDefault() != null)
                    return;
                // The access id, key and host are supplied by MiscHelper.
                var apiTarget = new DABOX.Loggers.LoggingApiTarget(MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey(), MiscHelper.ApiHost()) {
                    Name = targetName,
                    NameCompany = companyName
                };
                config.AddTarget(apiTarget.Name, apiTarget);

                //debug Info Warning Error Fatal
                var rule = new LoggingRule(GetType().Namespace + "*", Nlog.LogLevel.Debug, apiTarget);
                // Routes Debug and above for every logger under the subclass's namespace,
                // independent of the NLogMinLevel used by the file targets.
                config.LoggingRules.Add(rule);
                Nlog.LogManager.Configuration = config;
            }
        }
        protected void AddApiTarget(string companyName, string targetName, string mailerID, string nameMailer) {
            lock (Locker) {
                string siteID = string.Empty;
                // SiteID is filled only when both values are given: nameMailer "North" and
                // mailerID "42" give "North (42)"; otherwise it stays empty.
                if (nameMailer != null && mailerID != null) {
                     siteID = nameMailer + " (" + mailerID + ")";
                }
                // Same naming and duplicate check as the other overload, so a second call with the
                // same name keeps the first SiteID.
                targetName = "api_" + (!string.IsNullOrEmpty(targetName) ? targetName : GetType().Namespace);
                var config = Nlog.LogManager.Configuration ?? CreateNLogConfiguration();
                if (config.ConfiguredNamedTargets.Count > 0 && config.ConfiguredNamedTargets
                        .Where(allTarget => allTarget.Name == targetName).FirstOrDefault() != null)
                    return;
                var apiTarget = new DABOX.Loggers.LoggingApiTarget(MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey(), MiscHelper.ApiHost()) {
                    Name = targetName,
                    NameCompany = companyName,
                    SiteID = siteID
                };
                config.AddTarget(apiTarget.Name, apiTarget);
                //debug Info Warning Error Fatal
                var rule = new LoggingRule(GetType().Namespace + "*", Nlog.LogLevel.Debug, apiTarget);
                config.LoggingRules.Add(rule);
                Nlog.LogManager.Configuration = config;
            }
        }
        #endregion NLog Objects
}
}
