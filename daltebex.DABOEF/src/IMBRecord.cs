/*
 * Mutable holder for one barcode record with no logic of its own: job and container identifiers,
 * the mailer ID, IMB type and sequence number, sibling links, add and update times, status flags
 * and label text lines. IMBSet keeps these in its Records list, and the length of that list is how
 * many sequence numbers SequenceNumberDetector looks for.
 */
using System;

namespace daltebex.DABOEF
{
    public class IMBRecord
    {
        public Int64 IMBMID { get; set; }
        public Int32 NamesID { get; set; }
        public string USPSMailerID { get; set; }
        public Int32 IMBType { get; set; }
        /// <summary>
        /// The only nullable date here; a column of the same name in the IMBM table is what the
        /// detector's expiry delete compares, oldest first.
        /// </summary>
        public DateTime? DateOfMailing { get; set; }
        public string ClassOfMail { get; set; }
        public Int32 JobID { get; set; }
        public string JobNumber { get; set; }
        /// <summary>
        /// Shares its name with the IMBM table column that SequenceNumberDetector counts and
        /// searches per mailer ID and IMB type.
        /// </summary>
        public Int64 SequenceNumber { get; set; }
        public Int32 ClaSysID { get; set; }
        public Int32 ContainerID { get; set; }
        public string IMB24Barcode { get; set; }
        public string BeforeIMB10Barcode { get; set; }
        public Byte IsSibling { get; set; }
        public string SiblingParentIMB24Barcode { get; set; }
        public Int32 SiblingParentContainerID { get; set; }    
        public DateTime DateTimeAdded { get; set; }
        public DateTime DateTimeUpdated { get; set; }
        public Int32 SiteID { get; set; }
        public TimeSpan Concurrency { get; set; }
        public Int32 ProcessStatus { get; set; }
        public bool IsSNDuplicate { get; set; }
        public string LabelDestLine1 { get; set; }
        public string LabelDestLine2 { get; set; }
        public string LabelContentLine1 { get; set; }
        public string LabelContentLine2 { get; set; }
        public string EntryOriginPoint { get; set; }
        public string LabelUserLine1 { get; set; }
        public string LabelUserLine2 { get; set; }
        public string ContainerLabelCINCode { get; set; }
        public string Source { get; set; }
        public string OriginalJobID { get; set; }
        public string ContainerDestZip { get; set; }
        public string DisplayContainerID { get; set; }
        public string ContainerType { get; set; }
        public string TrayPreparationType { get; set; }
        public string LocaleKey { get; set; }
    }
}
