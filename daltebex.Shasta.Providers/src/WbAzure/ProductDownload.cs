/*
 * Defines a table-storage row logging one product download with its name, address and platform
 * details. New rows share a partition and get a GUID row key, and DateTimeCreated stays at its
 * default unless a caller sets it.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class ProductDownload : TableServiceEntity, IProductDownload
	{
		public string ProductId { get; set; }
		public string ProductName { get; set; }
		public string VersionNumber { get; set; }
		public string IpAddress { get; set; }
		public string FullName { get; set; }
		public string Platform { get; set; }
		public DateTime DateTimeCreated { get; set; }
		public ProductDownload()
		{
			this.PartitionKey = "ProductDownload";
			RowKey = Guid.NewGuid().ToString();
		}
	}
}
