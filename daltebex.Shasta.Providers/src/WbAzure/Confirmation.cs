/*
 * Defines a table-storage row holding confirmation contact details and a free-form Data string.
 * Each new instance goes into the shared confirmation partition with a GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class Confirmation : TableServiceEntity, IConfirmation
	{
		public string NameFirst { get; set; }
		public string ConfirmationType { get; set; }
		public string FriendlyConfirmationType { get; set; }
		public string Email { get; set; }
		public string Data { get; set; }
		public string DataType { get; set; }
		public string Phone { get; set; }

		public Confirmation()
		{
			this.PartitionKey = "Confirmation";
			RowKey = Guid.NewGuid().ToString();
		}
	}
}
