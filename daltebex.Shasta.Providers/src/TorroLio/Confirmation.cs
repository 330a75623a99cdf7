/*
 * Holds a pending confirmation for a person: contact details, the confirmation kind in raw and
 * friendly form, and a data payload with its type label. Construction only assigns the storage
 * keys.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class Confirmation : IConfirmation
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public Confirmation()
        {
            PartitionKey = "Confirmation";
            // Every other property starts null, including Email and Phone.
            RowKey = System.Guid.NewGuid().ToString();
        }

        #region IConfirmation Members

        public string NameFirst { get; set; }
        public string ConfirmationType { get; set; }
        public string FriendlyConfirmationType { get; set; }
        public string Email { get; set; }
        public string Data { get; set; }
        public string DataType { get; set; }
        public string Phone { get; set; }

        #endregion
    }
}
