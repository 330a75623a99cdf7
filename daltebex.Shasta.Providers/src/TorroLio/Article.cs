/*
 * Describes one article record with its category, publishing flags, content location and dates.
 * The constructor sets a constant partition, a random row key and a default category; every other
 * property is plain data for a caller to fill.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class Article : IArticle
    {
        #region Entity Framework Instrumentation

        /// <summary>
        /// The Key attribute marks RowKey as the identifying property; PartitionKey carries no such
        /// mark.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public Article()
        {
            PartitionKey = "Article";
            RowKey = System.Guid.NewGuid().ToString();
            // Category is stored as text, so a new article holds the enum name "None" rather than
            // null.
            Category = ArticleCatagory.None.ToString();
        }
 
        #region IArticle Members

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
        public DateTime DateTimeExpires { get; set; }

        #endregion

    }
}
