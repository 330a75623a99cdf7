namespace daltebex.RPTX
{
	/// <summary>
	/// Base of the report exporters: the report model hands itself and each of its elements to
	/// the exporter, which writes them in its own format.
	/// </summary>
	public abstract class Export
	{
		internal abstract void CreateColumnReportDoc(ColumnReport report);
		internal abstract void CreateCompositeReportDoc(CompositeReport report);
		internal abstract void PrintTable(Table table);
		internal abstract void PrintText(TextArea text);
		internal abstract void PrintImage(RptxImage image);
		internal abstract void PrintTemplateArea(TemplateArea templateArea);
		internal abstract void PrintVerticalIndent(VerticalIndent indent);

		/// <summary>
		/// Exporters that have no line element leave lines out.
		/// </summary>
		internal virtual void DrawLine(LineElement line)
		{
		}
	}
}
