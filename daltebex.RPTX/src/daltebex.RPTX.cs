/*
 * Internal report kind plus border-side bit flags that callers combine with bitwise OR.
 */
namespace daltebex.RPTX
{
	internal enum ReportType : byte
	{
		none          = 0,
		columnReport  = 1, 
		compositeReport = 2
	}

	public enum BorderLines : int
	{
		Undefined = -1,
		None  = 0,
		Left  = 1,
		Right = 2,
		Top   = 4,
		Bottom = 8,
		/// <summary>
		/// All is 15, while Undefined (-1) sets every bit, so check for it before testing flags.
		/// </summary>
		All = Left | Right | Top | Bottom
	}
}
