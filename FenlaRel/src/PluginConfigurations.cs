/*
 * Holds the plugin's XML-serialized settings: a versioned root element that contains a list of
 * per-configuration records with paths, service endpoints, timeouts and notification data.
 * Construction empties the list and sets Version to "0.0.0", so a file read without a Version
 * attribute starts out stale. FileSchemaWasStale then raises Version to the current schema, and
 * the next save writes that value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenlaRel
{
    [Serializable]
    [XmlRootAttribute("DropShipDataConfig")]
    public class PluginConfigurations
    {
        /// <summary>
        /// Schema version for saved files, compared as a string against Version.
        /// </summary>
        private const string _VersionCurrentSchema = "1.0.3";

        public PluginConfigurations()
        {
            Configurations = new List<PluginConfiguration>();
            // XmlSerializer calls this constructor before it reads any attributes or elements, so
            // these reset values act as defaults for anything missing from the file.
            ResetContent();
        }

        public void ResetContent()
        {
            Configurations.Clear();
            Version = "0.0.0";
        }

        /// <summary>
        /// Set the property Version to the current if the property is less than the current (required)
        /// This will indicate the current schema on the next save of the config file (if specified)
        /// </summary>
        public bool FileSchemaWasStale()
        {
            bool staleVersion;
            // Example: an unversioned file keeps "0.0.0", which sorts before "1.0.3", so Version
            // becomes "1.0.3" and true is returned. An equal or later string returns false and
            // leaves Version alone.
            staleVersion = Version.CompareTo(_VersionCurrentSchema) < 0;

            if (staleVersion)
            {
                Version = _VersionCurrentSchema; //Version should be the current version
            }

            return staleVersion;
        }

        #region properties

        [XmlAttributeAttribute("Version")]
        public string Version { get; set; }

        /// <summary>
        /// Serialized as repeated Configuration elements directly under the root, with no wrapping
        /// list element.
        /// </summary>
        [XmlElement("Configuration")]
        public List<PluginConfiguration> Configurations { get; set; }

        #endregion
    }

    [Serializable]
    [XmlRootAttribute("Configuration")]
    public class PluginConfiguration
    {
        public bool GetFullDataSet;
        public Guid Id = Guid.Empty;

        public string DropShipDataRootPath = string.Empty;
        public string DropShipDataStatusXmlRootPath = @"C:\WB\PMW\DATA";
        public int NumDaysToRetainChangesLogData = 60;

        public string WebServiceURIDropShip = "https://downloads.example/DropShipDownload.svc";
        public string WebServiceURIDropShipTSV = "https://downloads.example/NetDropShipDownload.svc";
        public string WebServiceURILabelLists = "https://downloads.example/LabelListDownload.svc";
        public string WebServiceURILabelListsTSV = "https://downloads.example/NetLabelListDownload.svc";
        public int CloseTimeout = 300;
        public int OpenTimeout = 300;
        public int ReceiveTimeout = 300;
        public int SendTimeout = 300;
        public bool Trace = true;

        public int DropShipDataVersion = 3;
        public string DropShipDataRootPathMessage = string.Empty;
        public string DropShipDataStatusXmlRootPathMessage = string.Empty;
        public string DownloadFailureNotificationAddresses = string.Empty;

        public daltebex.Helpers.Notifications.NotificationData NotificationData = new daltebex.Helpers.Notifications.NotificationData();

        public PluginConfiguration()
        {
        }
    }
}
