/*
 * Gives access to the StorageDescriptor of a storage.
 */
namespace daltebex.EnterpriseInformationService.RSM
{
    public interface IStorageDescriptor
    {
        StorageDescriptor Descriptor { get; }
    }
}
