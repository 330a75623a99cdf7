/*
 * Tests PostalDataChangesInfoLogger's change log file. Two batches are appended and read back in
 * order, then entries older than a day count are purged from the file. A missing file must raise
 * an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using daltebex.wbPlugInX;
using Xunit;

namespace Backend.Tests.wbPlugInXTests
{
    public class ChangesLogTests
    {
        private static PostalDataChangeInfo Change(string siteKey, DateTime processed)
        {
            return new PostalDataChangeInfo
            {
                DateProcessed = processed,
                DataFileName = "DSFacility.tsv",
                FacilitySiteKey = siteKey,
                FacilityName = "Facility " + siteKey,
                FacilityState = "MN",
                FacilitySiteZip = "55401",
                Changes = "Name changed"
            };
        }

        [Fact]
        public void AppendedChangesAreReadBackAndStaleRowsPurged()
        {
            // A Guid prefix keeps the temp file unique while the name still ends with the logger's
            // DS file name.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + PostalDataChangesInfoLogger.ChangesLogFileNameDS);
            try
            {
                var logger = new PostalDataChangesInfoLogger();
                // Both calls pass true and both rows read back afterwards, so the second call adds
                // to the file instead of replacing it.
                logger.SaveChangesDataToFile(file, new List<PostalDataChangeInfo> { Change("1001", DateTime.Now.AddDays(-90)) }, true);
                logger.SaveChangesDataToFile(file, new List<PostalDataChangeInfo> { Change("1002", DateTime.Now) }, true);

                // A 365-day window still includes the 90-day-old row.
                Assert.Equal(new[] { "1001", "1002" }, logger.LoadChangesDataFromFile(file, 365).Select(c => c.FacilitySiteKey));

                // With a 60-day cutoff, the 90-day-old row is removed and today's row is kept.
                logger.DeleteStaleDataFromChangesFile(file, 60);
                var kept = logger.LoadChangesDataFromFile(file, 365);
                Assert.Equal("1002", Assert.Single(kept).FacilitySiteKey);
                Assert.Equal("Name changed", kept[0].Changes);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void MissingChangesFileIsAnError()
        {
            var logger = new PostalDataChangesInfoLogger();
            // No file with this Guid name exists, and loading it must throw a plain Exception.
            Assert.Throws<Exception>(() => logger.LoadChangesDataFromFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"), 30));
        }
    }
}
