/*
 * Byte and int enumerations describing page orientation, export format, alignment and line style
 * for reports.
 */
namespace daltebex.RPTX
{
	public enum PageOrientation : byte
	{
		Portrait  = 0,
		Landscape = 1
	}

	public enum ExportType : byte
	{
		None   = 0
		,PDF   = 1
		,XML   = 2
		,EXCEL = 3
		,ASCIICSV = 4
		,ASCIITSV = 5
	}

	public enum HAlignment
	{
		None,
		/// <summary>
		/// Undefined is an alias of None, and both equal 0.
		/// </summary>
		Undefined = None,
		Right,
		Left,
		Center
	}

	public enum VAlignment
	{
		  None
		, Undefined = None
		, Top
		, Bottom
		, Center
	}

	public enum LineStyleEnum : byte
	{
		Dash  = 0
		, Dot   = 1
		, Solid = 2
	}
}
