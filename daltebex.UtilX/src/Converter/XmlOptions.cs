using System;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// Options for XML conversion.
	/// </summary>
	public class XmlOptions : DataSourceConvertOptions
	{
		/// <summary>
		/// Title of root element in XML document
		/// </summary>
		public string RootElementTitle
		{
			get {return rootElementTitle;}
			set {rootElementTitle = value;}
		}
		/// <summary>
		/// Title of Row in XML document
		/// </summary>
		public string RowTitle
		{
			get {return rowTitle;}
			set {rowTitle = value;}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="rootElementTitle">title of parent element for row items</param>
		/// <param name="rowTitle">title of row items</param>
		public XmlOptions(string rootElementTitle, string rowTitle)
		{
			// Only the two titles are set here. The column set and anything else in the base
			// options keep whatever the base parameterless constructor gives them.
			this.rootElementTitle = rootElementTitle;
			this.rowTitle = rowTitle;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="columnSet">Column Set</param>
		/// <param name="rootElementTitle">title of parent element for row items</param>
		/// <param name="rowTitle">title of row items</param>
		public XmlOptions(ColumnSet columnSet, string rootElementTitle, string rowTitle) : base(columnSet)
		{
			this.rootElementTitle = rootElementTitle;
			this.rowTitle = rowTitle;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="typeSettingsFilename">Type Settings file path</param>
		/// <param name="type">Type utilized when verifying DataSource Exists.</param>
		/// <param name="rootElementTitle">title of parent element for row items</param>
		/// <param name="rowTitle">title of row items</param>
		public XmlOptions(string typeSettingsFilename, string type, string rootElementTitle, string rowTitle) : base(typeSettingsFilename, type)
		{
			this.rootElementTitle = rootElementTitle;
			this.rowTitle = rowTitle;
		}

		/// <summary>
		/// fields
		/// </summary>
		private string rootElementTitle = "ROWSET";
		/// <summary>
		/// These defaults are used only when no title is passed; a constructor argument of null
		/// replaces them with null rather than falling back.
		/// </summary>
		private string rowTitle = "ROW";
	}
}
