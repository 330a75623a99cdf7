using System;
using System.IO;
using NLog;
using daltebex.Helpers.Notifications;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Win32;
using System.Linq;
using System.Security.AccessControl;
using System.Data;
using daltebex.Helpers.Data;
using daltebex.CommonX.Enumerations;
using System.Net.Security;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using daltebex.Shasta.Framework;
using daltebex.PlugInBase.Properties;
using daltebex.WizardPlugInBase;
using daltebex.WizardPlugInBase.Presenters;
using daltebex.SharedResources;
using System.Windows;
using Nlog=NLog;
using PluginSDK;

namespace daltebex.PlugIns
{
	public abstract partial class PlugInBase {

		#region Public Properties
		public bool AllowQueuing { get; protected set; }
		public enum_DailyFrequencyType DailyFrequency { get; protected set; }
		public int DailyRecursEvery { get; protected set; }

		public TimeSpan DailyRecursEndingAt { get; protected set; }
		public enum_TimePart DailyRecursEveryInterval { get; protected set; }
		public TimeSpan DailyRecursOnceAt { get; protected set; }
		public TimeSpan DailyRecursStartingAt { get; protected set; }
		public string Description { get; protected set; }
		public enum_FrequencyType Frequency { get; protected set; }
		public int MaxConcurrentInstances { get; protected set; }
		public int MaxScheduledInstances { get; protected set; }
		public enum_OccursType MonthlyRecurs { get; protected set; }
		public DayOfWeek MonthlyWeekDay { get; protected set; }
		public enum_WeekWhenType MonthlyWeekWhen { get; protected set; }
		public string NameOnly {
			get {
				return _plugInName;
			}
		}
		public int NumRetries { get; protected set; }
		public int RecursEvery { get; protected set; }
		public int RetryNumSeconds { get; protected set; }
		public bool RunAtStartup { get; protected set; }
		public string ScheduleRecommendation { get; protected set; }
		public bool ShowConfigUIOnlyInExpertMode { get; protected set; }
		public bool SubscriptionIsValid { get; protected set; }
		public string Version {
			get {
				return _plugInVersion;
			}
		}
		public Dictionary<DayOfWeek, bool> WeeklyDaysOfWeek { get; protected set; }
		public int SubscriptionOption { get; protected set; }
		#endregion END: Public Properties
		#region Protected Variables
		protected System.Xml.Linq.XElement _configurationData;
		protected XDocument _configurationsXmlDoc;
		protected bool _LogMessagesToDatabaseTable;
		private string _notificationSubject;
		/// <summary>
		/// Registry path below HKEY_LOCAL_MACHINE; writes there usually need administrator rights.
		/// </summary>
		protected const string _schedulerRegistryKeyPath = "SOFTWARE\\DalteBex\\Scheduler";
		protected Guid _schedulerID;
		protected XLogProcesses _XLogProcessID;
		#endregion END: PROTECTED PROPERTIES

		#region Private Variables
		private List<daltebex.WizardPlugInBase.WizardPresenterBase> _wizardSteps = new List<daltebex.WizardPlugInBase.WizardPresenterBase>();
		private DbHelperInstance _dbHelper;
		#endregion
		#region Protected Methods
		protected string BuildDateTimeStampedUniqueName(string namePrefix) {
			// Builds prefix_yyyyMMdd_HHmmssfff, for example "Run_20240105_093007042". DateTime.Now
			// is read for each part, so parts can straddle a tick.
			return string.Format(namePrefix + "_{0}{1:d2}{2:d2}_{3:d2}{4:d2}{5:d2}{6:d3}", DateTime.Now.Date.Year.ToString(), DateTime.Now.Date.Month, DateTime.Now.Date.Day, DateTime.Now.TimeOfDay.Hours, DateTime.Now.TimeOfDay.Minutes, DateTime.Now.TimeOfDay.Seconds,
				DateTime.Now.TimeOfDay.Milliseconds);
		}
		/// <summary>
		/// Gets value of the specified registry key from the plug-in's registry key path
		/// </summary>
		/// <param name="keyName">Name of the registry key to get value for</param>
		/// <returns>Value of the specified key item</returns>
		protected string GetRegistryValueString(string keyName) {
			return GetRegistryValueString(_pluginRegistryKeyPath, keyName);
		}

