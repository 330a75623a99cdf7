// Stand-ins' launcher (not a stand-in itself): starts every loopback stand-in that the jobs of norleVo.exe and
// examples/PluginHost need, each on the fixed port of its section in the settings file (standins.conf beside this
// file, copied to the output; or the file named as the only argument), with the accounts, keys and published data
// sets read from that file. It also makes the SIM scale's reading file and starts CUPS (cupsd) with the [Printer]
// section's PDF printer as the default printer, and the SQL Server stand-in (Debian's python3 running
// stubs/SqlServer/sqlserver.py) with the [SqlServer] port and data folder. Prints each address and runs until SIGINT or SIGTERM; it never
// reads standard input.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using DSDataApi;
using Mono.Unix;
using Mono.Unix.Native;
using Newtonsoft.Json.Linq;

namespace StandIns
{
    public static class Program
    {
        /// <summary>Section name -> its "key = value" lines, in file order (a key may repeat).</summary>
        private static readonly Dictionary<string, List<KeyValuePair<string, string>>> Settings =
            new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);

        private static IEnumerable<string> Values(string section, string key)
        {
            List<KeyValuePair<string, string>> lines;
            return Settings.TryGetValue(section, out lines) ? lines.Where(l => l.Key.Equals(key, StringComparison.OrdinalIgnoreCase)).Select(l => l.Value) : Enumerable.Empty<string>();
        }

        private static string Value(string section, string key)
        {
            var value = Values(section, key).LastOrDefault();
            if (value == null) throw new InvalidOperationException("[" + section + "] " + key + " is missing in the settings file");
            return value;
        }

        private static int Port(string section) => int.Parse(Value(section, "port"), CultureInfo.InvariantCulture);

        private static IEnumerable<string[]> Fields(string section, string key, int count)
        {
            return Values(section, key).Select(v => v.Split(new[] { ' ', '\t' }, count, StringSplitOptions.RemoveEmptyEntries));
        }

