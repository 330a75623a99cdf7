/*
 * Defines two table storage records. One is a published notice with its audience, timing and email
 * flags; the other maps a MailDatCode to an InternalCode. Both constructors set a fixed partition
 * and a random GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class NoticeEntry : TableServiceEntity, INoticeEntry
    {
        public NoticeEntry()
        { 
            this.PartitionKey = "NoticeEntry";
            this.RowKey = System.Guid.NewGuid().ToString();
            // Category holds the enum member name, so a new notice reads "None"; Level and the
            // other strings start null.
            Category = NoticeCategory.None.ToString();
        }
        public long RequestorID { get; set; }
        public string NameRequestor { get; set; }
        public string Category { get; set; }
        public string Level { get; set; }
        public string TargetRoles { get; set; }
        public string Title { get; set; }
        public string ShortNotice { get; set; }
        public string NoticeBlobPath { get; set; }
        public string SmallURL { get; set; }
        public bool Published { get; set; } 
        public bool SendEmail { get; set; }
        public bool EmailSent { get; set; }
        public string Application { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimePublish { get; set; }
        public DateTime DateTimePosted { get; set; }
    }

    /// <summary>
    /// Uses the same partition name as the TorroLio MDCategoryMap, but takes its keys from
    /// TableServiceEntity instead of declaring them.
    /// </summary>
    public class MDCategoryMap : TableServiceEntity, IMDCategoryMap
    {
        public MDCategoryMap()
        {
            this.PartitionKey = "WBMDCategoryMap";
            this.RowKey = System.Guid.NewGuid().ToString();
        }
        public string MailDatCode { get; set; }
        public string InternalCode { get; set; }
    }
}
