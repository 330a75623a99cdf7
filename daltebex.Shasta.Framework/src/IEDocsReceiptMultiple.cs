/*
 * Stored record grouping an MDFileName, job and mailing group under a mail owner and location,
 * with only a creation time.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IEDocsReceiptMultiple : IStorageEntity
    {
        String MDFileName { get; set; }
        String JobID { get; set; }
        String JobDesc { get; set; }
        String MailingGroupID { get; set; }
        DateTime DateTimeCreated { get; set; }
        long MailOwnerID { get; set; }
        long MailOwnerLocID { get; set; }
    }
}
