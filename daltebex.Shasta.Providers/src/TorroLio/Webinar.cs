/*
 * Holds one webinar record as a plain property bag. The constructor sets a partition key, a fresh
 * GUID row key and an empty AltUrl. Every other member stays at its type default until assigned,
 * so the other strings start null and the numbers start at zero.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class Webinar : IWebinar
    {
        public Webinar()
        {
            // VideoTutorial's constructor uses this same partition literal, so webinar and
            // video-tutorial rows share one partition value.
            this.PartitionKey      = "Webiar";
            this.RowKey            = Guid.NewGuid().ToString();
            this.AltUrl            = String.Empty;

        }

        #region IStorageEntity Members
        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IWebinar Members

        public Int32 UserID { get; set; }
        public string Title { get; set; }
        public string MetaDescription { get; set; }
        public string MetaKeywords { get; set; }
        public string Heading { get; set; }
        public string Summary { get; set; }
        public string Summary2 { get; set; }
        public string Summary3 { get; set; }

        public Boolean Published { get; set; }
        public Boolean Active { get; set; }
        public string ImageUrl { get; set; }
        public string ViewRecordedUrl { get; set; }
        public string RecordingUrl  { get; set; }
        public string RegisterUrl { get; set; }
        public string TinyURL { get; set; }
        public string Publisher { get; set; }
        public string Presenters { get; set; }
        public int Length { get; set; }

        public string WebinarKey { get; set; }
        public int CrmTagId { get; set; }
        public string ActionSetIDCSV { get; set; }

        /// <summary>
        /// Unlike the e-docs and stats entities, this class does not stamp DateTimeCreated, so it
        /// starts at DateTime.MinValue; DateTimeWhen and DateTimeExpires do the same.
        /// </summary>
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeWhen { get; set; }
        public DateTime DateTimeExpires { get; set; }
        public string Category { get; set; }
        public string VideoUrl { get; set; }
        public string AltUrl { get; set; }
        public string InfusionFormUrl { get; set; }
        /// <summary>
        /// CRMProvider and VideoSource are raw ints that start at zero, and this class puts no
        /// range check on them.
        /// </summary>
        public int CRMProvider { get; set; }
        public int VideoSource { get; set; }
        #endregion
    }
}