		/// <summary>
		/// Gets value of the specified registry key from the specified registry key path
		/// </summary>
		/// <param name="registryPath">Registry key path</param>
		/// <param name="keyName">Name of the registry key to get value for</param>
		/// <returns>Value of the specified key item</returns>
		protected string GetRegistryValueString(string registryPath, string keyName) {
			// Always reads HKEY_LOCAL_MACHINE. A missing key or value yields an empty string, and
			// a non-string value throws inside the try and is logged.
			RegistryKey registryKey;
			string recordResult = string.Empty;

			registryKey = Registry.LocalMachine;

			try {
				registryKey = registryKey.OpenSubKey(registryPath);

				if (registryKey != null) {
					object registryValue = registryKey.GetValue(keyName);

					if (registryValue != null) {
						recordResult = (string)registryValue;
					}
				}
			} catch (Exception ex) {
				Logger.ErrorException("[GetRegistryValueString] method failed.", ex);
				recordResult = string.Empty;
			} finally {
				// On a successful open this closes the subkey; if the open fails it closes the
				// LocalMachine root handle instead.
				if (registryKey != null) { registryKey.Close(); }
			}

			return recordResult;
		}

		/// <summary>
		/// Sets the value of the specified registry key to the plug-in's registry key path.
		/// </summary>
		/// <param name="keyName">Name of the registry key to set value on.</param>
		/// <param name="valueData">Value of the named registry key.</param>
		protected void SetRegistryValueString(string keyName, string valueData) {
			SetRegistryValueString(_pluginRegistryKeyPath, keyName, valueData);
		}

		/// <summary>
		/// Sets the value of the specified registry key to the specified registry key path.
		/// </summary>
		/// <param name="registryPath">Registry key path.</param>
		/// <param name="keyName">Name of the registry key to set value on.</param>
		/// <param name="valueData">Value of the named registry key.</param>
		protected void SetRegistryValueString(string registryPath, string keyName, string valueData) {
			RegistryKey registryKey;

			registryKey = Registry.LocalMachine;

			try {
				// Opens the key writable and creates it when missing; failures are only logged, so
				// callers get no sign the value was not stored.
				registryKey = registryKey.OpenSubKey(registryPath, true);

				if (registryKey == null) {
					registryKey = Registry.LocalMachine.CreateSubKey(registryPath);
				}
				if (registryKey != null) {
					registryKey.SetValue(keyName, valueData, RegistryValueKind.String);
					registryKey.Flush();
				}
			} catch (Exception ex) {
				Logger.ErrorException("[SetRegistryValueString] method failed.", ex);
			} finally {
				if (registryKey != null) { registryKey.Close(); }
			}
		}

		/// <summary>
		/// Gets whether the plug-in process is running or not
		/// </summary>
		/// <returns>Returns true if the process is running else false</returns>
		protected virtual bool GetStatusInfoProcessIsRunning() {
			bool isRunning = false;

			lock (daltebex.PlugIns.PlugInBase.Locker) {
				// Only the exact string "true" counts as running; a missing value reads as not
				// running.
				isRunning = GetRegistryValueString("ProcessIsRunning") == "true" ? true : false;
			}

			return isRunning;
		}

		/// <summary>
		/// Sets whether the process is running to the value of the registry key
		/// </summary>
		/// <param name="processIsRunning">Whether the plug-in process is running or not</param>
		protected virtual void SetStatusInfoProcessIsRunning(bool processIsRunning) {
			lock (daltebex.PlugIns.PlugInBase.Locker) {
				SetRegistryValueString("ProcessIsRunning", (processIsRunning ? "true" : "false"));
			}
		}

		/// <summary>
		/// Gets whether the plug-in process is running or not
		/// </summary>
		/// <param name="lockFilePath">Path where plug-in lock file is created</param>
		/// <returns>Returns true if the process is running else false</returns>
		protected virtual bool GetStatusInfoProcessIsRunning(string lockFilePath) {
			bool isRunning = false;

			try {
				lock (daltebex.PlugIns.PlugInBase.Locker) {
					// The lock file is <path>\<plug-in name>_LockFile; any error, including a bad
					// path, is treated as not running.
					if (File.Exists(Path.Combine(lockFilePath, _plugInName + "_LockFile"))) {
						isRunning = true;
					}
				}
			} catch { }

			return isRunning;
		}

