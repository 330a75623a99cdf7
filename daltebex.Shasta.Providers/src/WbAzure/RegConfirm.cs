/*
 * Defines a table-storage row for a registration awaiting confirmation, holding the user's
 * identity, phone numbers, roles, confirmation code, and email and phone confirmed flags. Each new
 * instance goes into the shared registration partition with its own GUID row key. All other
 * values, including both confirmed flags, start at their type defaults.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class RegConfirm : TableServiceEntity, IRegConfirmEntity
	{
        public Guid UserID { get; set; }
        public long RequestorID { get; set; }
        public string NameFirst { get; set; }
        public string NameLast { get; set; }
        public string UserName { get; set; }
        public string SessionKey { get; set; }
        /// <summary>
        /// Unlike RowKey, RegistrationKey is not generated here and stays Guid.Empty until a caller
        /// sets it.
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
		public bool UseMobilePhoneForConfirmation { get; set; }
		public bool UsingMDSMEDM10X { get; set; }
		public bool EmailConfirmed { get; set; }
		public bool PhoneConfirmed { get; set; }
        public long OrganizationID { get; set; }
        public string Status { get; set; }
        public string JsonData { get; set; }

		public RegConfirm() 
		{
			this.PartitionKey = "WBRegConfirmation";
			RowKey = Guid.NewGuid().ToString();
		}
	}
}
