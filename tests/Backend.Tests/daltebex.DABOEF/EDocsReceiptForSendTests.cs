/*
 * Builds a send-ready eDocs receipt from a failed job's receipt that carries only an error
 * message, and checks that the FAILED status and that message come through as the receipt's status
 * and first message.
 */
using daltebex.DABOEF;
using daltebex.DABOEF.MDSM;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// The eDocs receipt that MDSM sends for a job's status.
    /// </summary>
    public class EDocsReceiptForSendTests
    {
        [Fact]
        public void FailedJobWithoutReceiptDateIsReportedAsFailed()
        {
            var receipt = new MDSMReceipt { ErrorMessage = "Job Validation failed" };

            var forSend = new EDocsReceiptForSend(receipt, "R", "", "", "J0000417", 1, 2, "SPRING24", 0, (int)ReceiptStatus.FAILED, "417", "Company");

            Assert.Equal(ReceiptStatus.FAILED, forSend.Status);
            Assert.Equal("Job Validation failed", forSend.Message1);
        }
    }
}
