/*
 * Holds one release-note record. The constructor sets a fixed partition, a fresh GUID row key and
 * the product name from Products.Shasta, and clears the two note-type flags. Every other member is
 * a plain property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{

    public class ReleaseNote : IReleaseNote
    {
        public ReleaseNote()
        {
            this.PartitionKey       = "ReleaseNote";
            this.RowKey             = Guid.NewGuid().ToString();
            // Product is kept as the enum member's name string, so readers compare or parse text
            // rather than an enum value.
            this.Product            = Products.Shasta.ToString();
            // These assignments equal the bool default of false. Published, SendEmail, EmailSent
            // and Active start false the same way without being set.
            this.IsUserGuideNote    = false;
            this.IsMandatoryRelease = false;
        }
 

        #region IStorageEntity Members

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IReleaseNote Members

        public Int32 UserID { get; set; }
        public string Product { get; set; }
        public string Title { get; set; }

        public string Summary { get; set; }
        public string NoteBlobPath { get; set; }

        public Boolean Published { get; set; }
        public Boolean SendEmail { get; set; }
        public Boolean EmailSent { get; set; }
        public Boolean Active { get; set; }
        public string Version { get; set; }
        public string SubVersion { get; set; }
        public String TargetRoles {get; set;}
        public String FragmentUrl { set; get; }
        /// <summary>
        /// The three dates are not set here and start at DateTime.MinValue.
        /// </summary>
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeRelease { get; set; }
        public DateTime DateTimeSent { get; set; }
        public bool IsUserGuideNote { set; get; }
        public bool IsMandatoryRelease { set; get; }
        #endregion
    }
}
