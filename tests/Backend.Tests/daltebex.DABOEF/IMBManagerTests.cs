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

        // A client item that does not ask for the 45-day override gets no sequence number of a
        // mailing of 10 days ago, though the range is used up.
        [Fact]
        public void ClientAssignmentWithoutOverrideReusesNoSequenceNumberWithin45Days()
        {
            using (SqlServer.Use())
            {
                SqlServer.Execute("WITH n (s) AS (SELECT 89999 UNION ALL SELECT s + 1 FROM n WHERE s < 99999) " +
                    "INSERT INTO IMBM (NamesID, USPSMailerID, IMBType, DateOfMailing, ClassOfMail, JobID, JobNumber, SequenceNumber, SiteID, ClaSysID, ContainerID, " +
                    "IMB24Barcode, IsSibling, SiblingParentContainerID, ProcessStatus, IsSNDuplicate) SELECT 1, '345678901', 1, @date, 'FC', 0, 'J0', s, 0, 7, s, '', 0, 0, 0, 0 FROM n",
                    "@date", DateTime.Today.AddDays(-10));
                var imb = new IMBManager("wbDBModel", "wbDB", SqlServer.Instance);
                var item = new IMBManager.ClientIMBAssignment("345678901", (int)IMBM.IMBTypes.IMTL, DateTime.Today, "FC", "J2", false, 7, 1,
                    "3032029213456789018", null, 0, null, null, 0, 0);

                Assert.False(imb.AssignNextSequenceNumber(new List<IMBManager.ClientIMBAssignment> { item }, false));
                Assert.Equal(0L, Convert.ToInt64(SqlServer.Scalar("SELECT COUNT(*) FROM IMBM WHERE USPSMailerID = '345678901' AND JobNumber = 'J2'")));
            }
        }
    }
}