		/// <summary>
		/// Sets whether the process is running.
		/// </summary>
		/// <param name="lockFilePath">Path where plug-in lock file is created</param>
		/// <param name="processIsRunning">Whether the plug-in process is running or not</param>
		protected virtual void SetStatusInfoProcessIsRunning(string lockFilePath, bool processIsRunning) {
			try {
				lock (daltebex.PlugIns.PlugInBase.Locker) {
					var lockFile = Path.Combine(lockFilePath, _plugInName + "_LockFile");
					if (processIsRunning) {
						// Overwrites any existing lock file. Errors are swallowed, so the flag may
						// silently stay unchanged.
						using (StreamWriter sw = new StreamWriter(lockFile, false)) {
							sw.WriteLine("Plug-in processing is running.");
						}
					} else if (File.Exists(lockFile)) { File.Delete(lockFile); }
				}
			} catch { }
		}

		/// <summary>
		/// Get the file path of the public documents folder.
		/// </summary>
		/// <returns>Path of the public documents folder.</returns>
		protected string GetPublicDocumentsFolderPath() {

			// The read uses the two-argument overload, so it reads this Explorer key and not the
			// plug-in's own key.
			return GetRegistryValueString("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders", "Common Documents");
		}

		/// <summary>
		/// Delete stale message log txt file from message log file path
		/// </summary>
		/// <param name="logFilesPath">Folder where message log files are stored</param>
		/// <param name="numDaysToKeepFiles">Number of files to keep in the folder</param>
		/// <returns>Whether the deletion operation succeeded</returns>
		protected bool DeleteStaleMessageLogFiles(string logFilesPath, int numDaysToKeepFiles) {
			bool isSuccessNow = true;
			DateTime dtNow = DateTime.Now.Date;
			try {
				//delete stale files
				foreach (string fileName in FileHelpers.GetFilesInFolderIfExist(logFilesPath, "*.txt", false)) {
					FileInfo fileInfo = new FileInfo(fileName);
					//delete the message log when it is too old
					if ((dtNow - fileInfo.LastWriteTime).Days > numDaysToKeepFiles) {
						File.Delete(fileInfo.FullName);
					}
				}
			} catch (Exception ex) {
				// The first failure stops the loop, so later files remain until the next run.
				Logger.Warn("PlugInBase.DeleteStaleMessageLogFilesCould not delete all stale message log files from folder '" + logFilesPath +
							"'. " + StringHelpers.GetExceptionMessage(ex));
				isSuccessNow = false;
			}

			return isSuccessNow;
		}

		/// <summary>
		/// Loads the production test form contents.
		/// </summary>
		/// <returns></returns>
		public string LoadConfigTestsResultsData() {
			string results = "Test results file does not exist.";
			if (File.Exists(_configurationTestResultsFileFullName)) {
				var configHelpers = new ConfigurationTestHelpers();
				results = configHelpers.ReadTestResultsFile(_configurationTestResultsFileFullName);
			}
			return results;
		}

		/// <summary>
		/// Sends notification message. Default notification could be sent - SendNotificationMsg
		/// </summary>
		/// <param name="processingResult"> Result stored in PerformedStatusResult object</param>
		protected virtual bool SendNotificationMsg(PerformedStatusResult processingResult) {
			bool isSuccessNow = true;
			// Sends only when the result matches the sender's success or failure setting;
			// otherwise returns true without sending.
			if (sesEmailSender.SendOnSuccess && processingResult.Success || sesEmailSender.SendOnFailure && !processingResult.Success) {
				var message =  _plugInName + " plug-in";
				if (processingResult.Success) {
					message += " " + Resources.SuccessMessage + Environment.NewLine;
				} else {
					message += " " + Resources.FailedMessage + Environment.NewLine;
					message += Environment.NewLine + processingResult.Message;
				}

				// The plug-in name with spaces removed is passed as the last argument.
				isSuccessNow = new SESAdapterBase().SendBySES(sesEmailSender.Subject, message, sesEmailSender.SendTo, _plugInName?.Replace(" ", ""));
				if (isSuccessNow) {
					Logger.Info("Successfully sent an e-mail to the end user.");
				} else {
					Logger.Error("Errors occurred while trying to send an e-mail to the end user.");
				}
			}
			return isSuccessNow;
		}

