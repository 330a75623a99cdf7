using daltebex.DABOEF;
using wbXMLRequest;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// IMPieceBarcodeMgrM works on the IMPieceBarcode table; no SQL Server runs here.
    /// </summary>
    public class APICallsPieceBarcodeTests
    {
        /// <summary>
        /// Port 1 on the loopback address is closed, so opening the connection fails, and the
        /// 3-second connect timeout keeps that failure short.
        /// </summary>
        private const string NoSqlServer = "Data Source=127.0.0.1,1;Initial Catalog=wbDB;User ID=sa;Password=x;Connect Timeout=3";

        [Fact]
        public void DeletePieceBarcodesByCriteriaWithoutServerReportsConnectionError()
        {
            var root = wbNPS.Parse("<wbNPS><IMPieceBarcodeMgrM><DeletePieceBarcodesByCriteriaRequest><ClaSysID>5</ClaSysID>" +
                                   "</DeletePieceBarcodesByCriteriaRequest></IMPieceBarcodeMgrM></wbNPS>");

            new IMPieceBarcodeMgrM(NoSqlServer, null).DeletePieceBarcodesByCriteria(root, new Duration());

            var response = root.IMPieceBarcodeMgrM.DeletePieceBarcodesByCriteriaResponse;
            // A failed connection still fills the response. No records are counted as deleted, and
            // ProcessStatusMsg holds the same text as root.Exception.
            Assert.Equal(0, response.DeletedRecordsCount);
            Assert.True(response.IsErrorPresent);
            Assert.False(string.IsNullOrEmpty(root.Exception));
            Assert.Equal(root.Exception, response.ProcessStatusMsg);
        }

        [Fact]
        public void QueryPieceBarcodesByCriteriaNeedsBothDateBounds()
        {
            var root = wbNPS.Parse("<wbNPS><IMPieceBarcodeMgrM><QueryPieceBarcodesByCriteriaRequest><PieceBarcodeDateFrom>2026-01-01</PieceBarcodeDateFrom>" +
                                   "<TargetUNCPathFileName>out.csv</TargetUNCPathFileName></QueryPieceBarcodesByCriteriaRequest></IMPieceBarcodeMgrM></wbNPS>");

            new IMPieceBarcodeMgrM(NoSqlServer, null).QueryPieceBarcodesByCriteria(root, new Duration());

            var response = root.IMPieceBarcodeMgrM.QueryPieceBarcodesByCriteriaResponse;
            // A DateFrom without a DateTo is refused before any connection is tried, so
            // root.Exception stays null. The target file name is still echoed back.
            Assert.Equal("PieceBarcodeDateFrom criterion should be present only together with PieceBarcodeDateTo criterion", response.ProcessStatusMsg);
            Assert.Equal("out.csv", response.TargetUNCPathFileName);
            Assert.Null(root.Exception);
        }
    }
}
