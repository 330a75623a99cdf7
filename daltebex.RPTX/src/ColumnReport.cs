/*
 * Wraps a single Table and exposes its columns, rows, borders and header settings as report
 * properties. Saving appends the table after the base report children. Parsing reads the root's
 * Table child after the base content. The row count is the table's row count.
 */
using System.Drawing;
using System.Xml;

namespace daltebex.RPTX
{
	public class ColumnReport : BaseReport 
	{
		internal Table table;

		public ColumnReport()
		{
			this.table = new Table(this);
		}

		public Color BorderColor
		{
			get {return table.BorderColor;}
			set {table.BorderColor = value;}
		}

		public bool RepeatColumnHeaders
		{
			get {return table.RepeatColumnHeaders;}
			set {table.RepeatColumnHeaders = value;}
		}

		public ColumnDefList Columns 
		{
			get{return table.Columns;}
		}
		public RowList Rows 
		{
			get {return table.Rows;}
		}

		public bool HasBorder 
		{
			get{return table.HasBorder;}
			set {table.HasBorder = value;}
		}

		public Table Table 
		{
			get {return table;}
		}

		public AppearanceAttributes ColumnHeaderAppearance 
		{
			get 
			{
				return table.ColumnHeaderAppearance;
			}
		}

		public bool HasColumnHeader
		{
			get {return table.HasColumnHeader;}
			set {table.HasColumnHeader = value;}
		}

		protected override void  SetDefaultWBAppearence()
		{
			// The table gets the default look when the report asks for DefaultWB and the table
			// inherits, or when the table itself asks for DefaultWB; None on the table suppresses
			// it.
			if (((DefaultAppearence == DefaultAppearenceEnum.DefaultWB) && 
				(table.DefaultAppearance == DefaultAppearenceEnum.Inherit)) ||
				table.DefaultAppearance == DefaultAppearenceEnum.DefaultWB)
			{
				table.SetDefaultWBAppearence();
			}
		}
		protected override void  SaveToXMLDoc(XmlDocument doc)
		{
			base.SaveToXMLDoc (doc);
			table.SaveToXml(doc.DocumentElement);
		}

		internal override void ParseXMLDoc(XmlDocument xmlDoc)
		{
			base.ParseXMLDoc (xmlDoc);
			// Table is the name that Table.XMLNodeName returns.
			XmlElement node = xmlDoc.DocumentElement["Table"];				
			table.ParseXML(node);
		}

		internal override ReportType GetReportType()
		{
			return ReportType.columnReport;
		}

		internal override void CreateReportDoc(Export export)
		{
			export.CreateColumnReportDoc(this);
		}

		internal override int GetRowCount()
		{
			return table.Rows.Count;
		}


		protected override string XMLNodeName
		{
			get {return "ColumnReport";}
		}
	}
}
