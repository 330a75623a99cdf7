using System;
using daltebex.brineTia;
using Xunit;

namespace Backend.Tests.BrineTiaTests
{
    public class BrineTiaTests
    {
        // No SQL Server here: port 1 on the loopback refuses the connection.
        private const string NoServer = "127.0.0.1,1";

        [Fact]
        public void AddSiblingWithoutDatabaseEndsInItsConnectionError()
        {
            using (var api = new APIwbDB(NoServer))
            {
                var ex = Assert.Throws<Exception>(() => api.AddSibling("99123456789012345678", "123456"));
                Assert.StartsWith("Can not get Tray for IMB24Barcode = 99123456789012345678 from IMBM. Error: ", ex.Message);
            }
        }

        [Fact]
        public void ReprintTrayRefusesABarcodeOfWrongLength()
        {
            using (var api = new APIwbDB(NoServer))
            {
                Assert.Equal(APIwbDB.ErrorReprintTrayEmptyBarcode, Assert.Throws<Exception>(() => api.ReprintTray("")).Message);
                Assert.Equal("Requested Barcode value length is 5, must be 31.", Assert.Throws<Exception>(() => api.ReprintTray("12345")).Message);
            }
        }
    }
}
