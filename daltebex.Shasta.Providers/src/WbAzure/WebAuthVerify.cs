/*
 * Defines a table-storage row holding a requestor's email and phone confirmation codes and an
 * expiry time. New rows share a partition and get a GUID row key, and Expires stays at
 * DateTime.MinValue until set.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Providers;
using daltebex.Shasta.Framework.Scrappy;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class WebAuthVerify : TableServiceEntity, IWebAuthVerify
	{
		public long RequestorID { get; set; }
		public string EmailConfirmationCode { get; set; }
		public string EmailAddress { get; set; }
		public string PhoneConfirmationCode { get; set; }
		public DateTime Expires { get; set; }

		public WebAuthVerify()
		{
			this.PartitionKey = "WebAuthVerify";
			RowKey = Guid.NewGuid().ToString();
		}
	}
}
