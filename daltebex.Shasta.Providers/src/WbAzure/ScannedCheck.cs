/*
 * Defines a table-storage row for a scanned check, with billing and shipping contact blocks, an
 * amount, and accepted and deleted flags. Each new instance goes into the shared partition under a
 * GUID row key, and ScannedCheckEndpoint is the only string given a non-null default.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class ScannedCheck : TableServiceEntity, IScannedCheck
    {
        public string ScannedCheckEndpoint { get; set; }
        public string BillingNameCompany { get; set; }
        public string CompanyEmail { get; set; }
        public string BillingNameFirst { get; set; }
        public string BillingNameLast { get; set; }
        public string BillingLine { get; set; }
        public string BillingNameCity { get; set; }
        public string BillingStateID { get; set; }
        public string BillingZipCode { get; set; }
        public string BillingCountryCode { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string ShippingNameCompany { get; set; }
        public string ShippingNameFirst { get; set; }
        public string ShippingNameLast { get; set; }
        public string ShippingLine { get; set; }
        public string ShippingNameCity { get; set; }
        public string ShippingStateID { get; set; }
        public string ShippingZipCode { get; set; }
        public string ShippingCountryCode { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public bool IsAccepted { get; set; }
        /// <summary>
        /// IsDeleted is only a flag on the row, so setting it leaves the row in the table.
        /// </summary>
        public bool IsDeleted { get; set; }
        public decimal Amount { get; set; }

        public ScannedCheck()
        {
            this.PartitionKey = "ScannedCheck";
            this.RowKey = Guid.NewGuid().ToString();
            // The endpoint starts as an empty string, while the other strings start as null.
            ScannedCheckEndpoint = string.Empty;
        }
    }
}
