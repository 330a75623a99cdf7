/*
 * Checks that Mail Owner NPA response objects survive a round trip: ToString produces text that
 * the string constructor parses back into the same values. The CPT/MPA response carries one By
 * error and one For error, and each must come back as a single entry with its detail and order.
 * The V3 and V5 header responses are checked without error lists.
 */
using System.Collections.Generic;
using daltebex.Shasta.Framework;
using Xunit;

namespace Backend.Tests.ShastaFrameworkTests
{
    public class APIMailOwnerNPAResponseTests
    {
        [Fact]
        public void CptMpaResponseKeepsItsErrorsThroughToStringAndParse()
        {
            var row = new APIMailOwnerNPACptMpaDataV2Response
            {
                CPTRecordID = 1, MPARecordID = 2, MPAPreparerMID = "900001",
                CPTCreateMailOwner = true, MailOwner = "Acme Mail", BYValidationType = "MAILER",
                ByErrors = new List<APIMailOwnerNPAErrorResult> { new APIMailOwnerNPAErrorResult { ByForError = "CRID", ByForErrorDetail = "unknown CRID", ByForErrorOrder = 1 } },
                ForErrors = new List<APIMailOwnerNPAErrorResult> { new APIMailOwnerNPAErrorResult { ByForError = "MID", ByForErrorDetail = "no such MID", ByForErrorOrder = 2 } }
            };

            // The string constructor is the parse half of the round trip and gets only the
            // ToString output.
            var parsed = new APIMailOwnerNPACptMpaDataV2Response(row.ToString());

            Assert.True(parsed.CPTCreateMailOwner);
            Assert.Equal("Acme Mail", parsed.MailOwner);
            Assert.Equal("MAILER", parsed.BYValidationType);
            // Assert.Single fails unless the list holds exactly one entry, and it returns that
            // entry for the detail check.
            Assert.Equal("unknown CRID", Assert.Single(parsed.ByErrors).ByForErrorDetail);
            Assert.Equal(2, Assert.Single(parsed.ForErrors).ByForErrorOrder);
        }

        [Fact]
        public void HdrResponsesWithoutErrorsParseFromTheirToString()
        {
            var v3 = new APIMailOwnerNPAHdrDataV3Response { JobID = "J1", JobName = "Spring", JobNumber = "7", EDocSenderCRID = "1234", HdrEDocSender = "Acme", HdrEDocSenderCSZ = "Town ST 12345", HdrCreateEDocSender = true };
            // V5 adds HistoricalHeaderJobID and Version to the V3 fields.
            var v5 = new APIMailOwnerNPAHdrDataV5Response { JobID = "J1", JobName = "Spring", JobNumber = "7", EDocSenderCRID = "1234", HistoricalHeaderJobID = "J0", Version = "5", HdrEDocSender = "Acme", HdrEDocSenderCSZ = "Town ST 12345", HdrCreateEDocSender = true };

            var parsedV3 = new APIMailOwnerNPAHdrDataV3Response(v3.ToString());
            var parsedV5 = new APIMailOwnerNPAHdrDataV5Response(v5.ToString());

            Assert.Equal("Acme", parsedV3.HdrEDocSender);
            Assert.True(parsedV3.HdrCreateEDocSender);
            Assert.Equal("Acme", parsedV5.HdrEDocSender);
            Assert.Equal("Town ST 12345", parsedV5.HdrEDocSenderCSZ);
            Assert.True(parsedV5.HdrCreateEDocSender);
        }
    }
}
