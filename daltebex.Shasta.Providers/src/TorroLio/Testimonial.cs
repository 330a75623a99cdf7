/*
 * Holds one testimonial record. The constructor sets only a fixed partition and a fresh GUID row
 * key, leaving the content strings null, the flags false and the dates at DateTime.MinValue.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class Testimonial : ITestimonial
    {
        public Testimonial()
        {
            this.PartitionKey   = "Testimonial";
            this.RowKey         = Guid.NewGuid().ToString();
        }

        #region IStorageEntity Members

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region ITestimonial Members

        public Int32 UserID { get; set; }
        public string Content { get; set; }

        public string Content2 { get; set; }
        public string Content3 { get; set; }
        public Boolean Published { get; set; }
        public Boolean Active { get; set; }
        public String SubmittedBy { get; set; }
        public Boolean IsExcellent {get; set; }
        /// <summary>
        /// RandNum is a Decimal that starts at zero; nothing in this class assigns it.
        /// </summary>
        public Decimal RandNum { get;set; }
        public String RepName {get;set;}
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimePublish { get; set; }
        public DateTime DateTimeExpires { get; set; }
        #endregion
    }
}
