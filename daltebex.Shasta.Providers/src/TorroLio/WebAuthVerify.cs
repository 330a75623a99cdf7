/*
 * Holds one verification record that ties a requestor id and email address to email and phone
 * confirmation codes and an expiry time. The constructor sets only the partition and a fresh GUID
 * row key.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class WebAuthVerify : IWebAuthVerify
    {
        public WebAuthVerify()
        {
            this.PartitionKey = "WebAuthVerify";
            this.RowKey = Guid.NewGuid().ToString();
        }

        #region IStorageEntity Members

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion
        public Int64 RequestorID { get; set; }
        public string EmailConfirmationCode { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneConfirmationCode { get; set; }
        /// <summary>
        /// Expires starts at DateTime.MinValue, earlier than any real time, until a caller assigns
        /// it.
        /// </summary>
        public DateTime Expires { get; set; }
    }
}
