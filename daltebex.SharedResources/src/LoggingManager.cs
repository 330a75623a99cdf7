/*
 * Keeps the NLog settings in an XML file whose path comes from SharedHelper at construction, and
 * reads and writes it as a LogSettings object through one shared XmlSerializer. GetLoggingSettings
 * first makes sure the file exists, writing a default settings object if it is missing, and only
 * then deserializes it, so a first run still gets a value. Saving turns the settings into text,
 * clears a read-only flag on an existing file and rewrites the file.
 */
using System;
using System.IO;
using System.Windows;
using System.Xml.Linq;
using System.Xml.Serialization;
using NLog;
using Telerik.Windows.Controls;

namespace daltebex.SharedResources {

    public enum MinLogLevel {
        Verbose,
        Minimum
    }

    public class LoggingManager {
        static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private String logSettingsPath;

        private XmlSerializer nLogSettingsSerializer;
        /// <summary>
        /// Created on first read and reused afterwards; a caller may replace it, and every later
        /// read and save then uses the replacement.
        /// </summary>
        public XmlSerializer NlogSettingsSerializer {
            get {
                if (nLogSettingsSerializer == null) {
                    nLogSettingsSerializer = new XmlSerializer(typeof(LogSettings));
                }
                return nLogSettingsSerializer;
            }
            set { nLogSettingsSerializer = value; }
        }

        public LoggingManager() {
            logSettingsPath = SharedHelper.GetNLogSettingsFilePath();
        }

        public LogSettings GetLoggingSettings() {
            GetLoggingSettingsXml();
            return ReadLoggingSettingsXml();
        }

        private void GetLoggingSettingsXml() {
            if (!File.Exists(logSettingsPath)) {
                // Defaults for a first run: seven archive files and the Minimum level.
                SaveLoggingSettingsXml(new LogSettings {
                    MaxArchiveFiles = 7,
                    MinLevel = MinLogLevel.Minimum
                });
            }
        }

        public LogSettings ReadLoggingSettingsXml() {
            XElement settingsFileElement = XElement.Load(logSettingsPath);
            if (settingsFileElement == null) {
                LogErrorAndShowAlert(
                    String.Format("{0} file is corrupted and can't be read", "nlogSettings.xml"));
            }
            return (LogSettings) NlogSettingsSerializer.Deserialize(settingsFileElement.CreateReader());
        }


        public void SaveLoggingSettingsXml(LogSettings settings) {
            using (StringWriter textWriter = new StringWriter()) {
                NlogSettingsSerializer.Serialize(textWriter, settings);
                if (File.Exists(logSettingsPath)) {
                    FileInfo info = new FileInfo(logSettingsPath);
                    // Saving over a read-only file would fail, so the flag is cleared first and
                    // stays cleared afterwards.
                    if (info.IsReadOnly) {
                        info.IsReadOnly = false;
                    }
                }
                XDocument.Parse(textWriter.ToString()).Save(logSettingsPath);
                logger.Debug(String.Format("Log settings file {0} has been saved", logSettingsPath));
            }
        }

        private void LogErrorAndShowAlert(String error) {
            logger.Error(error);
            RadWindow.Alert(error);
        }
    }
}
