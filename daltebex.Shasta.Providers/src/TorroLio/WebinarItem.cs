/*
 * Describes one webinar item as a data contract. Every property, keys included, carries
 * DataMember, so the data-contract serializer writes and reads all of them. The constructor gives
 * each string an empty value and When DateTime.MinValue, so a new item serializes with no null
 * strings.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using daltebex.Shasta.Framework;
namespace daltebex.Shasta.Providers.TorroLio
{
    /// <summary>
    /// The contract namespace becomes part of the serialized element names, so changing it breaks
    /// exchange with peers that still use the old one.
    /// </summary>
    [DataContract(Namespace = "http://www.daltebex.com/Framework/2011")]
    public class WebinarItem : IWebinarItem
    {
        public WebinarItem()
        {
             this.PartitionKey = "WebinarItem";
             this.RowKey = Guid.NewGuid().ToString();
             this.Title = String.Empty;
             this.Key = String.Empty;
             this.TagID = String.Empty;
             this.Action = String.Empty;
             // This equals default(DateTime), so When reads the same as an unset DateTime.
             this.When = DateTime.MinValue;
             Description = String.Empty;
             this.Who = String.Empty;
        }
        #region IStorageEntity Members


        /// <summary>
        /// RowKey carries both Key, for DataAnnotations readers, and DataMember, so the generated
        /// GUID travels with the serialized item.
        /// </summary>
        [Key]
        [DataMember()]
        public String RowKey { get; set; }
        [DataMember()]
        public String PartitionKey { get; set; }
        [DataMember()]
        public String Title { get; set; }
        [DataMember()]
        public String Key { get; set; }
        [DataMember()]
        public String TagID { get; set; }
        [DataMember()]
        public String Action { get; set; }
        [DataMember()]
        public DateTime When { get; set; }
        [DataMember()]
        public String Description { get; set; }
        [DataMember()]
        public String Who { get; set; }
        #endregion
    }
}
