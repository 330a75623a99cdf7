/*
 * Declares flag enums for the data-source config version, error actions and EIS components; the
 * nonzero members are separate bits, so values combine, for example Upthrow | LogWriting is 3.
 */
using System;

namespace daltebex.EnterpriseInformationService
{
	[Flags]
	public enum DBConfigVersion
	{
		Default = 0,
		Overwritten = 1
	}
	
	[Flags]
	public enum EISErrorAction
	{ 
		ContinueWorking		= 0,
		Upthrow				= 1,
		LogWriting			= 2,
		ShowMessage			= 4
	}
	
	[Flags]
	public enum EISComponents
	{
		EIS_ROOT			=0,
		EIS_STOR			=1 << 0,
		EIS_STORBKP			=1 << 1,
		EIS_FCOM_ROOT		=1 << 2,
		EIS_FCOM_INNER		=1 << 3,
		EIS_FCOM_OUTER		=1 << 4,
		EIS_SQL_ROOT		=1 << 5,
		EIS_SQL_CONN		=1 << 6,
		EIS_SQL_DB			=1 << 7,
		EIS_PLUGIN			=1 << 8,
		EIS_PLUGIN_UPDATES	=1 << 9,
		EIS_HELP_ROOT		=1 << 10,
		EIS_WBI_PRIVATE		=1 << 11,
		EIS_WBI_IMPORT		=1 << 12,
		EIS_WBI_EXPORT		=1 << 13,
		/// <summary>
		/// 1 &lt;&lt; 30 is the highest bit that stays positive in a 32-bit int.
		/// </summary>
		EIS_BTB_ROOT		=1 << 30,
	}
}
