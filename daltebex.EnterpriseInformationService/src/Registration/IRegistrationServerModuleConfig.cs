/*
 * Loads and saves the server module configuration for a given EISVersion, and exposes the
 * configuration and version in use.
 */
using daltebex.EnterpriseInformationService.ServerManager;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationServerModuleConfig
    {
        EISVersion UsedVersion { get; }

        wbiEISConfiguration ServerConfig { get; }
        void SaveServerModuleConfig(wbiEISConfiguration toBeSaved, EISVersion version);
        void LoadServerModuleConfig(EISVersion version);
    }
}
