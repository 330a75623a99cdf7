/*
 * A storage file that also carries a text description.
 */
using daltebex.EnterpriseInformationService.DAT;
namespace daltebex.EnterpriseInformationService.RSM
{
    public interface IStorage : IStorageFile, IThreadSafety
    {
        string Description { get; }
    }
}
