using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using PDXApi;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class PDXTests
    {
        private static XElement Run(string method, string body)
        {
            return XElement.Parse(Program.Dispatch("<wbNPS><wbPDX><MethodRequested>" + method + "</MethodRequested><Environment>TEST</Environment>" +
                "<USPSUserName>pdxuser</USPSUserName><USPSPassword>pdxpass</USPSPassword>" + body + "</wbPDX></wbNPS>"));
        }

        [Fact]
        public void UploadedManifestIsListedWithItsName()
        {
            using (var server = new PDXApiServer())
            {
                server.AddAccount("pdxuser", "pdxpass", "901234");
                Environment.SetEnvironmentVariable("PDXApi", server.Url);
                var manifest = Path.Combine(Path.GetTempPath(), "pdx-" + Guid.NewGuid().ToString("N") + ".txt");
                // The manifest names 901234, the number the account was added with.
                File.WriteAllText(manifest, "H1|MANIFEST|901234\nD1|9400100000000000000017|20770\n");
                try
                {
                    Assert.Null(Run("UploadManifest", "<UploadManifestRequest><Filename>" + manifest + "</Filename></UploadManifestRequest>").Element("Exception"));
                    var list = Run("ViewManifestFiles", "<ViewManifestFilesRequest><PageNumber>1</PageNumber><PageSize>10</PageSize></ViewManifestFilesRequest>")
                        .Element("wbPDX").Element("ViewManifestFilesResponse");
                    // One file appears on the first page of 10, as only one was uploaded.
                    Assert.Equal("1", (string)list.Element("totalResults"));
                    // The list gives the file name only, without the temp folder.
                    Assert.Equal(Path.GetFileName(manifest), (string)list.Descendants("manifest").Single().Element("filename"));
                }
                finally
                {
                    File.Delete(manifest);
                    Environment.SetEnvironmentVariable("PDXApi", null);
                }
            }
        }
    }
}
