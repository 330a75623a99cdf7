/*
 * Defines a table-storage row for an invitation awaiting confirmation. Each new instance lands in
 * the invitation partition with its own GUID row key and starts with the NotRegistered status.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Providers;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class InviteConfirmEntity : TableServiceEntity, IInviteConfirmEntity
	{
		public string NameFirst { get; set; }
		public string Email { get; set; }
		/// <summary>
		/// InvitationKey is separate from RowKey and is not generated here, so it stays Guid.Empty
		/// until a caller assigns one.
		/// </summary>
		public Guid InvitationKey { get; set; }
		public string InvitationType { get; set; }
		public string Role { get; set; }
		public long InvitorID { get; set; }
		public long InvitorPersonID { get; set; }
		public DateTime DateTimeAdded { get; set; }
		public string Status { get; set; }
		public string NameMailer { get; set; }
		public string AccountID { get; set; }
		public string ApplicationName { get; set; }
        public string Locations { get; set; }
		public string MiscData { get; set; }
		public string JsonData { get; set; }
		public InviteConfirmEntity()
		{
			this.PartitionKey = "WBInviteConfirmation";
			RowKey = Guid.NewGuid().ToString();
			Status = InvitaionStatus.NotRegistered.ToString();
		}
	}
}