		/// <summary> Adapter from WriteException to NLog. By default if message length > 1020 symbols it cuts to 1023 symbols,
		/// because long messages in email notification are unacceptable </summary>
		private void WriteNlogDelegate(string message, Nlog.LogLevel logLevel, System.Exception ex = null) {
			if (ex == null) {
				// Messages without an exception are cut to 1020 characters plus "...", making 1023
				// in all; messages with an exception are cut at 500.
				if (message.Length > 1020) {
					//email alert, maximum allowed length is 1023 symbols					
					Logger.Log(logLevel, message.Remove(1020).Replace("\n\r", "\n") + "...");
				} else {
					Logger.Log(logLevel, message.Replace("\n\r", "\n"));
				}
			} else {
				if (message.Length > 500) {
					//email alert, maximum allowed length is 1023 symbols
					Logger.ErrorException(message.Remove(500).Replace("\n\r", "\n") + "...", ex);
				} else {
					Logger.ErrorException(message.Replace("\n\r", "\n"), ex);
				}
			}

		}

		/// <summary>
		/// Starts the selected process.
		/// </summary>
		/// <param name="executablePath"></param>
		/// <param name="startMode"></param>
		/// <returns> Return True if Exit </returns>
		protected bool DoProcessPrestartAction(string executablePath, StartMode startMode) {
			// The extension is already stripped here, so the second GetFileNameWithoutExtension
			// call below only matters if the name contains more dots.
			string instanceExeFileName = Path.GetFileNameWithoutExtension(executablePath);
			bool exitWithoutStartingNewProcess = false;
			Logger.Info($"Process pre-start action '{startMode.ToString()}'.");
			switch (startMode) {
				case StartMode.ExitWithoutStartingNewProcess:
					foreach (var process in Process.GetProcesses()) {
                        // ProcessName has no ".exe", so this compares it case-insensitively with
                        // the bare executable name.
                        if (process.ProcessName.ToUpper() == Path.GetFileNameWithoutExtension(instanceExeFileName).ToUpper()) {
							exitWithoutStartingNewProcess = true;
							break;
						}
					}
					break;

				// Kill all the running 'executablePath' processes.
				case StartMode.KillExistingProcessAndStartNew:
					foreach (var process in Process.GetProcesses()) {
                        if (process.ProcessName.ToUpper() == Path.GetFileNameWithoutExtension(instanceExeFileName).ToUpper()) {
							// Kills every process with that name, including instances started by
							// other schedules or users.
							process.Kill();
						}
					}
					break;
				case StartMode.LeaveExistingProcessAndStartNew:
					//nothing
					break;
			}
			return exitWithoutStartingNewProcess;
		}

		/// <summary>
		/// Gets the value if the path's are unc
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		protected bool IsPathUnc(string path) {
			bool isUnc = false;

			Uri uri = null;
			// Relative paths fail TryCreate and count as not UNC.
			if (Uri.TryCreate(path, UriKind.Absolute, out uri)) {
				isUnc = uri.IsUnc;
			}

			return isUnc;
		}

		/// <summary>
		/// Gets the configuration file paths from the registry
		/// </summary>
		protected void GetConfigurationsXmlFilePathFromRegistry() {
			try {
				_applicationExecutableRootPath = GetRegistryValueString(_schedulerRegistryKeyPath, "ApplicationRootPath");
				// When the scheduler key has no root path, it falls back to the public documents
				// folder plus the company folder.
				if (string.IsNullOrEmpty(_applicationExecutableRootPath)) {
					_applicationExecutableRootPath = Path.Combine(GetPublicDocumentsFolderPath(), SchedulerConstants.CompanyName);
				}
				
				// Determine the global settings.
				_applicationRootPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DalteBex\Scheduler");
				// Skips creating the folder when the combined path is a drive root or shorter.
				if (_applicationRootPath.Length > 3) {
					if (!Directory.Exists(_applicationRootPath)) {
						Directory.CreateDirectory(_applicationRootPath);
					}
				}

				// Determine the settings specific to the plug-in.
				_configurationTestResultsFileFullName = Path.Combine(_applicationRootPath, _plugInName + " Test Results.txt");
				_configurationsXmlFileFullName = Path.Combine(_applicationRootPath, _configFileName);
				
				// Older configuration files migration.
				if (!File.Exists(_configurationsXmlFileFullName)) {
					foreach (var oldConfigName in _oldConfigNames) {
						FileInfo oldConfig = new FileInfo(Path.Combine(_applicationRootPath, oldConfigName));
						if (oldConfig.Exists) {
							try {
								File.Copy(oldConfig.FullName, this._configurationsXmlFileFullName, true);
							} catch (Exception ex) {
								Logger.ErrorException("Can not rename(copy) configuration file from [" + oldConfig.Name + "] to [" + this._configFileName + "]." + Environment.NewLine, ex);
								// A failed copy ends the whole method through the outer catch,
								// which blanks both file paths.
								throw;
							}
							try {
								// A failed delete is only reported, as the copy already exists
								// under the new name.
								oldConfig.Delete();
							} catch (Exception ex) {
								Logger.Info("Can not delete old configuration file. " + Environment.NewLine +
								"Could you please delete it manually. File path is: " + oldConfig.FullName + "." + Environment.NewLine + ex.Message);
							}

							break;
						}
					}
				}
				// Set up 'LogFilePath' variable in GlobalDiagnosticsContext in NLog.
				// It's used in NLog config file to set file logger default folder path.
				lock (daltebex.PlugIns.PlugInBase.Locker) {
					// Replaces LogFilePath process-wide, so every plug-in's file targets using
					// ${gdc:item=LogFilePath} follow the most recent call.
					if (Nlog.GlobalDiagnosticsContext.Contains("LogFilePath")) {
						Nlog.GlobalDiagnosticsContext.Remove("LogFilePath");
					}
					Nlog.GlobalDiagnosticsContext.Set("LogFilePath", this._applicationRootPath);
				}
			} catch (Exception ex) {
				_configurationTestResultsFileFullName = string.Empty;
				_configurationsXmlFileFullName = string.Empty;
				Logger.ErrorException("[GetConfigurationsXmlFilePathFromRegistry] method failed.", ex);
			}
		}

