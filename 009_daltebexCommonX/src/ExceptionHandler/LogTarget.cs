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
		/// <summary>Send to Common Storage</summary>
		CommonStorage = 0x1
	}
}