        private static void Read(string path)
        {
            List<KeyValuePair<string, string>> section = null;
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                    Settings[line.Substring(1, line.Length - 2).Trim()] = section = new List<KeyValuePair<string, string>>();
                else if (section != null && line.Contains("="))
                    section.Add(new KeyValuePair<string, string>(line.Substring(0, line.IndexOf('=')).Trim(), line.Substring(line.IndexOf('=') + 1).Trim()));
            }
        }

        /// <summary>A published file whose size is read from the local copy when a request is answered.</summary>
        private class LocalFile : PublishedFile
        {
            public string LocalPath;
            public override long Size => File.Exists(LocalPath) ? new FileInfo(LocalPath).Length : 0;
        }

        private static PublishedFile Published(string dataFolder, string endPoint)
        {
            return endPoint == "-" ? null : new LocalFile
            {
                Name = Path.GetFileName(endPoint), EndPoint = endPoint,
                LocalPath = Path.Combine(dataFolder, endPoint.Replace('/', Path.DirectorySeparatorChar))
            };
        }

        public static int Main(string[] args)
        {
            var here = AppDomain.CurrentDomain.BaseDirectory;
            Read(args.Length > 0 ? args[0] : Path.Combine(here, "standins.conf"));
            var running = new List<IDisposable>();
            Action<string, string> show = (name, address) => Console.WriteLine(name.PadRight(14) + address);

            running.Add(new USPSWebTools.USPSWebToolsServer("http://127.0.0.1:" + Port("USPSWebTools") + "/"));
            show("USPSWebTools", "http://127.0.0.1:" + Port("USPSWebTools") + "/ShippingAPI.dll, /ShippingAPITest.dll");

            var stamps = new StampsService.StampsServer(Port("Stamps"));
            foreach (var a in Fields("Stamps", "account", 4))
                stamps.AddAccount(Guid.Parse(a[0]), a[1], a[2], decimal.Parse(a[3], CultureInfo.InvariantCulture));
            running.Add(stamps);
            show("Stamps", stamps.Url);

            var pdx = new PDXApi.PDXApiServer(Port("PDX"));
            foreach (var a in Fields("PDX", "account", 3)) pdx.AddAccount(a[0], a[1], a[2]);
            running.Add(pdx);
            show("PDX", pdx.Url);

            var galmeRix = new GalmeRixApi.GalmeRixServer(Port("GalmeRix"));
            running.Add(galmeRix);
            show("GalmeRix", galmeRix.BaseUrl + "/prequote/..., /onboarding/...");

            var ib = new IBShippingApi.IBApiServer(Port("IB"));
            running.Add(ib);
            show("IB", "https://" + ib.EndPoint + "/v1/");

            var ep = new EPShippingApi.EPApiServer(Port("EP"));
            foreach (var a in Fields("EP", "account", 5))
                ep.AddAccount(a[0], a[1], a[4], a[3], decimal.Parse(a[2], CultureInfo.InvariantCulture));
            running.Add(ep);
            show("EP", "https://" + ep.EndPoint + "/v2/");

            var wbi = new WbiApi.WbiApiServer(Port("WbiApi"));
            foreach (var a in Fields("WbiApi", "account", 2)) wbi.AddAccount(a[0], a[1]);
            foreach (var o in Fields("WbiApi", "mailowner", 6))
                wbi.MailOwners.Add(new JObject
                {
                    ["MailOwner"] = o[5], ["MailOwnerZipCode"] = o[3], ["LocationZipCode"] = o[3], ["LocationCRID"] = o[0],
                    ["CRIDIsActive"] = bool.Parse(o[4]), ["LocationMID"] = new JArray(o[1] == "-" ? new string[0] : o[1].Split(',')),
                    ["LocationNPAS"] = new JArray(o[2] == "-" ? new string[0] : o[2].Split(',')), ["LocationPermits"] = new JArray()
                });
            running.Add(wbi);
            show("WbiApi", wbi.BaseUrl + "/api/...");

            var gss = new GSSService.GSSServer(Port("GSS"));
            foreach (var a in Fields("GSS", "account", 3)) gss.AddAccount(a[0], a[1], a[2]);
            foreach (var d in Fields("GSS", "destination", 3)) gss.AddDestination(d[0], d[1], d[2]);
            foreach (var c in Values("GSS", "commodity")) gss.AddCommodity(c);
            running.Add(gss);
            show("GSS", gss.Url);

            var dime = new DimeService.DimeServiceHost("http://127.0.0.1:" + Port("Dime") + "/");
            foreach (var a in Fields("Dime", "account", 2)) dime.Book.AddUser(a[0], a[1]);
            running.Add(dime);
            show("Dime", dime.Dime224Url + ", " + dime.DimeXUrl);

            var pb = new PBShippingApi.PBApiServer(Value("PB", "key"), Value("PB", "secret"), int.Parse(Value("PB", "lifetime"), CultureInfo.InvariantCulture), Port("PB"));
            running.Add(pb);
            show("PB", pb.EndPoint + "/oauth/token");

            var mailXml = new MailXmlService.MailXmlServer(Port("MailXml"));
            foreach (var a in Fields("MailXml", "account", 2)) mailXml.AddAccount(a[0], a[1]);
            foreach (var a in Fields("MailXml", "agreement", 4)) mailXml.AddAgreement(a[0], a[1], a[2], a[3]);
            running.Add(mailXml);
            show("MailXml", mailXml.Url("/Transportation/WebServices") + ", " + mailXml.Url("/Identification/WebServices"));

            var dsData = new DSDataApiServer(Port("DSData"));
            var data = Path.GetFullPath(Path.Combine(here, "..", "..", "data"));
            foreach (var p in Fields("DSData", "publish", 5))
                dsData.Publish(p[0], new PublishedDataSet { Version = p[1], Converter = p[2] == "-" ? null : p[2], S3File = Published(data, p[3]), ConverterFile = Published(data, p[4]) });
            running.Add(dsData);
            show("DSData", dsData.BaseUrl + "/Api/DSData/{service}/{version}[/{converter}] (files in " + data + ")");

            var smtp = new LoopbackSmtp.SmtpSink(Port("Smtp"));
            running.Add(smtp);
            show("Smtp", "127.0.0.1:" + smtp.Port);

            var scaleFile = Value("Scale", "file");
            Directory.CreateDirectory(Path.GetDirectoryName(scaleFile));
            var scale = new ScaleDevice.ScaleDevice(Value("Scale", "protocol"), scaleFile)
            {
                Weight = decimal.Parse(Value("Scale", "weight"), CultureInfo.InvariantCulture), Unit = Value("Scale", "unit")
            };
            running.Add(scale);
            show("Scale", scale.PortName + " (" + File.ReadAllText(scale.PortName) + ")");

            var cupsd = StartPrinter();

            var sqlServer = StartSqlServer(here);
            show("SqlServer", "127.0.0.1," + Port("SqlServer") + " (TDS; pid " + sqlServer.Id + ")");

            Console.WriteLine("Running until stopped (SIGINT or SIGTERM).");
            UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) });
            if (cupsd != null && !cupsd.HasExited) cupsd.Kill();
            if (!sqlServer.HasExited) sqlServer.Kill();
            running.Reverse();
            running.ForEach(r => r.Dispose());
            return 0;
        }

        private static string Run(string file, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                var output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }

        /// <summary>Starts the SQL Server stand-in on the [SqlServer] port, its databases in the data folder (relative to stubs/SqlServer).</summary>
        private static Process StartSqlServer(string here)
        {
            var script = Path.GetFullPath(Path.Combine(here, "..", "..", "..", "SqlServer", "sqlserver.py"));
            return Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + script + "\" --port " + Port("SqlServer") + " --data \"" + Value("SqlServer", "data") + "\"")
                { UseShellExecute = false });
        }

        /// <summary>Starts cupsd (unless a scheduler runs already) and makes the [Printer] printer the default one.</summary>
        private static Process StartPrinter()
        {
            Process cupsd = null;
            if (!Run("lpstat", "-r").Contains("is running"))
            {
                cupsd = Process.Start(new ProcessStartInfo("cupsd", "-f") { UseShellExecute = false });
                for (var i = 0; i < 50 && !Run("lpstat", "-r").Contains("is running"); i++) Thread.Sleep(200);
            }
            var name = Value("Printer", "name");
            Run("lpadmin", "-p " + name + " -E -v " + Value("Printer", "device") + " -m " + Value("Printer", "ppd"));
            Run("lpadmin", "-d " + name);
            Console.WriteLine("Printer".PadRight(14) + Run("lpstat", "-d") + (cupsd != null ? " (cupsd started here)" : " (cupsd was running)"));
            return cupsd;
        }
    }
}