		/// <summary>
		/// Get Path and set it.
		/// </summary>
		protected bool GetExecutableFilePath() {
			_executableFileFullPath = Path.Combine(_applicationExecutableRootPath, _executableFolder, _executableFileName);
			return (File.Exists(_executableFileFullPath));
		}

		/// <summary>
		/// Validates configuration against specific XML schema
		/// </summary>
		/// <param name="xmlSchema">Valid xml schema as string values</param>
		protected virtual void ValidateConfigDoc(string xmlSchema) {
			// Loads from disk only when no document is cached; a cached document is validated as
			// it is in memory, unsaved edits included.
			if (_configurationsXmlDoc == null) { _configurationsXmlDoc = XDocument.Load(_configurationsXmlFileFullName); }
			ValidateConfigDocSchema(_configurationsXmlDoc, xmlSchema);
		}

		/// <summary>
		/// Validates XML document agains specific XML schema
		/// </summary>
		/// <param name="xmlDoc">XML document for validation</param>
		/// <param name="xmlSchema">Valid xml schema as string values</param>
		/// <exception cref="Exception">Non-valid message data</exception>
		protected virtual void ValidateConfigDocSchema(XDocument xmlDoc, string xmlSchema) {
			System.Xml.XmlReader reader = new XmlTextReader(new MemoryStream(new System.Text.UTF8Encoding().GetBytes(xmlSchema)));
			XmlSchemaSet schemas = new XmlSchemaSet();
			// The schema is added with an empty target namespace, so it applies only to documents
			// with no namespace.
			schemas.Add("", reader);

			xmlDoc.Validate(schemas, (s, e) => {
				// The first schema error throws from inside the callback; warnings are ignored.
				if (e.Severity == XmlSeverityType.Error)
					throw new System.Exception(e.Message);
			});
		}

		/// <summary>
		/// Loads the contents of the configuration file.
		/// </summary>
		protected virtual void LoadConfigurationFromXmlFile() {
			if (string.IsNullOrEmpty(_configurationsXmlFileFullName))
				throw new System.IO.FileNotFoundException("Configuration file name is blank.");

			try {
				// Creates a file with one default section when none exists, then lets the subclass
				// upgrade it before loading.
				if (!File.Exists(_configurationsXmlFileFullName))
					this.CreateConfigDocument();

				UpdateConfigFileToLatestVersion();
				this._configurationsXmlDoc = XDocument.Load(_configurationsXmlFileFullName);

				if (this._configurationsXmlDoc.Root != null) {
					// Throws if any Configuration lacks a ScheduleId element; the catch below
					// rethrows it as a plain Exception with the message text only.
					XElement scheduleConfiguration = this._configurationsXmlDoc.Root.Elements("Configuration").Where((XElement c) => c.Element("ScheduleId").Value == this._schedulerID.ToString()).FirstOrDefault();
					if (scheduleConfiguration != null) {
						this._configurationData = scheduleConfiguration;
					} else {
						// A schedule with no section gets a default one added in memory only; it
						// reaches the file on the next save.
						this.GetDefaultConfiguration();
					}
				}


				Logger.Info("Loaded contents of plug-in configuration file '" + this._configurationsXmlFileFullName + "'");
			} catch (Exception ex) {
				// The original exception type and stack trace are lost; only the message survives.
				throw new System.Exception(StringHelpers.GetExceptionMessage(ex));
			}
		}

