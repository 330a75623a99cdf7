using System;

namespace daltebex.CommonX.ExceptionHandler
{
	/// <summary>
	/// Specifies the target(s) for exception logging.
	/// </summary>
	[Flags()]
  public enum LogTarget
  {
		/// <summary>Local implementation to EventViewer of appropriate log or source</summary>
		Local = 0x0,
		/// <summary>Windows EventLog of appropriate log or source (same as Local)</summary>
		EventLog = Local,
		/// <summary>Send to Common Storage</summary>
		CommonStorage = 0x1,
		/// <summary>Send to the trace listeners</summary>
		Trace = 0x2,
		/// <summary>No target</summary>
		None = 0x4,
		/// <summary>All targets</summary>
		All = CommonStorage | Trace
	}
}
