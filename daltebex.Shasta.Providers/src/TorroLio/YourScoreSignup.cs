/*
 * Captures one signup form submission: contact details, company, promotion code, account user name
 * and password fields, and a mailing address. The constructor sets the "YourScoreSignup" partition
 * and a random row key.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class YourScoreSignup : IYourScoreSignup
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public YourScoreSignup()
        {
            PartitionKey = "YourScoreSignup";
            RowKey = System.Guid.NewGuid().ToString();
        }
        #region IYourScoreSignup Members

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
        /// <summary>
        /// DateTimeCreated is not stamped at construction and stays DateTime.MinValue until
        /// assigned.
        /// </summary>
        public DateTime DateTimeCreated { get; set; }

        #endregion

    }
}
