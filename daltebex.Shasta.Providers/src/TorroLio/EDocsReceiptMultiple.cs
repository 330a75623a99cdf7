/*
 * Records one receipt entry with its file name, job and mailing group identifiers and owner IDs.
 * Construction sets the partition, a fresh row key and the creation time.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class EDocsReceiptMultiple : IEDocsReceiptMultiple
    {
        #region Entity Framework Instrumentation
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }
        #endregion

        public EDocsReceiptMultiple()
        {
            PartitionKey = "EDocsReceiptMultiple";
            RowKey = Guid.NewGuid().ToString();
            // DateTimeCreated is taken in UTC at construction, so it reflects when the object was
            // built, not when it is later stored.
            DateTimeCreated = DateTime.UtcNow;
        }

        #region IEDocsReceiptEntity Members

        public string MDFileName { get; set; }
        public string JobID { get; set; }
        public string JobDesc { get; set; }
        public string MailingGroupID { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public long MailOwnerID { get; set; }
        public long MailOwnerLocID { get; set; }

        #endregion
    }
}
