/*
 * Storage entity for a webinar page: meta description and keywords, a heading and three summary
 * fields, URL fields for the image, recording, registration, tiny link, video and alternate links,
 * presenter and publisher text, a Length int, and created, displayed and expiry dates.
 */
using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Webinar Table.
    /// </summary>
    public interface IWebinar : IStorageEntity
    {
        int UserID { get; set; }
        string Title { get; set; }
        string MetaDescription { get; set; }
        string MetaKeywords { get; set; }
        string Heading { get; set; }
        string Summary { get; set; }
        string Summary2 { get; set; }
        string Summary3 { get; set; }
        bool Published { get; set; }
        bool Active { get; set; }
        string ImageUrl { get; set; }
        string ViewRecordedUrl { get; set; }
        string RecordingUrl { get; set; }
        string RegisterUrl { get; set; }
        string TinyURL { get; set; }
        string Publisher { get; set; }
        string Presenters { get; set; }
        int Length { get; set; }
        string WebinarKey { get; set; }
        int CrmTagId { get; set; }
        /// <summary>
        /// Holds its values as one string rather than as a collection.
        /// </summary>
        string ActionSetIDCSV { get; set; }
        DateTime DateTimeCreated { get; set; }
        DateTime DateTimeWhen { get; set; } // Date displayed on webpage
        DateTime DateTimeExpires { get; set; }
        string Category { get; set; }
        string VideoUrl { get; set; }
        string AltUrl { get; set; }
        string InfusionFormUrl { get; set; }
        /// <summary>
        /// CRMProvider and VideoSource are plain ints, not enums, so any integer value compiles.
        /// </summary>
        int CRMProvider { get; set; }
        int VideoSource { get; set; }
    }
}
