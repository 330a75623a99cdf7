/*
 * Defines a table-storage row describing an article. New instances share the fixed partition, get
 * a GUID row key and default to the NewsLetter category name.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class Article : TableServiceEntity, IArticle
	{
		public int UserID { get; set; }
		public string Category { get; set; }
		public string Title { get; set; }
		public string Summary { get; set; }
		public bool Published { get; set; }
		public bool Active { get; set; }
		public string BlobPath { get; set; }
		public string FragmentUrl { get; set; }
		public string TinyURL { get; set; }
		public string Publisher { get; set; }
		public string Author { get; set; }
		public DateTime DateTimeCreated { get; set; }
		public DateTime DateTimePublish { get; set; }
		public DateTime DateTimeExpires  { get; set; }

		public Article()
		{
			this.PartitionKey = "Article";
			RowKey = Guid.NewGuid().ToString();
			// Category holds the enum member's name as a string rather than the enum itself, so
			// readers must parse or compare text.
			Category = ArticleCatagory.NewsLetter.ToString();
		}

	}
}