		/// <summary>
		/// Saves contents of the configuration file.
		/// </summary>
		protected virtual void SaveConfigurationToXmlFile() {
			try {
				// Throws a NullReferenceException, wrapped below, if nothing was loaded or created
				// first.
				_configurationsXmlDoc.Save(_configurationsXmlFileFullName);
				Logger.Info("Saved configuration to plug-in configuration file '" + _configurationsXmlFileFullName + "'");
			} catch (Exception ex) {
				throw new System.Exception(StringHelpers.GetExceptionMessage(ex));
			}
		}

		/// <summary>
		/// Loads the contents of the configuration file safe. Shows failure messagebox if necessary.  
		/// </summary>
		/// <returns>Boolean value</returns>
		public virtual bool LoadConfigurationUISafe() {
			bool returnValue = false;

			try {
				LoadConfigurationFromXmlFile();
				returnValue = true;
			} catch (Exception ex) {
				string msg = "Error loading plug-in configuration.\nReason: " + StringHelpers.GetExceptionMessage(ex);
				Logger.ErrorException("Error loading plug-in configuration.", ex);
				// Shows a Windows Forms message box, so this must run on a thread that can show
				// UI.
				System.Windows.Forms.MessageBox.Show(msg, "Plug-in Configuration", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			return returnValue;
		}

		/// <summary>
		/// Saves the contents of the configuration file safe. Shows failure messagebox if necessary.
		/// </summary>
		/// <returns>Boolean value</returns>
		public virtual bool SaveConfigurationUISafe() {
			bool returnValue = false;

			try {
				SaveConfigurationToXmlFile();
				returnValue = true;
			} catch (Exception ex) {
				string msg = "Error saving plug-in configuration.\nReason: " + StringHelpers.GetExceptionMessage(ex);
				Logger.ErrorException("Error saving plug-in configuration.", ex);
				System.Windows.Forms.MessageBox.Show(msg, "Plug-in Configuration", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			return returnValue;
		}

		/// <summary>
		/// Creates the default configuration for each plug in.
		/// </summary>
		protected virtual void GetDefaultConfiguration() {
			// Without a Configurations root the section is used but not attached to the document,
			// so saving will not store it.
			var root = this._configurationsXmlDoc.Element("Configurations");
			var xelement = GetDefaultConfigurationSection();

			if (root != null) {
				root.Add(xelement);
			}

			this._configurationData = xelement;
		}

		/// <summary>
		/// Creates the xml document
		/// </summary>
		protected virtual void CreateConfigDocument() {

			this._configurationsXmlDoc = new XDocument(
				new XElement("Configurations",
					new XAttribute("Version", _configFileVersionLatest),
					GetDefaultConfigurationSection()));

			this._configurationsXmlDoc.Save(_configurationsXmlFileFullName);
		}

		/// <summary>
		/// Removes record from xml configuration file
		/// </summary>
		protected virtual void DeleteConfiguration() {
			// Loading can add a default section for this schedule, which the removal below then
			// deletes.
			LoadConfigurationFromXmlFile();

			if (_configurationsXmlDoc.Root != null) {
				_configurationsXmlDoc.Root.Elements("Configuration")
					.Where(d => d.Element("ScheduleId").Value == _schedulerID.ToString()).Remove();
			}

			SaveConfigurationToXmlFile();
		}
		#endregion
		#region Private Properties
		private LoggingManager LoggingManager {
			get {
				if (this._loggingManager == null)
					this._loggingManager = new LoggingManager();
				return this._loggingManager;
			}
		}
		/// <summary>
		/// Settings are read once per instance and cached; later changes are not seen.
		/// </summary>
		private LogSettings LogSettings {
			get {
				if (this._logSettings == null)
					this._logSettings = LoggingManager.GetLoggingSettings();
				return this._logSettings;
			}
		}
		protected string StartTimeForIteration { get; set; }
		#endregion
	}
}
