using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Security;

using NLog;

using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.PlugIns
{
	/// <summary>
	/// General helper methods for plug-ins to locate DalteBex installed files and folders
	/// </summary>
	public static class PlugInFileFolderHelpers
	{
		private const int MAX_PATH = 260;

		[DllImport("shell32.dll", EntryPoint = "SHGetFolderPath")]
		private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, [Out] StringBuilder pszPath);

		/// <summary>
		/// Enumeration of the DalteBex Applications
		/// </summary>
		public enum DalteBexApplicationType
		{
			/// <summary>
			/// Not a WB application
			/// </summary>
			None,
			/// <summary>
			/// A WB application
			/// </summary>
			DAT_MAIL,
			/// <summary>
			/// A WB application
			/// </summary>
			DropShipIT,
			/// <summary>
			/// A WB application
			/// </summary>
			MDClientManager,
			/// <summary>
			/// A WB application
			/// </summary>
			PostalPackagePartner,
			/// <summary>
			/// A WB application
			/// </summary>
			PostMaster,
			/// <summary>
			/// A WB application
			/// </summary>
			TagMaster
		}

		#region Common Methods
		/// <summary>
		/// Locate full path name to WBIInstall.ini
		/// </summary>
		/// <returns></returns>
		[SecurityCritical]
		public static string GetWBAppInstallIniFileFullName()
		{
			bool successfulTest = true;
			string installFileFolderName = string.Empty;
			// SHGetFolderPath expects a buffer of at least MAX_PATH characters.
			StringBuilder path = new StringBuilder(MAX_PATH);

			int CSIDL_COMMON_DOCUMENTS = 0x2E;

			// [SHGetFolderPath] is preferred over [Environment.SpecialFolder] values as those are dependent on the Environment.Is64BitOperatingSystem and therefore can return an incorrect value from within a 32 bit process running on 64 bit OS.
			// also, the actual physical file path needs to be obtained - depending on user folder redirects, the Environment.SpecialFolder values could return a folder that is NOT the physical location
			// first with shell32 call
			try
			{
				// Success is judged by whether the file exists below, not by the return code of
				// this call.
				SHGetFolderPath(IntPtr.Zero, CSIDL_COMMON_DOCUMENTS, IntPtr.Zero, 0, path);
				installFileFolderName = Path.Combine(path.ToString(), @"DalteBex\WBIInstall.ini");
			}
			catch (Exception exc)
			{
				Log.LogTraceMsg("Warning", exc.GetExceptionMessage(), "PlugInFileFolderHelpers.GetWBAppInstallIniFileFullName");
				successfulTest = false;

			}

			// Falls back to the SystemRoot folder when the shell call threw or the file is not at
			// the common documents path.
			if (File.Exists(installFileFolderName) == false || successfulTest == false)
			{
				// second with an environment variable
				installFileFolderName = Path.Combine(Environment.GetEnvironmentVariable("SystemRoot"), "WBIInstall.ini");
			}

			// The fallback path is returned even when that file is missing, so callers can get a
			// path that does not exist; only a warning is logged.
			if (File.Exists(installFileFolderName) == false)
			{
				Log.LogTraceMsg("Warning", "WBIInstall.ini was not found.", "PlugInFileFolderHelpers.GetWBAppInstallIniFileFullName");
			}
			return installFileFolderName;
		}

		/// <summary>
		/// Locate the install folder of a DalteBex application
		/// </summary>
		/// <param name="wbApp"></param>
		/// <returns></returns>
		public static string GetWBAppInstallPath(DalteBexApplicationType wbApp)
		{
			bool successfulTest = true;
			string installFileFolderName = string.Empty;
			INIReader initFile = null;
			string keywordName = string.Empty;
			string iniFileName = string.Empty;

			// None, or any value not listed here, leaves keywordName empty, so the method returns
			// an empty string without reading the INI file.
			if (wbApp == DalteBexApplicationType.DAT_MAIL)
			{
				keywordName = "MDBPath";
			}
			else if (wbApp == DalteBexApplicationType.PostalPackagePartner)
			{
				keywordName = "PPPPath";
			}
			else if (wbApp == DalteBexApplicationType.PostMaster)
			{
				keywordName = "PMPath";
			}
			else if (wbApp == DalteBexApplicationType.DropShipIT)
			{
				keywordName = "DropShip";
			}
			else if (wbApp == DalteBexApplicationType.TagMaster)
			{
				keywordName = "TagMPath";
			}
			else if (wbApp == DalteBexApplicationType.MDClientManager)
			{
				keywordName = "MDCMPath";
			}

			if (string.IsNullOrEmpty(keywordName) == false)
			{
				try
				{
					iniFileName = GetWBAppInstallIniFileFullName();
					// If this throws, initFile stays null and successfulTest keeps the ReadString
					// call below from running.
					initFile = new INIReader(iniFileName);

				}
				catch (Exception exc)
				{
					Log.LogTraceMsg("Error", "Unable to open initialization file " + iniFileName, "PlugInFileFolderHelpers.GetWBAppInstallPath", exc);
					successfulTest = false;
				}

				if (successfulTest)
				{
					try
					{
						// All keys are read from the "DalteBex" section.
						installFileFolderName = initFile.ReadString("DalteBex", keywordName);

					}
					catch (Exception exc)
					{
						Log.LogTraceMsg("Error", "Initialization file does not contain keyword '" + keywordName + "'.", "PlugInFileFolderHelpers.GetWBAppInstallPath", exc);
						successfulTest = false;
					}
				}
			}
			if (string.IsNullOrEmpty(installFileFolderName) == false)
			{
				// Only the folder part of the INI value is returned, e.g. "C:\Apps\Tool\Tool.exe"
				// gives "C:\Apps\Tool".
				installFileFolderName = Path.GetDirectoryName(installFileFolderName);
			}
			return installFileFolderName;
		}

		/// <summary>
		/// Read value of keyword in WBIInstall.ini file
		/// </summary>
		/// <param name="keywordName">Keyword value.</param>
		/// <returns>string</returns>
		public static string GetValueFromWBAppInstallIniFile(string keywordName)
		{
			bool successfulTest = true;
			string installFileFolderName = string.Empty;
			INIReader initFile = null;
			string iniFileName = string.Empty;


			// Returns the raw INI value, unlike GetWBAppInstallPath which strips it to a folder;
			// an empty keyword returns an empty string.
			if (string.IsNullOrEmpty(keywordName) == false)
			{
				try
				{
					iniFileName = GetWBAppInstallIniFileFullName();
					initFile = new INIReader(iniFileName);

				}
				catch (Exception exc)
				{
					Log.LogTraceMsg("Error", "Unable to open initialization file " + iniFileName, "PlugInFileFolderHelpers.GetValueFromWBAppInstallIniFile", exc);
					successfulTest = false;
				}

				if (successfulTest)
				{
					try
					{
						installFileFolderName = initFile.ReadString("DalteBex", keywordName);

					}
					catch (Exception exc)
					{
						Log.LogTraceMsg("Error", "Initialization file does not contain keyword '" + keywordName + "'.", "PlugInFileFolderHelpers.GetValueFromWBAppInstallIniFile", exc);
						successfulTest = false;
					}
				}
			}
			return installFileFolderName;
		}
		#endregion
	}
}
