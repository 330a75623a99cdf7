/*
 * Holds one webinar activity item (title, key, tag, action, time, description and person) as a
 * table storage entity that the data contract serializer can also handle. The constructor sets the
 * partition, a random row key and non-null defaults.
 */
using System;
using System.Data.Services.Client;
using System.Runtime.Serialization;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
    [DataContract(Namespace = "http://www.daltebex.com/Framework/2011")]
    public class WebinarItem : TableServiceEntity, IWebinarItem
    {
        public WebinarItem()
        {
            this.PartitionKey = "WebinarItem";
            this.RowKey = System.Guid.NewGuid().ToString();
            // Every string starts empty and When starts at DateTime.MinValue, so a new item
            // serializes without null members.
            Title = string.Empty;
            Key = string.Empty;
            TagID = string.Empty;
            Action = string.Empty;
            When = DateTime.MinValue;
            Description = string.Empty;
            Who = string.Empty;
        }

        /// <summary>
        /// Of the properties declared in this class, only those marked DataMember are included by
        /// the data contract serializer.
        /// </summary>
        [DataMember]
        public string Title{ get; set; }
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public string TagID { get; set; }
        [DataMember]
        public string Action { get; set; }
        [DataMember]
        public DateTime When { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Who { get; set; }
    }
}
