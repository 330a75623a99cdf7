using System.IO;

using daltebex.CommonX;
using daltebex.CommonX.RegistryX;
using daltebex.EnterpriseInformationService.Registration;
using daltebex.EnterpriseInformationService.Registration.Config;
using RKX = daltebex.EnterpriseInformationService.Registration.RKCommon.EISRegistryKeys;

namespace daltebex.EnterpriseInformationService.Config
{
	public interface IEISConfiguration: IEISConfigurationDirectoties
	{
		bool EnableDirectoryCreating { get; set; }
		
		bool EnableDEVEnvironment { get; set; }
		
		/// <summary>
		/// Resolves a folder name to a directory, optionally creating it.
		/// </summary>
		DirectoryInfo DirectoryByString(string folder, bool createDirectory);
	}
}
