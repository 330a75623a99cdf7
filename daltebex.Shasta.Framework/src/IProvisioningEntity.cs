/*
 * Declares the stored provisioning record, which holds only an application name beyond its storage
 * keys. IPostalWebService.SaveTempProvisioning accepts it.
 */
using System.ComponentModel.Composition;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework
{
  public interface IProvisioningEntity : IStorageEntity
  {
    string ApplicationName { get; set; }

  }
}
