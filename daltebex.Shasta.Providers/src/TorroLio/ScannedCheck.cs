/*
 * Holds one scanned check submission: its endpoint, billing and shipping contact details, the
 * amount, and acceptance and deletion flags. The constructor sets the "ScannedCheck" partition, a
 * random row key and an empty endpoint. The shipping properties use explicit backing fields and
 * the rest are auto-properties; both kinds simply store and return the value.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class ScannedCheck : IScannedCheck
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public ScannedCheck()
        {
            PartitionKey = "ScannedCheck";
            RowKey = System.Guid.NewGuid().ToString();
            // Only ScannedCheckEndpoint is given an empty string; every billing and shipping field
            // starts null.
            ScannedCheckEndpoint = string.Empty;
    }

        #region IScannedCheck Members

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

        /// <summary>
        /// Each shipping property reads and writes its own private field with no checks or
        /// conversion, so it behaves like an auto-property, and an assigned null stays null.
        /// </summary>
        private string _ShippingNameCompany;
        public string ShippingNameCompany
        {
            get { return _ShippingNameCompany; }
            set { _ShippingNameCompany = value; }
        }

        private string _ShippingNameFirst;
        public string ShippingNameFirst
        {
            get { return _ShippingNameFirst; }
            set { _ShippingNameFirst = value; }
        }

        private string _ShippingNameLast;
        public string ShippingNameLast
        {
            get { return _ShippingNameLast; }
            set { _ShippingNameLast = value; }
        }

        private string _ShippingLine;
        public string ShippingLine
        {
            get { return _ShippingLine; }
            set { _ShippingLine = value; }
        }

        private string _ShippingNameCity;
        public string ShippingNameCity
        {
            get { return _ShippingNameCity; }
            set { _ShippingNameCity = value; }
        }

        private string _ShippingStateID;
        public string ShippingStateID
        {
            get { return _ShippingStateID; }
            set { _ShippingStateID = value; }
        }

        private string _ShippingZipCode;
        public string ShippingZipCode
        {
            get { return _ShippingZipCode; }
            set { _ShippingZipCode = value; }
        }

        private string _ShippingCountryCode;
        public string ShippingCountryCode
        {
            get { return _ShippingCountryCode; }
            set { _ShippingCountryCode = value; }
        }
        /// <summary>
        /// IsAccepted and IsDeleted both start false. IsDeleted is only a flag on the record;
        /// setting it does not remove anything.
        /// </summary>
        public DateTime DateTimeCreated { get; set; }
        public bool IsAccepted { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Amount is a decimal and stays 0 until it is set.
        /// </summary>
        public decimal Amount { get; set; }

        #endregion

    }
}
