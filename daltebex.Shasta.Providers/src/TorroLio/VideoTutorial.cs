/*
 * Holds one video-tutorial record. The constructor sets a partition key, a fresh GUID row key and
 * an empty VideoUrl, and the other members are plain properties.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class VideoTutorial : IVideo
    {
        public VideoTutorial()
        {
             // Webinar's constructor assigns this same partition literal, so both entity types
             // write rows under one partition value.
             this.PartitionKey      = "Webiar";
             this.RowKey            = Guid.NewGuid().ToString();
             this.VideoUrl          =  String.Empty;
        }

        #region IStorageEntity Members
        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IVideo Members

        public Int32 UserID { get; set; }
        public string TagId { get; set; }
        public string Title { get; set; }
        public Boolean Active { get; set; }
        public String Publisher { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public string Category {get;set;}
        public string VideoUrl {get;set;}
        #endregion
    }
}
