/*
 * Holds one feed record; the constructor sets a fixed partition and a fresh GUID row key, and the
 * four feed fields are plain properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class WBFeed : IWBFeed
    {
        public WBFeed()
        {
            // WBSub uses the same partition literal, so feed and subscription rows share one
            // partition value.
            this.PartitionKey = "UpdateNoticeFeeds";
            this.RowKey = Guid.NewGuid().ToString();
        }

        #region IStorageEntity Members

        
        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }
        #endregion

        #region IWBFeed Members

        public string FeedName { get; set; }
        public string FeedUrl { get; set; }
        public DateTime FeedUCTDate { get; set; }
        public string Product { get; set; }

        #endregion
    }
}
