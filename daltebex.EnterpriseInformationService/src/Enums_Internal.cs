/*
 * Declares flag enums for product edition, sync schedule and service status. The schedule helpers
 * in Tools switch on single values only, so a combined schedule such as Daily | Hourly falls to
 * their one-day default.
 */
using System;

namespace daltebex.EnterpriseInformationService
{
	[Flags]
	public enum EISVersion
	{
		None					= 0,
		Server					= 1 << 0,
		Client					= 1 << 1,
		Beta					= 1 << 2,
		ServiceUtility			= 1 << 3,
		Wizard					= 1 << 4,
		
		/// <summary>
		/// ServiceUtilityOnClient is 2 | 8 = 10, and ServiceUtilityOnServer is 1 | 8 = 9.
		/// </summary>
		ServiceUtilityOnClient	= Client | ServiceUtility,
		ServiceUtilityOnServer	= Server | ServiceUtility
	}
	
	[Flags]
	public enum EISSyncSchedule
	{
		Synchronize_Never			= 0,
		Synchronize_Monthly 		= 1 << 0,
		Synchronize_Weekly			= 1 << 1,
		Synchronize_Daily 			= 1 << 2,
		Synchronize_Every_8_Hours	= 1 << 3,
		Synchronize_Every_4_Hours 	= 1 << 4,
		Synchronize_Hourly 			= 1 << 5,
		Synchronize_Every_30_Min	= 1 << 6,
		Synchronize_Every_10_Min	= 1 << 7,
		Synchronize_Every_05_Min	= 1 << 8,
		Synchronize_Every_02_Min	= 1 << 9,
		Synchronize_Every_Minute	= 1 << 10
	}
	
	[Flags]
	public enum EISServiceStatus
	{
		SERVICE_Unstarted 		= 0,
		SERVICE_Created			= 1,
		SERVICE_Started 		= 1 << 1,
		SERVICE_Suspended		= 1 << 2,
		SERVICE_Stopped 		= 1 << 3
	}
}
