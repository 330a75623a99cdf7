namespace daltebex.RPTX
{
	/// <summary>
	/// A form element of an export target; a form parameter hands its value to it through the
	/// SetValue overload of its own kind.
	/// </summary>
	internal abstract class FormElementWraper
	{
		internal abstract void SetValue(TextFormParameter parameter);
		internal abstract void SetValue(CheckBoxFormParameter parameter);
	}
}
