using System;
using System.IO;
using System.Linq;
using daltebex.DABOEF;
using daltebex.DABOX.MailDatCore;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// Mail.dat import through MDImportManager.Run(MDImporterOptions). No SQL Server runs here:
    /// the server named is a closed local port, so the import must end in its own
    /// connection-error path (logged, false), not a crash.
    /// </summary>
    public class MDImportManagerTests
    {
        [Fact]
        public void ImportWithoutSqlServerEndsInConnectionError()
        {
            string input = Path.Combine(Path.GetTempPath(), "mdimport_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(input);
            try
            {
                var manager = new MDImportManager("wbDBModel", "wbDB", "127.0.0.1,1", string.Empty);
                var options = new MDImporterOptions { InputFilesPath = input, MDSetCommonName = "TEST", KeepTempTables = true };

                Assert.False(manager.Run(options));
                Assert.Contains(manager.MessagesErrorsOnly.Messages,
                    m => m.ErrorDescription.Contains("Could not connect to database server '127.0.0.1,1'"));
            }
            finally
            {
                Directory.Delete(input, true);
            }
        }
    }
}
