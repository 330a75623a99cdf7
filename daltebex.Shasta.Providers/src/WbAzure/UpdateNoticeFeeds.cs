/*
 * Defines two table-storage row types: one for a feed, and one for a subscription that refers to a
 * feed by FeedId. Both constructors use the same partition name, so in a shared table feeds and
 * subscriptions sit in one partition and differ only by row key and properties.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class WBFeeds : TableServiceEntity, IWBFeed
    {
        public string FeedName { get; set; }
        public string FeedUrl { get; set; }
        public DateTime FeedUCTDate { get; set; }
        public string Product { get; set; }

        public WBFeeds()
        {
            this.PartitionKey = "UpdateNoticeFeeds";
            this.RowKey = Guid.NewGuid().ToString();
        }
    }
    public class WBSubs : TableServiceEntity, IWBSub
    {
        public string FeedId { get; set; }
        public int UserId { get; set; }
        public string FirstNameUser { get; set; }
        public string Email { get; set; }

        public WBSubs()
        {
            this.PartitionKey = "UpdateNoticeFeeds";
            this.RowKey = Guid.NewGuid().ToString();
        }
    }
}
