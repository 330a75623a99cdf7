/*
 * Defines a table-storage row holding one signup's name, contact, address, promo code, and
 * P1UserName and P1Password values. Each new instance goes into a fixed partition under its own
 * GUID row key, and DateTimeCreated stays at DateTime's default unless a caller sets it.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class YourScoreSignup : TableServiceEntity, IYourScoreSignup
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public string Company { get; set; }

        public string Phone { get; set; }

        public string PromoCode { get; set; }

        public string P1UserName { get; set; }

        public string P1Password { get; set; }

        public string Line { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

        public DateTime DateTimeCreated { get; set; }

        public YourScoreSignup()
        {
            this.PartitionKey = "YourScoreSignup";
            this.RowKey = Guid.NewGuid().ToString();
        }
    }
}
