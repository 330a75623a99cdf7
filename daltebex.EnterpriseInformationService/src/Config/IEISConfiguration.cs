/*
 * Extends the configuration directory set with switches for directory creation and development
 * mode, and resolves a folder string to a DirectoryInfo.
 */
using System.IO;

using daltebex.CommonX;
using daltebex.EnterpriseInformationService.Registration;

namespace daltebex.EnterpriseInformationService.Config
{
	public interface IEISConfiguration: IEISConfigurationDirectoties
	{
		bool EnableDirectoryCreating { get; set; }
		
		bool EnableDEVEnvironment { get; set; }
		
		DirectoryInfo DirectoryByString(string folder, bool createDirectory);
	}
}
