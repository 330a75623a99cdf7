/*
 * Holds one notice record as a plain property bag. The constructor sets a fixed partition, a fresh
 * GUID row key, and the category to the name of NoticeCategory.All.
 */
using System;
using System.ComponentModel.DataAnnotations;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class NoticeEntry : INoticeEntry
    {
        public NoticeEntry()
        {
            this.PartitionKey       = "NoticeEntry";
            this.RowKey             = Guid.NewGuid().ToString();
            // Category is stored as the enum member's name string, not as the enum, so comparisons
            // against NoticeCategory values must use the same ToString form or parse the text
            // back.
            this.Category = NoticeCategory.All.ToString();
        }

        #region IStorageEntity Members

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region INoticeEntry Members

        public Int64 RequestorID { get; set; }
        public string NameRequestor { get; set; }
        public string Category { get; set; }
        public string Level { get; set; }
        public string TargetRoles { get; set; }
        public string Title { get; set; }
        public string ShortNotice { get; set; }
        public string NoticeBlobPath { get; set; }
        public string SmallURL { get; set; }
        public Boolean Published { get; set; }
        public Boolean SendEmail { get; set; }
        public Boolean EmailSent { get; set; }
        public string Application { get; set; }
        /// <summary>
        /// None of the three dates is set here, so each starts at DateTime.MinValue until assigned.
        /// </summary>
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimePublish { get; set; }
        public DateTime DateTimePosted { get; set; }
        #endregion
    }
}
