using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class IMScanMgrTests
    {
        [Fact]
        public void PieceBarcodeJobWithoutAServerEndsInTheConnectionError()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><IMPieceBarcodeMgr><ServiceRequested>QUERY_WELLEVIA_LOG_BY_CLASYS_ID</ServiceRequested>"
                + "<QueryWelleviaLogByClaSysIDRequest><ClaSysID>7</ClaSysID></QueryWelleviaLogByClaSysIDRequest></IMPieceBarcodeMgr></wbNPS>"));
            Assert.StartsWith("Connection to database could not be established.", (string)reply.Element("Exception"));
            Assert.Null(reply.Element("IMPieceBarcodeMgr").Element("QueryWelleviaLogByClaSysIDResponse"));
        }
    }
}
