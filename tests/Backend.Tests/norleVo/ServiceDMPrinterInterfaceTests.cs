using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceDMPrinterInterfaceTests
    {
        [Fact]
        public void PrintWithoutAPrinterIsAnsweredWithTheErrorAndAnErrorResponse()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><DMPrinterInterface><DMPrintRequest><LabelType>IMTL</LabelType>" +
                "<PrinterSettings><PrinterName>NoSuchPrinter</PrinterName></PrinterSettings>" +
                "<TrayLabelList><TrayLabel><ZIP>20770</ZIP><ContainerID>2</ContainerID></TrayLabel></TrayLabelList></DMPrintRequest></DMPrinterInterface></wbNPS>"));
            Assert.Contains("Inner Exception", (string)reply.Element("Exception"));
            Assert.Equal("Error", (string)reply.Element("DMPrinterInterface").Element("DMPrintResponse").Element("Result"));
        }
    }
}
