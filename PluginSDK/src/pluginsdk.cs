/*
 * Defines the data and contracts for plugins that run on a schedule. A caller hands
 * ISchedulePlugin.PerformAction a PerformInfo carrying a Guid, a retry count and a full-data-set
 * flag. The plugin answers with a PerformedStatusResult that pairs success and retry flags with
 * messages and an event log entry type. ISchedulePluginV2 adds read-only descriptive, concurrency,
 * retry and recurrence settings, and the enums supply the value sets for those settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
namespace PluginSDK
{
	public class PerformInfo
	{
		private Guid _guidID = new Guid();
		public Guid guidID
		{
			get
			{
				return _guidID;
			}
			set
			{
				_guidID = value;
			}
		}
		/// <summary>
		/// Retry starts at 0 and has no range check, so any int, including a negative one, is
		/// stored as given.
		/// </summary>
		private int _retry = 0;
		public int Retry
		{
			get
			{
				return _retry;
			}
			set
			{
				_retry = value;
			}
		}
		public bool DownloadFullDataSet
		{
			get;
			set;
		}
	}
	public class PerformedStatusResult
	{
		/// <summary>
		/// Every constructor assigns all five fields, so these initial values never survive
		/// construction; a new instance always reflects its constructor's arguments or defaults.
		/// </summary>
		private bool _success = false;
		private string _message = null;
		private string _exceptionMessage = null;
		private bool _doRetry = false;
		private System.Diagnostics.EventLogEntryType _eventlogEntry;
		/// <summary>
		/// The default result reports success with no retry, empty rather than null messages, and
		/// an Information entry.
		/// </summary>
		public PerformedStatusResult()
		{
			Success = true;
			DoRetry = false;
			Message = String.Empty;
			ExceptionMessage = String.Empty;
			EventlogEntry = System.Diagnostics.EventLogEntryType.Information;
		}
		/// <summary>
		/// The entry type follows arg_success: for example (false, true, "timeout", "") yields
		/// Error, and any call with true yields Information; null messages are stored unchanged.
		/// </summary>
		public PerformedStatusResult(bool arg_success, bool arg_doRetry, String arg_message, String arg_exceptionMessage)
		{
			Success = arg_success;
			DoRetry = arg_doRetry;
			Message = arg_message;
			ExceptionMessage = arg_exceptionMessage;
			if (arg_success)
			{
				EventlogEntry = System.Diagnostics.EventLogEntryType.Information;
			}
			else
			{
				EventlogEntry = System.Diagnostics.EventLogEntryType.Error;
			}
		}
		/// <summary>
		/// The entry type is taken as passed, with no check against arg_success, so a failed result
		/// may carry Warning or even Information.
		/// </summary>
		public PerformedStatusResult(bool arg_success, bool arg_doRetry, String arg_message, String arg_exceptionMessage, EventLogEntryType arg_eventlogEntry)
		{
			Success = arg_success;
			DoRetry = arg_doRetry;
			Message = arg_message;
			ExceptionMessage = arg_exceptionMessage;
			EventlogEntry = arg_eventlogEntry;
		}
		public bool Success
		{
			get
			{
				return _success;
			}
			set
			{
				_success = value;
			}
		}
		public String Message
		{
			get
			{
				return _message;
			}
			set
			{
				_message = value;
			}
		}
		public String ExceptionMessage
		{
			get
			{
				return _exceptionMessage;
			}
			set
			{
				_exceptionMessage = value;
			}
		}
		public bool DoRetry
		{
			get
			{
				return _doRetry;
			}
			set
			{
				_doRetry = value;
			}
		}
		public EventLogEntryType EventlogEntry
		{
			get
			{
				return _eventlogEntry;
			}
			set
			{
				_eventlogEntry = value;
			}
		}
	}
	public interface ISchedulePlugin
	{
		string Name
		{
			get;
		}
		PerformedStatusResult PerformAction(PerformInfo info);
		bool IsConfigurable
		{
			get;
		}
		void Configure(Guid guid);
		void ScheduleDeleted(Guid guid);
	}
	public enum enum_DailyFrequencyType
	{
		OccursOnceAt,
		OccursEvery
	}
	public enum enum_FrequencyType
	{
		DAILY,
		WEEKLY,
		MONTHLY,
		ONCE
	}
	public enum enum_OccursType
	{
		OccursDay,
		OccursThe
	}
	public enum enum_TimePart
	{
		Minutes,
		Hours
	}
	public enum enum_WeekWhenType
	{
		/// <summary>
		/// Explicit values make casting to int give 1 to 4 for the ordinal weeks and 5 for Last.
		/// </summary>
		First =1,
		Second=2,
		Third=3,
		Fourth=4,
		Last=5
	}
	public interface ISchedulePluginV2 : ISchedulePlugin
	{
		string NameOnly
		{
			get;
		}
		string Version
		{
			get;
		}
		string Description
		{
			get;
		}
		string ScheduleRecommendation
		{
			get;
		}
		bool ShowConfigUIOnlyInExpertMode
		{
			get;
		}
		int MaxConcurrentInstances
		{
			get;
		}
		int MaxScheduledInstances
		{
			get;
		}
		bool AllowQueuing
		{
			get;
		}
		bool SubscriptionIsValid
		{
			get;
		}
		int NumRetries
		{
			get;
		}
		int RetryNumSeconds
		{
			get;
		}
		bool RunAtStartup     {
			 get;
		}
		enum_FrequencyType Frequency
		{
			get;
		}
		int RecursEvery
		{
			get;
		}
		Dictionary<DayOfWeek, bool> WeeklyDaysOfWeek
		{
			get;
		}
		enum_OccursType MonthlyRecurs
		{
			get;
		}
		enum_WeekWhenType MonthlyWeekWhen
		{
			get;
		}
		DayOfWeek MonthlyWeekDay
		{
			get;
		}
		enum_DailyFrequencyType DailyFrequency
		{
			get;
		}
		TimeSpan DailyRecursOnceAt
		{
			get;
		}
		int DailyRecursEvery
		{
			get;
		}
		enum_TimePart DailyRecursEveryInterval
		{
			get;
		}
		TimeSpan DailyRecursStartingAt
		{
			get;
		}
		TimeSpan DailyRecursEndingAt
		{
			get;
		}
		int SubscriptionOption
		{
			get;
		}
	}
}
