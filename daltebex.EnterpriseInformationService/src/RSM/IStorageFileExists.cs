/*
 * Reports through Exists whether the item exists.
 */
namespace  daltebex.EnterpriseInformationService.RSM
{
    public interface IStorageFileExists
    {
        bool Exists { get; }
    }
}
