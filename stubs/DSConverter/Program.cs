// Stand-in: the drop-ship data converter dsclicnvrt.exe that the download service publishes with the
// drop-ship data (run by 018 DropShipDataClientPlugin.InvokeConverter as
// `dsclicnvrt.exe DSRP="<manifest>" [/T]`). It reads the download manifest (DownloadManifest XML of
// PluginClientBase), finds the schedule whose working folder holds the manifest in the scheduler's
// DropShipDataConfig.xml, checks and applies the listed files (extracted beside the manifest in the
// <TransactionKey> folder) to that schedule's DropShipDataStatusXmlRootPath as <base name><ext>, and
// records the applied data and converter versions in DropShipProcessStatus.xml there (the copy the
// plug-in hands over). Exit code 0 on success, 1 on a failure (reason on standard error), 2 on bad
// arguments.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DSConverter
{
    public static class Program
    {
        const string StatusFileName = "DropShipProcessStatus.xml";
        static bool _trace;

        public static int Main(string[] args)
        {
            string manifestFile = args.Where(a => a.StartsWith("DSRP=", StringComparison.OrdinalIgnoreCase)).Select(a => a.Substring(5).Trim('"')).FirstOrDefault();
            _trace = args.Any(a => a.Equals("/T", StringComparison.OrdinalIgnoreCase));
            if (string.IsNullOrEmpty(manifestFile))
            {
                Console.Error.WriteLine("usage: dsclicnvrt DSRP=\"<download manifest>\" [/T]");
                return 2;
            }

            string statusFile = null;
            try
            {
                var manifest = XDocument.Load(manifestFile).Root;
                string workingFolder = Path.GetDirectoryName(Path.GetFullPath(manifestFile));
                string dataFolder = DataFolderOf(workingFolder);
                statusFile = Path.Combine(dataFolder, StatusFileName);
                if (!File.Exists(statusFile))
                    throw new FileNotFoundException("The process status file " + statusFile + " is missing.");
                Trace("Manifest " + manifestFile + ": data " + (string)manifest.Element("DataVersion") + ", converter " + (string)manifest.Element("ConverterVersion") + ", data folder " + dataFolder);

                string extractFolder = Path.Combine(workingFolder, (string)manifest.Element("TransactionKey"));
                var files = manifest.Element("Files").Elements("ManifestFile").ToList();
                foreach (var file in files)
                {
                    string name = (string)file.Element("Name");
                    var source = new FileInfo(Path.Combine(extractFolder, name));
                    if (!source.Exists || source.Length != (long)file.Element("Size"))
                        throw new InvalidDataException("The listed file " + source.FullName + " is missing or not of its listed size " + (string)file.Element("Size") + ".");
                }
                foreach (var file in files)
                {
                    // "DSMSTRFL.24.1.0.TXT" is applied as DSMSTRFL.TXT, replacing the earlier data set's file.
                    string name = (string)file.Element("Name");
                    string[] parts = Path.GetFileName(name).Split('.');
                    string target = Path.Combine(dataFolder, parts[0] + "." + parts[parts.Length - 1]);
                    File.Copy(Path.Combine(extractFolder, name), target, true);
                    Trace("Applied " + name + " as " + target);
                }

                var status = XDocument.Load(statusFile);
                status.Root.Element("OnSchedule").SetElementValue("DataVersion", (string)manifest.Element("DataVersion"));
                status.Root.Element("DataConverter").SetElementValue("Status", "Complete");
                status.Root.Element("DataConverter").SetElementValue("ConverterVersion", (string)manifest.Element("ConverterVersion"));
                status.Save(statusFile);
                Trace("Recorded data version " + (string)manifest.Element("DataVersion") + " (" + files.Count + " files) in " + statusFile);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("dsclicnvrt: " + ex.Message);
                try
                {
                    if (statusFile != null && File.Exists(statusFile))
                    {
                        var status = XDocument.Load(statusFile);
                        status.Root.Element("DataConverter").SetElementValue("Status", "Failed");
                        status.Save(statusFile);
                    }
                }
                catch (Exception)
                {
                }
                return 1;
            }
        }

        /// <summary>
        /// The DropShipDataStatusXmlRootPath of the schedule whose DropShipDataRootPath\DropShip is the
        /// working folder, from the scheduler's DropShipDataConfig.xml; of several such schedules (the
        /// default working folder), the one whose folder holds the status file the plug-in handed over.
        /// </summary>
        static string DataFolderOf(string workingFolder)
        {
            string configFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DalteBex", "Scheduler", "DropShipDataConfig.xml");
            var configurations = XDocument.Load(configFile).Root.Elements("Configuration")
                .Where(c => !string.IsNullOrEmpty((string)c.Element("DropShipDataRootPath"))
                            && string.Equals(Path.GetFullPath(Path.Combine((string)c.Element("DropShipDataRootPath"), "DropShip")).TrimEnd(Path.DirectorySeparatorChar), workingFolder.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                .ToList();
            var configuration = configurations.FirstOrDefault(c => File.Exists(Path.Combine((string)c.Element("DropShipDataStatusXmlRootPath") ?? "", StatusFileName))) ?? configurations.FirstOrDefault();
            if (configuration == null)
                throw new InvalidOperationException("No schedule in " + configFile + " has its drop-ship data in " + workingFolder + ".");
            return (string)configuration.Element("DropShipDataStatusXmlRootPath");
        }

        static void Trace(string message)
        {
            if (_trace)
                Console.WriteLine(message);
        }
    }
}
