/*
 * Static helpers for sync scheduling, byte array comparison, reflection attribute lookup, registry
 * key opening, installed-service detection and exception logging. The schedule helpers turn an
 * EISSyncSchedule into an interval, then compare it with the gap between two times or add it to
 * the last sync time. Logging goes through Logger and is gated by an IOperationLogging object's
 * EnableLogging. The overloads that take no caller pass a new Tools, whose explicit property reads
 * the static field, so that one field switches them all.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using Microsoft.Win32;

using daltebex.CommonX;
using daltebex.CommonX.ExceptionHandler;
using daltebex.EnterpriseInformationService.Registration;
using EISException = daltebex.EnterpriseInformationService.Exceptions.EISExceptionBase;

namespace daltebex.EnterpriseInformationService
{
	public sealed class Tools:IOperationLogging
	{
		/// <summary>
		/// Shared by every Tools instance, because the explicit IOperationLogging.EnableLogging
		/// reads and writes this field; turning it off silences every LogMessage overload that
		/// passes new Tools().
		/// </summary>
		public static bool EnableLogging = true;
		/// <summary>
		/// Used as the showDetails value by the overloads that do not take one; when true, each
		/// exception level adds its top frame's method, type and assembly, and the outer stack
		/// trace is appended.
		/// </summary>
		public static bool ShowDetailsInLog = false;
		
#region SYNC Schedule Tools

		/// <summary>
		/// Compares against the current local time; the parameter order differs from the
		/// three-argument overload.
		/// </summary>
		public static bool ObsoleteToSchedule(EISSyncSchedule schedule, DateTime previousSync)
		{
			return ObsoleteToSchedule(previousSync, DateTime.Now, schedule);
		}

		/// <summary>
		/// Returns true when the gap between the two times reaches the schedule interval, and
		/// Duration() makes the gap absolute, so a previousSync that lies after currentStamp is
		/// measured the same way. The day cases use whole Days, so a gap of 23 h 59 min counts as 0
		/// days and is not yet due for Daily. The hour and minute cases use the fractional Total
		/// values, so 10:00 to 14:30 with Every_4_Hours gives 4.5 hours and returns true.
		/// </summary>
		public static bool ObsoleteToSchedule(DateTime previousSync, DateTime currentStamp, EISSyncSchedule schedule)
		{
			bool dataObsolete = false;
			
			switch(schedule)
			{
				case EISSyncSchedule.Synchronize_Never:
					dataObsolete = false;
					break;
				case EISSyncSchedule.Synchronize_Monthly:
					// Monthly is a fixed 30 days here, while the DateTime CheckPoint adds a
					// calendar month.
					dataObsolete = (currentStamp - previousSync).Duration().Days >= 30;
					break;
				case EISSyncSchedule.Synchronize_Weekly:
					dataObsolete = (currentStamp - previousSync).Duration().Days >= 7;
					break;
				case EISSyncSchedule.Synchronize_Daily:
					dataObsolete = (currentStamp - previousSync).Duration().Days >= 1;
					break;
				case EISSyncSchedule.Synchronize_Every_8_Hours:
					dataObsolete = (currentStamp - previousSync).Duration().TotalHours >= 8;
					break;
				case EISSyncSchedule.Synchronize_Every_4_Hours:
					dataObsolete = (currentStamp - previousSync).Duration().TotalHours >= 4;
					break;
				case EISSyncSchedule.Synchronize_Hourly:
					dataObsolete = (currentStamp - previousSync).Duration().TotalHours >= 1;
					break;
				case EISSyncSchedule.Synchronize_Every_30_Min:
					dataObsolete = (currentStamp - previousSync).Duration().TotalMinutes >= 30;
					break;
				case EISSyncSchedule.Synchronize_Every_10_Min:
					dataObsolete = (currentStamp - previousSync).Duration().TotalMinutes >= 10;
					break;
				case EISSyncSchedule.Synchronize_Every_05_Min:
					dataObsolete = (currentStamp - previousSync).Duration().TotalMinutes >= 5;
					break;
				case EISSyncSchedule.Synchronize_Every_02_Min:
					dataObsolete = (currentStamp - previousSync).Duration().TotalMinutes >= 2;
					break;
				case EISSyncSchedule.Synchronize_Every_Minute:
					dataObsolete = (currentStamp - previousSync).Duration().TotalMinutes >= 1;
					break;
				default:
					dataObsolete = (currentStamp - previousSync).Duration().Days >= 1;
					break;
			}
			return dataObsolete;
		}

		/// <summary>
		/// Returns the time the next sync is due by adding the schedule interval to previousSync.
		/// Monthly uses AddMonths(1), which keeps the day of the month or clamps it to the month's
		/// last day, so 31 January becomes the last day of February.
		/// </summary>
		public static DateTime CheckPoint(DateTime previousSync, EISSyncSchedule schedule)
		{
			switch(schedule)
			{
				case EISSyncSchedule.Synchronize_Never:
					// MaxValue is later than any real time, so a Never schedule is never due.
					return DateTime.MaxValue;
				case EISSyncSchedule.Synchronize_Monthly:
					return previousSync.AddMonths(1);
				case EISSyncSchedule.Synchronize_Weekly:
					return previousSync.AddDays(7);
				case EISSyncSchedule.Synchronize_Daily:
					return previousSync.AddDays(1);
				case EISSyncSchedule.Synchronize_Every_8_Hours:
					return previousSync.AddHours(8);
				case EISSyncSchedule.Synchronize_Every_4_Hours:
					return previousSync.AddHours(4);
				case EISSyncSchedule.Synchronize_Hourly:
					return previousSync.AddHours(1);
				case EISSyncSchedule.Synchronize_Every_30_Min:
					return previousSync.AddMinutes(30);
				case EISSyncSchedule.Synchronize_Every_10_Min:
					return previousSync.AddMinutes(10);
				case EISSyncSchedule.Synchronize_Every_05_Min:
					return previousSync.AddMinutes(5);
				case EISSyncSchedule.Synchronize_Every_02_Min:
					return previousSync.AddMinutes(2);
				case EISSyncSchedule.Synchronize_Every_Minute:
					return previousSync.AddMinutes(1);
				default:
					return previousSync.AddDays(1);
			}
		}

		/// <summary>
		/// Returns the schedule interval as a positive TimeSpan. Each case subtracts a later time
		/// from the current time, which gives a negative span, and Duration() at the end flips its
		/// sign, so Every_4_Hours yields 04:00:00 and Monthly yields 30 days.
		/// </summary>
		public static TimeSpan CheckPoint(EISSyncSchedule schedule)
		{
			TimeSpan span = new TimeSpan();

			switch(schedule)
			{
				case EISSyncSchedule.Synchronize_Never:
					return TimeSpan.MaxValue;
				case EISSyncSchedule.Synchronize_Monthly:
					span = span.Add((DateTime.Now - DateTime.Now.AddDays(30)));
					break;
				case EISSyncSchedule.Synchronize_Weekly:
					span = span.Add((DateTime.Now - DateTime.Now.AddDays(7)));
					break;
				case EISSyncSchedule.Synchronize_Daily:
					span = span.Add((DateTime.Now - DateTime.Now.AddDays(1)));
					break;
				case EISSyncSchedule.Synchronize_Every_8_Hours:
					span = span.Add((DateTime.Now - DateTime.Now.AddHours(8)));
					break;
				case EISSyncSchedule.Synchronize_Every_4_Hours:
					span = span.Add((DateTime.Now - DateTime.Now.AddHours(4)));
					break;
				case EISSyncSchedule.Synchronize_Hourly:
					span = span.Add((DateTime.Now - DateTime.Now.AddHours(1)));
					break;
				case EISSyncSchedule.Synchronize_Every_30_Min:
					span = span.Add((DateTime.Now - DateTime.Now.AddMinutes(30)));
					break;
				case EISSyncSchedule.Synchronize_Every_10_Min:
					span = span.Add((DateTime.Now - DateTime.Now.AddMinutes(10)));
					break;
				case EISSyncSchedule.Synchronize_Every_05_Min:
					span = span.Add((DateTime.Now - DateTime.Now.AddMinutes(5)));
					break;
				case EISSyncSchedule.Synchronize_Every_02_Min:
					span = span.Add((DateTime.Now - DateTime.Now.AddMinutes(2)));
					break;
				case EISSyncSchedule.Synchronize_Every_Minute:
					span = span.Add((DateTime.Now - DateTime.Now.AddMinutes(1)));
					break;
				default:
					span = span.Add((DateTime.Now - DateTime.Now.AddDays(1)));
					break;
			}
			return span.Duration();
		}

#endregion

#region HASHING and Comparators Tools

		/// <summary>
		/// Either array null gives false, even when both are null, and different lengths give
		/// false; two empty arrays give true because the loop never runs. For example, {1,2,3} and
		/// {1,2,4} differ at index 2, so the result is false.
		/// </summary>
		public static bool Equals(byte[] arrayA, byte[] arrayB)
		{
			bool AreEqual = false;
			
			if( !(arrayA == null 
			      || arrayB == null 
			      || arrayA.Length != arrayB.Length) )
			{
				// Assume the arrays are equal and let the first mismatching byte disprove it;
				// break stops at that byte.
				AreEqual = true;
				for (int i = 0; i < arrayA.Length; i++ )
				{
					if(arrayA[i] != arrayB[i])
					{
						AreEqual = false;
						break;
					}
				}
			}
			return AreEqual;
		}

#endregion

#region Attribute Tools
		
		/// <summary>
		/// Returns the custom attribute from an assembly.
		/// </summary>
		/// <param name="assm">The complete assembly object.</param>
		/// <returns>The custom attribute object or null.</returns>
		public static TAttr GetCustomAttribute<TAttr>(Assembly assm) where TAttr : Attribute
		{
			// TAttr is an Attribute class, so the default is null, and null is returned when the
			// assembly carries no such attribute; if there are several matches, the first one is
			// taken.
			TAttr customAttribute = default(TAttr);
			
			object [] assemblyAttributes = assm.GetCustomAttributes(typeof(TAttr), false);
			
			if(assemblyAttributes.Length > 0)
			{
				customAttribute = assemblyAttributes[0] as TAttr;
			}
			return customAttribute;
		}
		
		/// <summary>
		/// Returns the custom attribute from a <i>Type</i> object.
		/// </summary>
		/// <param name="type">The type object to examine.</param>
		public static TAttr GetCustomAttribute<TAttr>(Type type) where TAttr : Attribute
		{
			// Unlike the assembly overload, this returns null unless exactly one matching
			// attribute is declared directly on the type; the false argument leaves out inherited
			// attributes.
			TAttr customAttribute = default(TAttr);
			
			TAttr [] assemblyAttributes = (TAttr[])type.GetCustomAttributes(typeof(TAttr), false);
			
			if(assemblyAttributes.Length == 1)
			{
				customAttribute = assemblyAttributes[0];
			}
			return customAttribute;
		}
		
		/// <summary>
		/// Returns the custom attribute from an entry assembly.
		/// </summary>
		public static TAttr GetAssemblyAttribute<TAttr>() where TAttr : Registration.BaseAssemblyAttribute
		{
			// Reads the attribute from the process's entry assembly; the constraint limits TAttr
			// to BaseAssemblyAttribute types.
			return GetCustomAttribute<TAttr>(Assembly.GetEntryAssembly());
		}

		/// <summary>
		/// Checks whether pSubKey is a direct child of pRegistryKey; both arguments are checked
		/// before any registry access.
		/// </summary>
		public static bool RegistrySubKeyExists(RegistryKey pRegistryKey, string pSubKey)
		{
			Guard.ArgumentNotNull(pRegistryKey, "pRegistryKey - Registry key to be examined" );
			Guard.ArgumentNotNullOrEmptyString(pSubKey, "pSubKey - Registry SubKey that existence is being verified.");

			// Both names are upper-cased before the comparison, so "Software" matches "SOFTWARE";
			// a nested path such as "A\B" never matches a single child name.
			return Array.Exists( pRegistryKey.GetSubKeyNames(), delegate (string Element) { return (Element.ToUpper() == pSubKey.ToUpper()); } );
		}
		#endregion

#region Get Type Attributes

		/// <summary>
		/// Gets the custom attribute.
		/// </summary>
		/// <typeparam name="TAttr">The attribute type.</typeparam>
		/// <param name="value">The object.</param>
		public static TAttr GetCustomAttribute<TAttr>(object value) where TAttr : System.Attribute
		{
			// value must not be null, since GetType() is called on it; the method returns null
			// when the type does not declare TAttr directly.
			TAttr attribute = default(TAttr);
			
			//Check if this is defined in the type
			if(value.GetType().IsDefined(typeof(TAttr), false))
			{
				//if defined get the custom-attribute object array
				object[] customAttributes = value.GetType().GetCustomAttributes(typeof(TAttr), false);

				//get the first element. Returned by reference
				attribute = customAttributes[0] as TAttr;
			}
			return attribute;
		}

#endregion

#region Registry Tools
		/// <summary>
    	/// Retrieves RegistryKey object from the full qualified registry path.
    	/// </summary>
    	/// <param name="rootKey">The registry key whose full path is reopened.</param>
    	/// <returns name="registryObjectKey">RegistryKey object.</returns>
    	public static RegistryKey GetParentKey(RegistryKey rootKey)
    	{
    	    string subKeyValueName = Registry.LocalMachine.Name;
    	    // Reopens rootKey for writing by splitting its Name at the first backslash into hive
    	    // and path, so "HKEY_CURRENT_USER\Software\App" gives the hive HKEY_CURRENT_USER and
    	    // the path "Software\App". A Name without a backslash, such as a bare hive root, makes
    	    // IndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
    	    string hiveName = rootKey.Name.Substring(0, rootKey.Name.IndexOf("\\", 0));
    	    RegistryKey hiveObjectKey;
    	    switch (hiveName)
    	    {
    	        case "HKEY_CLASSES_ROOT":
    	            hiveObjectKey = Registry.ClassesRoot;
    	            break;
    	        case "HKEY_CURRENT_CONFIG":
    	            hiveObjectKey = Registry.CurrentConfig;
    	            break;
    	        case "HKEY_CURRENT_USER":
    	            hiveObjectKey = Registry.CurrentUser;
    	            break;
    	        case "HKEY_USERS":
    	            hiveObjectKey = Registry.Users;
    	            break;
    	        case "HKEY_LOCAL_MACHINE":
    	            hiveObjectKey = Registry.LocalMachine;
    	            break;
    	        case "HKEY_PERFORMANCE_DATA":
    	            hiveObjectKey = Registry.PerformanceData;
    	            break;
    	        case "HKEY_DYN_DATA":
    	            hiveObjectKey = Registry.DynData;
    	            break;
    	        // A hive name that is not recognized falls back to LocalMachine.
    	        default:
    	            hiveObjectKey = Registry.LocalMachine;
    	            break;
    	    }
    	    if (hiveObjectKey != null)
    	    {
    	        int indexLeftSlash = rootKey.Name.IndexOf("\\", 0) + 1;
    	        subKeyValueName = rootKey.Name.Substring(indexLeftSlash,
    	            rootKey.Name.Length - indexLeftSlash);
    	    }
    	    // The key is opened writable, so the caller needs write access; OpenSubKey returns
    	    // null when the path does not exist.
    	    return hiveObjectKey.OpenSubKey(subKeyValueName, true);
    	}

    	/// <summary>
    	/// Retrieves RegistryKey object from the full qualified registry path.
    	/// </summary>
    	/// <param name="rootKey">Full value for the root key.</param>
    	/// <returns name="registryObjectKey">RegistryKey object.</returns>
    	public static RegistryKey GetRegistryKey(string rootKey)
    	{
    	    string subKeyValueName = Registry.LocalMachine.Name;
    	    // Uses the same parsing as GetParentKey, applied to a path string. Hive names are
    	    // matched case-sensitively, so a short form such as "HKCU\Software" falls to the
    	    // LocalMachine default while the part after the first backslash is kept, which opens
    	    // HKEY_LOCAL_MACHINE\Software.
    	    string hiveName = rootKey.Substring(0, rootKey.IndexOf("\\", 0));
    	    RegistryKey hiveObjectKey;
    	    switch (hiveName)
    	    {
    	        case "HKEY_CLASSES_ROOT":
    	            hiveObjectKey = Registry.ClassesRoot;
    	            break;
    	        case "HKEY_CURRENT_CONFIG":
    	            hiveObjectKey = Registry.CurrentConfig;
    	            break;
    	        case "HKEY_CURRENT_USER":
    	            hiveObjectKey = Registry.CurrentUser;
    	            break;
    	        case "HKEY_USERS":
    	            hiveObjectKey = Registry.Users;
    	            break;
    	        case "HKEY_LOCAL_MACHINE":
    	            hiveObjectKey = Registry.LocalMachine;
    	            break;
    	        case "HKEY_PERFORMANCE_DATA":
    	            hiveObjectKey = Registry.PerformanceData;
    	            break;
    	        case "HKEY_DYN_DATA":
    	            hiveObjectKey = Registry.DynData;
    	            break;
    	        default:
    	            hiveObjectKey = Registry.LocalMachine;
    	            break;
    	    }
    	    if (hiveObjectKey != null)
    	    {
    	        int indexLeftSlash = rootKey.IndexOf("\\", 0) + 1;
    	        subKeyValueName = rootKey.Substring(indexLeftSlash,
    	            rootKey.Length - indexLeftSlash);
    	    }
    	    return hiveObjectKey.OpenSubKey(subKeyValueName, true);
    	}

#endregion
		
		/// <summary>
		/// These are flag values, so EventLog | FileLog = 3 names both targets.
		/// </summary>
		[Flags]
		public enum LogType
		{
			NoLog = 0,
			EventLog = 1,
			FileLog = 2,
		}
		
		/// <summary>
		/// This explicit implementation works over the static field, so every instance shares one
		/// switch, and setting it through any instance changes it for all.
		/// </summary>
		bool IOperationLogging.EnableLogging
		{
			get { return EnableLogging; }
			set { EnableLogging = value; }
		}
		
		public static bool IsServerInstalled()
		{
			return IsServerInstalled(".");
		}

		public static bool IsServerInstalled(string machine)
		{
			ServiceController[]	serviceList = ServiceController.GetServices(machine);
			
			bool serverInstalled = Array.Exists(serviceList, delegate (ServiceController service)
			                                    {
			                                    	// Matches each service's ServiceName, not its
			                                    	// display name, against a fixed name, ignoring case.
			                                    	return service.ServiceName.Equals("drameRex", StringComparison.OrdinalIgnoreCase);
			                                    });
			
			return serverInstalled;
		}

		#region LogMessage

		public static void LogMessage(string source, string message, System.Diagnostics.TraceEventType severity)
		{
			// Passing a new Tools lets the static EnableLogging decide; plain-text messages always
			// go to the event log.
			Tools.LogMessage(new Tools(), source, message, severity);
		}

		public static void LogMessage(IOperationLogging calledBy, string source, string message, System.Diagnostics.TraceEventType severity)
		{
			// A null caller, or a caller with logging turned off, writes nothing.
			if(calledBy != null && calledBy.EnableLogging == true)
			{
				Logger.LogMessage(source, message, LogTarget.EventLog, severity);
			}
		}
		
		public static void LogMessage(Exception exc, System.Diagnostics.TraceEventType severity)
		{
			// Goes through a new Tools, so the static EnableLogging and ShowDetailsInLog decide;
			// the target is the event log.
			Tools.LogMessage(new Tools(), exc, LogTarget.EventLog, severity, ShowDetailsInLog);
		}

		public static void LogMessage(Exception exc, LogTarget target, System.Diagnostics.TraceEventType severity)
		{
			Tools.LogMessage(new Tools(), exc, target, severity, ShowDetailsInLog);
		}

		public static void LogMessage(IOperationLogging calledBy, Exception exc)
		{
			LogMessage(calledBy, exc, System.Diagnostics.TraceEventType.Error);
		}

		public static void LogMessage(IOperationLogging calledBy, Exception exc, System.Diagnostics.TraceEventType severity)
		{
			if(calledBy != null && calledBy.EnableLogging == true)
			{
				LogMessage(calledBy, exc, LogTarget.EventLog, severity, ShowDetailsInLog);
			}
		}
		
		/// <summary>
		/// Writes one log entry for exc and all of its inner exceptions; nothing is written when
		/// calledBy is null, when its logging is off, or when exc is null. An outer exception that
		/// wraps one inner exception yields the outer message and type, then the inner message and
		/// type.
		/// </summary>
		public static void LogMessage(IOperationLogging calledBy, Exception exc, LogTarget target, System.Diagnostics.TraceEventType severity, bool showDetails)
		{
			if(calledBy != null && calledBy.EnableLogging == true && exc != null)
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				
				string source = string.Empty;
				
				// An EISException's SourceDescription is preferred, with Source used when it is
				// null.
				if(exc is EISException)
					source = (exc as EISException).SourceDescription ?? exc.Source;
				else
					source = exc.Source;
				
				// An empty source becomes the name of the assembly that called this method; when
				// it is reached through the other overloads here, that is this class's own
				// assembly.
				source = string.IsNullOrEmpty(source) ? Assembly.GetCallingAssembly().GetName().Name : source;
				
				for (Exception excThis = exc; excThis != null; excThis = excThis.InnerException)
				{
					builder.AppendLine(excThis.Message);
					builder.AppendLine( string.Format("Exception Type: {0}", excThis.GetType().Name) );
					
					if (showDetails)
					{
						try
						{
							// Frame 0 of the exception's trace is where that level was thrown; if
							// the trace has no frame or no method, the failing call lands in the
							// empty catch, and only that level's details are skipped.
							System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(excThis, true);
							
							MethodBase method = st.GetFrame(0).GetMethod();
							builder.AppendLine( string.Format("Method: {0}()", method.Name) );
							
							Type type = method.ReflectedType;
							builder.AppendLine( string.Format("Type: {0}", type.Name) );
							
							builder.AppendLine( string.Format("Assembly: {0}", type.Assembly) );
						}
						catch { }
					}
				}
				
				// Only the outermost exception's stack trace is appended, once, after the chain.
				if (showDetails && !string.IsNullOrEmpty(exc.StackTrace))
				{
					builder.AppendLine( string.Format("Stack trace:{0}\r\n", exc.StackTrace) );
				}
				Logger.LogMessage(source, builder.ToString(), target, severity);
			}
		}

		#endregion
		
	}
}
