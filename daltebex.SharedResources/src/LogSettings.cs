using System.Xml.Serialization;
using NLog;

namespace daltebex.SharedResources {

    /// <summary>
    /// Contents of the NLog settings file (nlogSettings.xml) kept by LoggingManager.
    /// </summary>
    public class LogSettings {
        public int MaxArchiveFiles { get; set; }

        public MinLogLevel MinLevel { get; set; }

        /// <summary>
        /// NLog level for MinLevel: Verbose logs from Trace up, Minimum from Info up.
        /// </summary>
        [XmlIgnore]
        public LogLevel NLogMinLevel {
            get { return MinLevel == MinLogLevel.Verbose ? LogLevel.Trace : LogLevel.Info; }
        }
    }
}
