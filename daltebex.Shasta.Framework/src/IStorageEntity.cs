/*
 * Declares the two string keys, PartitionKey and RowKey, that the storage entity interfaces here
 * inherit.
 */
namespace daltebex.Shasta.Framework
{
  public interface IStorageEntity
  {
    string PartitionKey { get; set; }
    string RowKey { get; set; }
  }
}
