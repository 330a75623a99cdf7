using System;
using System.Collections.Generic;
using daltebex.DABOEF;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// IMB sequence numbers of 008 (IMBManager) on wbDB's IMBM in the SQL Server stand-in.
    /// </summary>
    public class IMBManagerTests
    {
        // A client barcode whose sequence number is beyond the mailer's range is not stored, so the assignment reports failure.
        [Fact]
        public void ClientSequenceNumberOutOfRangeIsNotReportedAsStored()
        {
            using (SqlServer.Use())
            {
                var imb = new IMBManager("wbDBModel", "wbDB", SqlServer.Instance);
                var item = new IMBManager.ClientIMBAssignment("123456789", (int)IMBM.IMBTypes.IMTL, DateTime.Today, "FC", "J1", false, 7, 8,
                    null, "002701234567890000" + "100000" + "1", 1, null, null, 0, 0);

                Assert.False(imb.AssignNextSequenceNumber(new List<IMBManager.ClientIMBAssignment> { item }, false));
                Assert.Equal(0L, Convert.ToInt64(SqlServer.Scalar("SELECT COUNT(*) FROM IMBM WHERE USPSMailerID = '123456789'")));
            }
        }

        // A client barcode too short to hold a sequence number fails that item instead of aborting the whole run.
        [Fact]
        public void ShortClientBarcodeFailsTheItemWithoutAbortingTheRun()
        {
            using (SqlServer.Use())
            {
                var imb = new IMBManager("wbDBModel", "wbDB", SqlServer.Instance);
                var item = new IMBManager.ClientIMBAssignment("234567", (int)IMBM.IMBTypes.IMTL, DateTime.Today, "FC", "J1", false, 7, 8,
                    null, "0027023456701", 1, null, null, 0, 0);

                Assert.False(imb.AssignNextSequenceNumber(new List<IMBManager.ClientIMBAssignment> { item }, false));
            }
        }
    }
}
