/*
 * Holds a registration awaiting confirmation: the user, names, contact numbers, the application,
 * roles and action sets, the confirmation code and which channels have been confirmed. The
 * constructor assigns the "WBRegConfirmation" partition and a random row key. Every other field,
 * including Status, starts at its type default.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class RegConfirm : IRegConfirmEntity
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public RegConfirm()
        {
            PartitionKey = "WBRegConfirmation";
            RowKey = System.Guid.NewGuid().ToString();
        }
        #region IRegConfirmEntity Members

        public Guid UserID { get; set; }
        public long RequestorID { get; set; }
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string UserName { get; set; }
        public string SessionKey { get; set; }
        /// <summary>
        /// RegistrationKey is not generated here and stays Guid.Empty until a caller sets it.
        /// </summary>
        public Guid RegistrationKey { get; set; }
        public DateTime DateTimeAdded { get; set; }
        public string RegData { get; set; }
        public string RegistsrationType { get; set; }
        public string RegSubType { get; set; }
        public string ApplicationName { get; set; }
        public string Roles { get; set; }
        public string ActionSets { get; set; }
        public string EMailRegistration { get; set; }
        public string ConfirmationCode { get; set; }
        public string MobilPhone { get; set; }
        public string WorkPhone { get; set; }
        /// <summary>
        /// These four flags all start false, so a new registration is confirmed by neither email
        /// nor phone.
        /// </summary>
        public bool UseMobilePhoneForConfirmation { get; set; }
        public bool UsingMDSMEDM10X { get; set; }
        public bool EmailConfirmed { get; set; }
        public bool PhoneConfirmed { get; set; }
        public long OrganizationID { get; set; }
        public string Status { get; set; }
        public string JsonData { get; set; }

        #endregion

    }
}
