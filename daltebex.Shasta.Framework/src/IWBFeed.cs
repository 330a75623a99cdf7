/*
 * Storage entity naming a feed by FeedName and FeedUrl, with a FeedUCTDate and a Product string.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IWBFeed : IStorageEntity
    {
        string FeedName { get; set; }
        string FeedUrl { get; set; }
        DateTime FeedUCTDate { get; set; }
        string Product { get; set; }

    }
}
