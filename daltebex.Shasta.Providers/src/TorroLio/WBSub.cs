/*
 * Holds one subscription record that links a feed id to a user and an email address; the
 * constructor sets only the partition and a fresh GUID row key.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class WBSub : IWBSub
    {
        public WBSub()
        {
            this.PartitionKey = "UpdateNoticeFeeds";
            this.RowKey = Guid.NewGuid().ToString();
        }

        #region IStorageEntity Members

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IWBSub Members

        public string FeedId { get; set; }
        /// <summary>
        /// UserId is an int while FeedId is a string, so a feed reference is compared as text.
        /// </summary>
        public int UserId { get; set; }
        public string FirstNameUser { get; set; }
        public string Email { get; set; }

        #endregion
    }
}
