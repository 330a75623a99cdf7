using System.Globalization;

namespace daltebex.RPTX
{
	/// <summary>
	/// Parsing of the numbers stored in report XML.
	/// </summary>
	internal static class Helper
	{
		/// <summary>
		/// Reads a number written with a comma or a dot as decimal separator; -1 when unreadable.
		/// </summary>
		internal static float ParseString(string str)
		{
			float res;
			NumberFormatInfo formatInfo = new NumberFormatInfo { NumberDecimalSeparator = "," };
			if (!float.TryParse(str, NumberStyles.Any, formatInfo, out res))
			{
				formatInfo.NumberDecimalSeparator = ".";
				if (!float.TryParse(str, NumberStyles.Any, formatInfo, out res))
					res = -1;
			}
			return res;
		}
	}
}
