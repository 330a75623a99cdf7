/*
 * Adapts form element wrapping for Excel by overriding SetValue for text and checkbox parameters.
 */
namespace daltebex.RPTX
{
	internal class ExcelFormElementWraper : FormElementWraper
	{
		internal override void SetValue(TextFormParameter parameter)
		{
		}
		internal override void SetValue(CheckBoxFormParameter parameter)
		{
		
		}
	}
}
