/*
 * Validates a registration string for one product and keeps it as a text file in a per-product
 * shared folder, alongside a small INI line parser. SetProduct must run first: it fills the static
 * product ID, folder name and file name, and the validate, get and delete members throw while the
 * ID is still NotInitialized. Validation decodes via LicenseEncryptionProvider.Parse into a
 * RegistrationInfo, checks product number, registration kind and expiry, and only on success
 * passes the string to PersistRegistrationByUser. The static members other than SetProduct share
 * one lock, and each has an overload that also logs through a DelegateWriteNLog callback. TRACE is
 * defined so Trace.WriteLine calls compile.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using daltebex.CommonX.ProductManager;
using daltebex.RegDecode;

namespace daltebex
{
    /// <summary>
    /// Registration Module for the product line.  
    /// Handles registration validation and storage of the RegString and other settings.  
    /// Does not test for the product being enabled (registered and not expired).  That is the responsibility 
    /// of the individual applications.
    /// </summary>
    public static class RM
    {

        /// <summary>
        /// Guards every file and state access below except in SetProduct; a C# lock is reentrant
        /// per thread, so nested calls such as ValidateRegistration into PersistRegistrationByUser
        /// into DeleteRegistrationByUser take it again without deadlocking.
        /// </summary>
        static readonly object Locker = new object();
        /// <summary>
        /// Product abbreviation set by SetProduct; it becomes the last folder name of the data
        /// location, and while it is still null, Path.Combine there throws ArgumentNullException.
        /// </summary>
        private static string ProgramPathName { get; set; }
        /// <summary>
        /// Starts as NotInitialized; the guards test with &lt;=, so any value at or below that enum
        /// member counts as not set.
        /// </summary>
        private static ProductManager.ProductIDs ProductID { get; set; } = ProductManager.ProductIDs.NotInitialized;
        /// <summary>
        /// Name of the file inside the data location that holds the stored registration string.
        /// </summary>
        private static string RegKeyFileName { get; set; }


        /// <summary>
        /// Must run before the registration members; looks the product up in ProductManager and
        /// copies its abbreviation, ID and file name, and calling it again points every later call
        /// at the new product.
        /// </summary>
        public static void SetProduct(ProductManager.ProductIDs pmID)
        {
            ProgramPathName = ProductManager.GetProduct(pmID).Abbr;
            ProductID = pmID;
            RegKeyFileName = ProductManager.GetProduct(pmID).RMFileName;
        }


        /// <summary>
        /// Returns true only when the decode reports success, the base product number equals the
        /// current ProductID as text, one of four accepted kinds holds, and the expiry date parses
        /// and is not before today; a true result also stores the string. On a normal return ri
        /// holds the decoded record even when the result is false, and an unparsable expiry throws
        /// InvalidDataException instead of returning false.
        /// </summary>
        public static bool ValidateRegistration(string regString, out RegistrationInfo ri)
        {
            lock (Locker)
            {
                var result = false;
                ri = new RegistrationInfo();

                if (ProductID <= ProductManager.ProductIDs.NotInitialized)
                    throw new Exception("SetProduct is not initialized");

                // Each call builds a new pr<guid>.ini path under the temp folder, so every call
                // gets its own name; the path is handed to Parse together with the string, and
                // string.Format here only receives already interpolated text.
                var randomIniFileName = string.Format($@"pr{Guid.NewGuid()}.ini");
                var iniPathname = Path.Combine(Path.GetTempPath(), randomIniFileName);
                ri = LicenseEncryptionProvider.Parse(regString, iniPathname);
                // Succeeded must be exactly uppercase Y, while the kind flags below are lowercased
                // first; those ToLower calls throw NullReferenceException on a null field, and the
                // || chain stops at the first match, so later fields are read only when earlier
                // ones fail. Example: a ProductID with value 12 needs BaseProductNo "12", and
                // "012" does not match.
                if (ri.Succeeded == "Y")
                {
                    //
                    // is it a license for this product?
                    //
                    if (ri.BaseProductNo == ((int) ProductID).ToString())
                    {
                        //
                        // there was a bug that had the IsVanillaRegistration flag set wrong for Document Fabric.
                        // U7 has been sending all registration through this 11/17/21
                        // but does allow /13247 codes through so not all has been fixed. 6/30/22
                        // final condition checks for the promo code which bypasses the vanilla restriction - done 8/20/23
                        //
                        if (ri.IsVanillaRegistration.ToLower() == "y" || ri.Registration.Contains("/13247") || ri.IsTrialRegistration.ToLower() == "y" || ri.CustomerID.ToLower() == "promo")
                        {
                            // Kind accepted; the expiry check below can still clear the result.
                            result = true;

                            //
                            // check date
                            //
                            DateTime expDate;
                            // Parsing follows the current culture's date formats; a missing or
                            // unreadable date is treated as bad data and thrown, not as expired.
                            if (DateTime.TryParse(ri.ExpirationDate, out expDate))
                            {
                                // Strict comparison against today at midnight: an expiry of today
                                // passes, yesterday's fails.
                                if (expDate < DateTime.Today)
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                throw new InvalidDataException(ri.ExpirationDate + " could not be parsed as a valid date");
                            }
                        }
                    }
                }


                // Only an accepted, unexpired registration is written to disk, replacing any
                // different stored string.
                if (result)
                {
                    PersistRegistrationByUser(ri.Registration);
                }
                return result;
            }
        }

		/// <summary>
		/// Same rules as the plain overload, plus logging: a debug entry before taking the lock, an
		/// error before the init exception, and a warning when the string fails before reaching the
		/// date check. Persisting also goes through the logging overloads.
		/// </summary>
		public static bool ValidateRegistration(string regString, DelegateWriteNLog delegateWriteNLog, out RegistrationInfo ri)
		{
			delegateWriteNLog("[ValidateRegistration] Started", NLog.LogLevel.Debug);
			lock (Locker)
			{
				var result = false;
				// Set once product and kind are accepted, before the date check, so an expired
				// registration returns false without the could-not-be-parsed warning.
				var conditionsMet = false;
				ri = new RegistrationInfo();

				if (ProductID <= ProductManager.ProductIDs.NotInitialized)
				{
					delegateWriteNLog("SetProduct is not initialized", NLog.LogLevel.Error);
					throw new Exception("SetProduct is not initialized");
				}

				var randomIniFileName = string.Format($@"pr{Guid.NewGuid()}.ini");
				var iniPathname = Path.Combine(Path.GetTempPath(), randomIniFileName);
				ri = LicenseEncryptionProvider.Parse(regString, iniPathname);
				if (ri.Succeeded == "Y")
				{
					//
					// is it a license for this product?
					//
					if (ri.BaseProductNo == ((int) ProductID).ToString())
					{
						//
						// there was a bug that had the IsVanillaRegistration flag set wrong for Document Fabric.
						// U7 has been sending all registration through this 11/17/21
						// but does allow /13247 codes through so not all has been fixed. 6/30/22
						// final condition checks for the promo code which bypasses the vanilla restriction - done 8/20/23
						//
						if (ri.IsVanillaRegistration.ToLower() == "y" || ri.Registration.Contains("/13247") || ri.IsTrialRegistration.ToLower() == "y" || ri.CustomerID.ToLower() == "promo")
						{
							result = true;
							conditionsMet = true;

							//
							// check date
							//
							DateTime expDate;
							if (DateTime.TryParse(ri.ExpirationDate, out expDate))
							{
								if (expDate < DateTime.Today)
								{
									result = false;
								}
							}
							else
							{
								delegateWriteNLog($"{ri.ExpirationDate} could not be parsed as a valid date", NLog.LogLevel.Warn);
								throw new InvalidDataException($"{ri.ExpirationDate} could not be parsed as a valid date");
							}
						}
					}
				}

				// Logs when decoding failed, the product number differed or no accepted kind
				// matched; the message reads ri.Registration from the decoded record rather than
				// regString.
				if (!conditionsMet)
					delegateWriteNLog($"{ri.Registration} could not be parsed", NLog.LogLevel.Warn);
				if (result)
				{
					PersistRegistrationByUser(ri.Registration, delegateWriteNLog);
				}
				return result;
			}
		}

		/// <summary>
		/// Parses an INI file into a flat list: one record per section header (Section only) and
		/// one per line containing '=', while other lines such as blanks and comments are skipped.
		/// A missing file throws. Example: lines "[Main]", "A=1", "B=x=y" give {[MAIN]}, {[MAIN],
		/// A, 1}, {[MAIN], B, x}. Keys and values are not trimmed.
		/// </summary>
		public static List<INIFile> ReadINIFile(string iniFile)
        {
            lock (Locker)
            {
                var fi = new FileInfo(iniFile);
                var result = new List<INIFile>();

                if (fi.Exists)
                {
                    using (var reader = new StreamReader(fi.FullName))
                    {
                        // Key lines before any header are filed under the section "[]".
                        var lastSection = "[]";

                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            var rec = new INIFile();

                            // The raw line is compared to the uppercased last header, so an exact
                            // repeat of "[MAIN]" adds no second header record while "[Main]" twice
                            // adds two; a bracketed line containing '=' is still read as a header.
                            if (line.StartsWith("[") && line.EndsWith("]") && line != lastSection)
                            {
                                lastSection = line.ToUpper();
                                rec.Section = lastSection;
                                result.Add(rec);
                            }
                            else if (line.Contains("="))
                            {
                                rec.Section = lastSection;
                                // Split cuts at every '=' and only the first two pieces are kept,
                                // so text after a second '=' is dropped.
                                var parts = line.Split('=');
                                if (parts.Length > 1)
                                {
                                    rec.Keyword = parts[0];
                                    rec.Value = parts[1];
                                }
                                else
                                {
                                    rec.Keyword = parts[0];
                                }
                                result.Add(rec);
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception("INI file is missing.");
                }

                return result;
            }
        }

		/// <summary>
		/// Same parsing as the plain overload; also logs a debug entry on entry and a warning
		/// before the missing-file exception.
		/// </summary>
		public static List<INIFile> ReadINIFile(string iniFile, DelegateWriteNLog delegateWriteNLog)
		{
			delegateWriteNLog("[ReadINIFile] Started", NLog.LogLevel.Debug);
			lock (Locker)
			{
				var fi = new FileInfo(iniFile);
				var result = new List<INIFile>();

				if (fi.Exists)
				{
					using (var reader = new StreamReader(fi.FullName))
					{
						var lastSection = "[]";

						string line;
						while ((line = reader.ReadLine()) != null)
						{
							var rec = new INIFile();

							if (line.StartsWith("[") && line.EndsWith("]") && line != lastSection)
							{
								lastSection = line.ToUpper();
								rec.Section = lastSection;
								result.Add(rec);
							}
							else if (line.Contains("="))
							{
								rec.Section = lastSection;
								var parts = line.Split('=');
								if (parts.Length > 1)
								{
									rec.Keyword = parts[0];
									rec.Value = parts[1];
								}
								else
								{
									rec.Keyword = parts[0];
								}
								result.Add(rec);
							}
						}
					}
				}
				else
				{
					delegateWriteNLog("INI file is missing.", NLog.LogLevel.Warn);
					throw new Exception("INI file is missing.");
				}

				return result;
			}
		}
		/// <summary>
		/// Deletes the stored registration file if present, and a missing file is not an error.
		/// Resolving the folder creates it as a side effect, so this can leave empty directories
		/// behind.
		/// </summary>
		public static void DeleteRegistrationByUser()
        {
            lock (Locker)
            {
                if (ProductID <= ProductManager.ProductIDs.NotInitialized)
                    throw new Exception("SetProduct is not initialized");

                var pathName = string.Empty;

                pathName = Path.Combine(GetOrCreateApplicationDataLocation(), RegKeyFileName);

                if (File.Exists(pathName))
                    File.Delete(pathName);
            }
        }

		/// <summary>
		/// Logging variant of the delete with the same outcome, plus a warning before the init
		/// exception.
		/// </summary>
		public static void DeleteRegistrationByUser(DelegateWriteNLog delegateWriteNLog)
		{
			delegateWriteNLog("[DeleteRegistrationByUser] Started", NLog.LogLevel.Debug);
			lock (Locker)
			{
				if (ProductID <= ProductManager.ProductIDs.NotInitialized)
				{
					delegateWriteNLog("SetProduct is not initialized", NLog.LogLevel.Warn);
					throw new Exception("SetProduct is not initialized");
				}

				var pathName = Path.Combine(GetOrCreateApplicationDataLocation(delegateWriteNLog), RegKeyFileName);

				if (File.Exists(pathName))
					File.Delete(pathName);
			}
		}

		/// <summary>
		/// Returns the stored registration text as is, or an empty string when the file is absent,
		/// so callers cannot tell a missing file from an empty one. No trimming is done, so a
		/// trailing newline in the file stays part of the result.
		/// </summary>
		public static string GetRegistrationByUser()
        {
            lock (Locker)
            {
                var rs = string.Empty;
                var path = string.Empty;

                if (ProductID <= ProductManager.ProductIDs.NotInitialized)
                    throw new Exception("SetProduct is not initialized");

                path = Path.Combine(GetOrCreateApplicationDataLocation(), RegKeyFileName);

                if (File.Exists(path))
                {
                    // OpenOrCreate with read access only opens here, because existence was checked
                    // just above.
                    using (var reader = new StreamReader(new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read)))
                    {
                        rs = reader.ReadToEnd();
                    }
                }
                else
                {
                    // Compiled in because TRACE is defined at the top of the file.
                    Trace.WriteLine($"(WB) {path} NOT FOUND");
                }
                return rs;
            }
        }

		/// <summary>
		/// Logging variant of the read; the not-found case goes to the callback at debug level
		/// instead of Trace.
		/// </summary>
		public static string GetRegistrationByUser(DelegateWriteNLog delegateWriteNLog)
		{
			delegateWriteNLog("[GetRegistrationByUser] Started", NLog.LogLevel.Debug);
			lock (Locker)
			{
				var rs = string.Empty;

				if (ProductID <= ProductManager.ProductIDs.NotInitialized)
				{
					delegateWriteNLog("SetProduct is not initialized", NLog.LogLevel.Warn);

					throw new Exception("SetProduct is not initialized");
				}

				var path = Path.Combine(GetOrCreateApplicationDataLocation(delegateWriteNLog), RegKeyFileName);

				if (File.Exists(path))
				{
					using (var reader = new StreamReader(new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read)))
					{
						rs = reader.ReadToEnd();
					}
				}
				else
				{
					delegateWriteNLog($"{path} NOT FOUND", NLog.LogLevel.Debug);
				}
				return rs;
			}
		}

		/// <summary>
		/// DocFab, PubFab and ConvFab keep their code under Public Documents; all other products
		/// use the common application data folder. Each ends in "DalteBex" and then the product
		/// abbreviation.
		/// </summary>
		public static string GetOrCreateApplicationDataLocation()
        {
            lock (Locker)
            {
                string appData;

                if (ProductID == ProductManager.ProductIDs.DocFab || ProductID == ProductManager.ProductIDs.PubFab ||
                    ProductID == ProductManager.ProductIDs.ConvFab)
                    appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                else
                    appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                // Stops before Path.Combine, which would otherwise throw ArgumentNullException on
                // a null base.
                if (appData == null)
                    throw new InvalidOperationException("The CommonApplicationData folder was not located");

                // Each level is created only if absent, and the final Exists check turns a
                // creation that left no folder into InvalidOperationException. Example:
                // abbreviation ABC yields <base>\<fixed top folder>\ABC.
                var wbPath = Path.Combine(appData, "DalteBex");
                var regPath = Path.Combine(wbPath, ProgramPathName);
                if (!Directory.Exists(wbPath)) Directory.CreateDirectory(wbPath);
                if (!Directory.Exists(regPath)) Directory.CreateDirectory(regPath);
                if (!Directory.Exists(regPath))
                    throw new InvalidOperationException($"{regPath} was not found");
                return regPath;
            }
        }

		/// <summary>
		/// Logging variant that builds the whole base, fixed top folder and abbreviation path in
		/// one Combine and relies on CreateDirectory making any missing parents. Here
		/// CommonDocuments is chosen only for the two IDs tested below, and every other ID uses
		/// CommonApplicationData.
		/// </summary>
		public static string GetOrCreateApplicationDataLocation(DelegateWriteNLog delegateWriteNLog)
		{
			delegateWriteNLog("[GetOrCreateApplicationDataLocation] Started", NLog.LogLevel.Debug);
			lock (Locker)
			{
				string appData;

				if (ProductID == ProductManager.ProductIDs.DocFab || ProductID == ProductManager.ProductIDs.PubFab)
					appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "DalteBex",
						ProgramPathName);
				else
					appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DalteBex",
						ProgramPathName);

				// Creates the folder only when it is missing; a second Exists check reports a
				// creation that produced no folder.
				if (!Directory.Exists(appData))
				{
					Directory.CreateDirectory(appData);
					if (!Directory.Exists(appData))
					{
						delegateWriteNLog($"{appData} was not found", NLog.LogLevel.Warn);
						throw new InvalidOperationException($"{appData} was not found");
					}
				}
				return appData;
			}
		}

		/// <summary>
		/// Internal helper to persist the regstring to the user's profile dir
		/// </summary>
		/// <param name="regString"></param>
		/// <returns></returns>
		private static bool PersistRegistrationByUser(string regString)
        {
            // Reentered from ValidateRegistration while that call already holds the lock.
            lock (Locker)
            {
                var result = false;
                var line = string.Empty;
                var path = string.Empty;

                path = Path.Combine(GetOrCreateApplicationDataLocation(), RegKeyFileName);

                // Three outcomes: with no file or an empty file, regString is written; an
                // identical file is left as is; a different file is deleted and rewritten. Every
                // path that does not throw returns true.
                if (File.Exists(path))
                {
                    //Check for file to be set to Read-Only.
                    FileInfo fileInfo = new FileInfo(path);

                    // Clears the read-only attribute first so the FileMode.Create write below can
                    // open the file; it stays cleared afterwards, even when the content is left
                    // unchanged.
                    if (fileInfo.IsReadOnly)
                    {
                        fileInfo.IsReadOnly = false;
                    }



                    using (var reader = new StreamReader(
                    new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read)))
                    {
                        line = reader.ReadToEnd();
                    }

                    if (line.Length > 0)
                    {
                        // Exact ordinal comparison, so content differing only by case or a
                        // trailing newline counts as different and is rewritten.
                        if (line == regString)
                        {
                            result = true;
                        }
                        else
                        {
                            // Takes the lock again and recomputes the same path to delete the
                            // file; the write below then recreates it.
                            DeleteRegistrationByUser();

                            using (var writer =
                                new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write)))
                            {
                                writer.Write(regString);
                            }

                            result = true;
                        }
                    }
                    else
                    {
                        using (var writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write)))
                        {
                            writer.Write(regString);
                        }

                        result = true;
                    }
                }
                else
                {
                    using (var writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write)))
                    {
                        writer.Write(regString);
                    }

                    result = true;
                }
                return result;
            }
        }

		/// <summary>
		/// Logging variant with the same three outcomes, returning early when the stored text
		/// already equals regString; it logs each branch at debug level and returns true whenever
		/// no exception occurs.
		/// </summary>
		private static bool PersistRegistrationByUser(string regString, DelegateWriteNLog delegateWriteNLog)
		{
			delegateWriteNLog("[PersistRegistrationByUser] Started", NLog.LogLevel.Debug);
			lock (Locker)
			{
				var line = string.Empty;
				var path = Path.Combine(GetOrCreateApplicationDataLocation(delegateWriteNLog), RegKeyFileName);

				if (!File.Exists(path))
				{
					delegateWriteNLog($"Creating file: {path}", NLog.LogLevel.Debug);

					using (var writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write)))
					{
						delegateWriteNLog($"Write to {path} file from [regString]", NLog.LogLevel.Debug);

						writer.Write(regString);
					}
				}
				else
				{
					//Check for file to be set to Read-Only.
					FileInfo fileInfo = new FileInfo(path);

					// Same read-only clearing as the plain overload, so the rewrite can open the
					// file.
					if (fileInfo.IsReadOnly)
					{
						delegateWriteNLog($"Remove read-only flag", NLog.LogLevel.Debug);
						fileInfo.IsReadOnly = false;
					}

					using (var reader = new StreamReader(
						new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read)))
					{
						delegateWriteNLog($"Read from {path} file to [line]", NLog.LogLevel.Debug);
						line = reader.ReadToEnd();
					}

					if (line.Length > 0)
					{
						delegateWriteNLog($"[line.Length] > 0", NLog.LogLevel.Debug);

						if (line == regString)
						{
							return true;
						}

						DeleteRegistrationByUser(delegateWriteNLog);

						using (var writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write)))
						{
							delegateWriteNLog($"Update {path} file with new [regString]", NLog.LogLevel.Debug);

							writer.Write(regString);
						}
					}
					else
					{
						delegateWriteNLog($"[line.Length] = 0", NLog.LogLevel.Debug);

						using (var writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write)))
						{
							delegateWriteNLog($"Write to {path} file from new [regString]", NLog.LogLevel.Debug);

							writer.Write(regString);
						}
					}

				}
				return true;
			}
		}

		/// <summary>
		/// Decoded registration record: string fields plus an int DaysRemaining. Every setter
		/// raises PropertyChanged with its own name, and the IDataErrorInfo indexer checks one
		/// named property at a time against the rules in GetValidationError.
		/// </summary>
		[Serializable()]
		public class RegistrationInfo : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
		{
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// With no name given, takes the calling method's name from the stack and strips
			/// "set_", so a call from the ZIP5 setter reports "ZIP5"; every setter here passes its
			/// name explicitly.
			/// </summary>
			protected virtual void OnPropertyChanged(string propertyName = null)
			{
				if (propertyName == null)
					propertyName = new StackTrace().GetFrame(1).GetMethod().Name.Replace("set_", "");
				// Copies the delegate first so an unsubscribe between the null check and the call
				// cannot leave a null handler.
				var handler = PropertyChanged;
				if (handler != null)
					handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			private string _IniPath;
			public string IniPath
			{
				get { return _IniPath; }
				set
				{
					_IniPath = value;
					OnPropertyChanged("IniPath");
				}
			}

			private string _Registration;
			public string Registration
			{
				get { return _Registration; }
				set
				{
					_Registration = value;
					OnPropertyChanged("Registration");
				}
			}

			/// <summary>
			/// ValidateRegistration and the Succeeded rule both treat only exactly "Y" as success.
			/// </summary>
			private string _Succeeded;
			public string Succeeded
			{
				get { return _Succeeded; }
				set
				{
					_Succeeded = value;
					OnPropertyChanged("Succeeded");
				}
			}

			private string _ErrNo;
			public string ErrNo
			{
				get { return _ErrNo; }
				set
				{
					_ErrNo = value;
					OnPropertyChanged("ErrNo");
				}
			}

			private string _ErrMsg;
			public string ErrMsg
			{
				get { return _ErrMsg; }
				set
				{
					_ErrMsg = value;
					OnPropertyChanged("ErrMsg");
				}
			}

			/// <summary>
			/// ValidateRegistration compares this with "y" case-insensitively, and reads
			/// IsTrialRegistration the same way.
			/// </summary>
			private string _IsVanillaRegistration;
			public string IsVanillaRegistration
			{
				get { return _IsVanillaRegistration; }
				set
				{
					_IsVanillaRegistration = value;
					OnPropertyChanged("IsVanillaRegistration");
				}
			}

			private string _RegType;
			public string RegType
			{
				get { return _RegType; }
				set
				{
					_RegType = value;
					OnPropertyChanged("RegType");
				}
			}

			/// <summary>
			/// ValidateRegistration accepts "promo" in any case; the validation rule uppercases
			/// this field in place.
			/// </summary>
			private string _CustomerID;
			public string CustomerID
			{
				get { return _CustomerID; }
				set
				{
					_CustomerID = value;
					OnPropertyChanged("CustomerID");
				}
			}

			private string _ZIP5;
			public string ZIP5
			{
				get { return _ZIP5; }
				set
				{
					_ZIP5 = value;
					OnPropertyChanged("ZIP5");
				}
			}

			private string _BaseProductNo;
			public string BaseProductNo
			{
				get { return _BaseProductNo; }
				set
				{
					_BaseProductNo = value;
					OnPropertyChanged("BaseProductNo");
				}
			}

			private string _SubProductNo;
			public string SubProductNo
			{
				get { return _SubProductNo; }
				set
				{
					_SubProductNo = value;
					OnPropertyChanged("SubProductNo");
				}
			}

			private string _DateIssued;
			public string DateIssued
			{
				get { return _DateIssued; }
				set
				{
					_DateIssued = value;
					OnPropertyChanged("DateIssued");
				}
			}

			/// <summary>
			/// Read with DateTime.TryParse by both ValidateRegistration and the ExpirationDate
			/// rule.
			/// </summary>
			private string _ExpirationDate;
			public string ExpirationDate
			{
				get { return _ExpirationDate; }
				set
				{
					_ExpirationDate = value;
					OnPropertyChanged("ExpirationDate");
				}
			}

			private string _RenewalDate;
			public string RenewalDate
			{
				get { return _RenewalDate; }
				set
				{
					_RenewalDate = value;
					OnPropertyChanged("RenewalDate");
				}
			}

			private string _YearCount;
			public string YearCount
			{
				get { return _YearCount; }
				set
				{
					_YearCount = value;
					OnPropertyChanged("YearCount");
				}
			}

			private string _Duration;
			public string Duration
			{
				get { return _Duration; }
				set
				{
					_Duration = value;
					OnPropertyChanged("Duration");
				}
			}

			private string _GeneralOptions;
			public string GeneralOptions
			{
				get { return _GeneralOptions; }
				set
				{
					_GeneralOptions = value;
					OnPropertyChanged("GeneralOptions");
				}
			}

			private string _ProductOptions;
			public string ProductOptions
			{
				get { return _ProductOptions; }
				set
				{
					_ProductOptions = value;
					OnPropertyChanged("ProductOptions");
				}
			}

			private string _IsTrialRegistration;
			public string IsTrialRegistration
			{
				get { return _IsTrialRegistration; }
				set
				{
					_IsTrialRegistration = value;
					OnPropertyChanged("IsTrialRegistration");
				}
			}

			private string _SqlPlatformCode;
			public string SqlPlatformCode
			{
				get { return _SqlPlatformCode; }
				set
				{
					_SqlPlatformCode = value;
					OnPropertyChanged("SqlPlatformCode");
				}
			}

			private string _MaxAllowedUsers;
			public string MaxAllowedUsers
			{
				get { return _MaxAllowedUsers; }
				set
				{
					_MaxAllowedUsers = value;
					OnPropertyChanged("MaxAllowedUsers");
				}
			}

			/// <summary>
			/// The only non-string field; GetValidationError has no rule for it.
			/// </summary>
			private int _DaysRemaining;
			public int DaysRemaining
			{
				get { return _DaysRemaining; }
				set
				{
					_DaysRemaining = value;
					OnPropertyChanged("DaysRemaining");
				}
			}


			private static readonly List<string> validatedProperties = new List<string>()
			{
				"IniPath", "Registration",  "Succeeded", "ErrNo", "ErrMsg",
				"IsVanillaRegistration", "RegType", "CustomerID", "ZIP5", "BaseProductNo",
				"SubProductNo", "DateIssued", "ExpirationDate", "RenewalDate", "YearCount", "Duration",
				"GeneralOptions", "ProductOptions", "IsTrialRegistration", "SqlPlatformCode", "MaxAllowedUsers"
			};
			/// <summary>
			/// Holds the message from the most recent indexer lookup, so Error reports the last
			/// property checked, not the whole record.
			/// </summary>
			private string _Error;
			public string Error
			{
				get { return _Error; }
			}

			public string this[string columnName]
			{
				get
				{
					return GetValidationError(columnName);
				}
			}

#pragma warning disable CS0642, CS0168
			/// <summary>
			/// Clears _Error, then applies the rule for the named property. Names without a rule,
			/// such as IniPath, the two flags and DaysRemaining, and unknown names give an empty
			/// string. Numeric rules need an integer of at least 1 unless noted.
			/// </summary>
			private string GetValidationError(string columnName)
			{
				_Error = string.Empty;
				switch (columnName)
				{
					case "Registration":
						if (string.IsNullOrEmpty(Registration))
						{
							_Error = "Need generate Registration string";
						}
						break;
					case "Succeeded":
						if (Succeeded != "Y")
						{
							_Error = "Registration data incorrect";
						}
						break;
					case "ErrNo":
					// ErrNo and ErrMsg share one rule: a non-empty value in either makes both
					// report the error.
					case "ErrMsg":
						if (!string.IsNullOrEmpty(ErrNo) || !string.IsNullOrEmpty(ErrMsg))
						{
							_Error = "Registration data incorrect";
						}
						break;
					case "RegType":
						// test and testDate are declared in their first case and reused by later
						// cases, since all switch sections share one scope.
						var test = 0;
						if (string.IsNullOrEmpty(RegType) || !int.TryParse(RegType, out test) || test < 1)
						{
							_Error = "RegType isn't sected or incorrect";
						}
						break;
					case "CustomerID":
						// Uppercases the ID in place before checking, so "promo" becomes "PROMO"
						// and passes, "abc123" becomes "ABC123" and passes on length 6, and "ab12"
						// fails.
						if (CustomerID != null)
						{
							var value = CustomerID.ToUpper();
							if (CustomerID != value)
							{
								CustomerID = value;
								OnPropertyChanged("CustomerID");
							}
						}
						if (string.IsNullOrEmpty(CustomerID) || (CustomerID.Length != 6 && CustomerID != "PROMO"))
						{
							_Error = "CustomerID should have length 6 or be 'PROMO'";
						}
						break;
					case "ZIP5":
						// Only the length is checked, so any five characters pass.
						if (string.IsNullOrEmpty(ZIP5) || ZIP5.Length != 5)
						{
							_Error = "ZIP5 should have 5 digits";
						}
						break;
					case "BaseProductNo":
						if (string.IsNullOrEmpty(BaseProductNo) || !int.TryParse(BaseProductNo, out test) || test < 1)
						{
							_Error = "Base product isn't selected or incorrect";
						}
						break;
					case "SubProductNo":
						if (string.IsNullOrEmpty(SubProductNo) || !int.TryParse(SubProductNo, out test) || test < 1)
						{
							_Error = "Sub product isn't selected or incorrect";
						}
						break;
					case "DateIssued":
						var testDate = DateTime.Now;
						if (string.IsNullOrEmpty(DateIssued) || !DateTime.TryParse(DateIssued, out testDate))
						{
							_Error = "Incorrect Date Issued";
						}
						break;
					case "ExpirationDate":
						testDate = DateTime.Now;
						if (string.IsNullOrEmpty(ExpirationDate) || !DateTime.TryParse(ExpirationDate, out testDate))
						{
							_Error = "Incorrect Expiration Date";
						}
						break;
					case "RenewalDate":
						testDate = DateTime.Now;
						if (string.IsNullOrEmpty(RenewalDate) || !DateTime.TryParse(RenewalDate, out testDate))
						{
							_Error = "Incorrect Renewal Date";
						}
						break;
					case "YearCount":
						if (string.IsNullOrEmpty(YearCount) || !int.TryParse(YearCount, out test) || test < 1)
						{
							_Error = "Incorrect Year Count";
						}
						break;
					case "Duration":
						if (string.IsNullOrEmpty(Duration) || !int.TryParse(Duration, out test) || test < 1)
						{
							_Error = "Incorrect Duration";
						}
						break;
					case "GeneralOptions":
						// Options must parse as an unsigned 32-bit integer, so "0" passes and "-1"
						// fails.
						var testUint = 0U;
						if (string.IsNullOrEmpty(GeneralOptions) || !uint.TryParse(GeneralOptions, out testUint))
						{
							_Error = "Incorrect General Options";
						}
						break;
					case "ProductOptions":
						testUint = 0U;
						if (string.IsNullOrEmpty(ProductOptions) || !uint.TryParse(ProductOptions, out testUint))
						{
							_Error = "Incorrect Product Options";
						}
						break;
					case "SqlPlatformCode":
						// Unlike the other numeric rules, zero is allowed here.
						if (string.IsNullOrEmpty(SqlPlatformCode) || !int.TryParse(SqlPlatformCode, out test) || test < 0)
						{
							_Error = "Incorrect SqlPlatformCode";
						}
						break;
					case "MaxAllowedUsers":
						if (string.IsNullOrEmpty(MaxAllowedUsers) || !int.TryParse(MaxAllowedUsers, out test) || test < 1)
						{
							_Error = "Max Allowed Users should be great than zero";
						}
						break;
					default:
						break;
    }

				// The message is also kept in _Error, which the Error property then returns.
				return _Error;
			}
#pragma warning restore CS0642, CS0168
		}

        /// <summary>
        /// One parsed line from ReadINIFile: header records carry only Section, while key records
        /// carry Section, Keyword and Value, where "A=" gives an empty Value.
        /// </summary>
        public class INIFile
        {
            public string Section { get; set; }

            public string Keyword { get; set; }

            public string Value { get; set; }
        }
    }
}
