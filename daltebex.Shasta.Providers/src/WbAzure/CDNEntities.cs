/*
 * Defines five table storage records for site content: release notes, testimonials, upcoming
 * webinars, webinars and ignored machines. Each derives from TableServiceEntity, which supplies
 * the PartitionKey, RowKey and Timestamp properties. Each constructor fixes a per-type partition
 * name and a fresh GUID row key, so all rows of one type share a partition and row keys carry no
 * order. Beyond that the classes hold only data, though a few constructors also set defaults such
 * as Product or AltUrl.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
    /// <summary>
    /// A release note for a product and version, with a blob path for the note and flags for
    /// publishing, sending email and mandatory release.
    /// </summary>
    public class ReleaseNote : TableServiceEntity, IReleaseNote
    {
        public ReleaseNote()
        {
            this.PartitionKey = "ReleaseNote";
            this.RowKey = System.Guid.NewGuid().ToString();
            // Product is stored as the enum member name, "None" by default. The two false
            // assignments repeat the bool defaults, so a new note is neither a user guide note nor
            // a mandatory release.
            Product = Products.None.ToString();
            IsUserGuideNote = false;
            IsMandatoryRelease = false;
        }

        public int UserID { get; set; }
        public string Product { get; set; }
        public string Title { get; set; }
        public string Summary { get; set; }
        public string NoteBlobPath { get; set; }
        public bool Published { get; set; }
        public bool SendEmail { get; set; }
        /// <summary>
        /// SendEmail and EmailSent are separate flags; setting one does not change the other.
        /// </summary>
        public bool EmailSent { get; set; }
        public bool Active { get; set; }
        public string Version { get; set; }
        public string SubVersion { get; set; }
        public string TargetRoles { get; set; }
        public string FragmentUrl { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeRelease { get; set; }
        public DateTime DateTimeSent { get; set; }
        public bool IsUserGuideNote { get; set; }
        public bool IsMandatoryRelease { get; set; }

    }

    /// <summary>
    /// A testimonial with up to three content parts, publish and expiry dates, and a decimal
    /// RandNum that nothing here assigns, so it starts at 0.
    /// </summary>
    public class Testimonial : TableServiceEntity, ITestimonial
    {
        public Testimonial()
        {
            this.PartitionKey = "Testimonial";
            this.RowKey = System.Guid.NewGuid().ToString();
        }
        public int UserID { get; set; }
        public string Content { get; set; } 
        public string Content2 { get; set; }
        public string Content3 { get; set; }
        public bool Published { get; set; }
        public bool Active { get; set; }
        public string SubmittedBy { get; set; }
        public bool IsExcellent { get; set; }
        public decimal RandNum { get; set; }
        public string RepName { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimePublish { get; set; }
        public DateTime DateTimeExpires { get; set; }
    }

    /// <summary>
    /// An upcoming webinar entry with no constructor defaults beyond its keys. StartTime and
    /// EndTime stay at DateTime.MinValue and TimeZone stays null until they are set.
    /// </summary>
    public class UpcomingWebinar : TableServiceEntity, IUpcomingWebinar
    {
        public UpcomingWebinar()
        {
            this.PartitionKey = "UpcomingWebinar";
            this.RowKey = System.Guid.NewGuid().ToString();
        }
        public string WebinarKey { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string RegisterUrl { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string TimeZone { get; set; }
        public bool Active { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeUpdated { get; set; }
    }

    public class Webinar : TableServiceEntity, IWebinar
    {
        public Webinar()
        {
            this.PartitionKey = "Webiar";
            this.RowKey = System.Guid.NewGuid().ToString();
            // Only AltUrl starts empty; the other URL fields, such as VideoUrl and
            // InfusionFormUrl, start null.
            AltUrl = string.Empty;
        }
        public int UserID { get; set; }
        public string Title { get; set; }
        public string MetaDescription { get; set; }
        public string MetaKeywords { get; set; }
        public string Heading { get; set; }
        public string Summary { get; set; }
        public string Summary2 { get; set; }
        public string Summary3 { get; set; }
        public bool Published { get; set; }
        public bool Active { get; set; }
        public string ImageUrl { get; set; }
        public string ViewRecordedUrl { get; set; }
        public string RecordingUrl { get; set; }
        public string RegisterUrl { get; set; }
        public string TinyURL { get; set; }
        public string Publisher { get; set; }
        public string Presenters { get; set; }
        public int Length { get; set; }
        public string WebinarKey { get; set; }
        public int CrmTagId { get; set; }
        public string ActionSetIDCSV { get; set; } 
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeWhen { get; set; }
        public DateTime DateTimeExpires { get; set; }
        public string Category { get; set; }
        public string VideoUrl { get; set; }
        public string AltUrl { get; set; }
        public string InfusionFormUrl { get; set; }
        public int CRMProvider { get; set; }
        public int VideoSource { get; set; }

    }

    /// <summary>
    /// Records a machine name with a reason, the requestor's details and an Active flag, which
    /// starts false until set.
    /// </summary>
    public class MachineIgnore : TableServiceEntity, IMachineIgnore
    {
        public MachineIgnore()
        {
            this.PartitionKey = "MachineIgnore";
            this.RowKey = System.Guid.NewGuid().ToString();
        }

        public string MachineName { get; set; }
        public string Reason { get; set; }
        public long RequestorID { get; set; }
        public string NameRequestor { get; set; }
        public string Company { get; set; }
        public bool Active { get; set; }
        public DateTime DateTimeCreated { get; set; }
    }
}
