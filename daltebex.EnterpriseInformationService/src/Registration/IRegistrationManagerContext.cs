/*
 * Shared context of a registration manager: a server date, database config, version and product
 * contexts, product and statistics services, configuration, storage manager and registry.
 */
using System;
using daltebex.EnterpriseInformationService.ServerManager;
using daltebex.EnterpriseInformationService.RSM;
using daltebex.EnterpriseInformationService.DAT;
using daltebex.EnterpriseInformationService.DAT.Contracts;
using daltebex.EnterpriseInformationService.EISRegistry;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationManagerContext :
        IProductLicenseContent,
        IRegistrationClientInformationReader
    {
        DateTime SyncServerDate { get; }

        wbiEISDataSourceConfig Database { get; }
        /// <summary>
        /// UsedVersion is a VersionContext here, but IRegistrationServerModuleConfig declares
        /// UsedVersion as EISVersion. A class that implements both, as IRegistrationManagement
        /// requires, must implement at least one of them explicitly.
        /// </summary>
        VersionContext UsedVersion { get; }
        ProductContext Product { get; }

        IProductContract ProductService { get; }
        IStatContract StatisticService { get; }

        Config.IEISConfiguration ConfigContext { get; }

        IEISDataStorageManager StorageManager { get; }
        IEISRegistry Registry { get; }
    }

}
