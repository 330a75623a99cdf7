using System;
using System.Collections.Generic;
using System.Xml;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{	
	/// <summary>
	/// This class is derived from the DataSource class,
	/// and is concerned with xml data sources that are actual
	/// files.  It provides a series of rules for
	/// working with xml document format, to define the row/column
	/// data ranges utilized by the data sources.
	/// File code implementers follow provided rules for
	/// encoding and defining the result, and this class
	/// will handle the data in the resource accordingly in a single
	/// manner.
	/// <font color="red"><b>PLEASE NOTE: XmlDataSource and all derived
	/// classes are private</b></font> and are protected by an instance block
	/// and all derived classes should be defined internally by running
	/// library.
	/// </summary>
	public class XmlDataSource : FileDataSource
	{
		private XML xmlUtil;
		private XmlDocument doc;
		private IEnumerator<XmlNode> iterator;

		/// <summary>
		/// Default Constructor for the DataSource Instance
		/// </summary>
		/// <param name="name"></param>
		/// <param name="options"></param>
		/// <param name="direction"></param>
		public XmlDataSource(string name, DataSourceConvertOptions options, Direction direction) : base(name, options, direction)
		{
			xmlUtil = XML.Create();
		}

		protected override void InitInput(string name, DataSourceConvertOptions options)
		{
			base.InitInput(name, options);

			try
			{
				doc = xmlUtil.ReadXml(SourceName);
			}
			catch (Exception ex)
			{
				throw new DataSourceException(GeneralResources.ErrorReadingXMLDocument, ex);
			}

			// extract information from the document to indicate
			// to the subscribers of the progress change event
			// the information
			Progress.UnitName = GeneralResources.records; 
			// Every child of the root element is counted as one row, including comments or text
			// nodes if the document has them.
			if (doc.DocumentElement != null)
				if (doc.DocumentElement.ChildNodes != null)
				{
					Progress.TotalValue = doc.DocumentElement.ChildNodes.Count;
		
					// get the child nodes
					if (doc.DocumentElement.ChildNodes.Count > 0 && doc.DocumentElement.ChildNodes[0].ChildNodes != null)
					{
			
						string[] columns = new string[doc.DocumentElement.ChildNodes[0].ChildNodes.Count];
						for (int x = 0; x < doc.DocumentElement.ChildNodes[0].ChildNodes.Count; x++)
						{
							columns[x] = doc.DocumentElement.ChildNodes[0].ChildNodes[x].Name;
						}

						// The iterator is created only in this branch. If the document has no
						// root or no rows, ReadRecord has no enumerator and returns no rows.
						SourceConvertOptions.ColumnSet.SetColumnNames(columns);
						iterator = GetXmlNodeEnumerable(doc.DocumentElement.ChildNodes).GetEnumerator();
					}
				}
		}

		/// <summary>
		/// Wraps our List interface to the Enumerator pattern that is actually employed.
		/// </summary>
		private IEnumerable<XmlNode> GetXmlNodeEnumerable(XmlNodeList nodeList)
		{
			foreach (XmlNode node in nodeList)
			{
				yield return node;
			}
		}
		
		/// <summary>
		/// Returns the values of the next row node
		/// of the XML document.
		/// </summary>
		/// <returns></returns>
		public override string[] ReadRecord()
		{
			if (iterator == null || !iterator.MoveNext())
				return null;

			int columnCount = SourceConvertOptions.ColumnSet.Columns.Length;
			string[] record = new string[columnCount];
			for (int x = 0; x < columnCount; x++)
			{
				// get the XML node for the column
				XmlNode node = iterator.Current[SourceConvertOptions.ColumnSet.Columns[x].Name];
				record[x] = node == null ? string.Empty : xmlUtil.GetValue(iterator.Current[SourceConvertOptions.ColumnSet.Columns[x].Name]);
			}

			// pass the buck and let the progress object decide
			// if the progress has occurred enough to speak to 
			// those hearing impaired subscribers of its variable
			// implementation
			base.ReadRecord();

			return record;
		}
		
		/// <summary>
		/// Custom Intialization for the XmlDataSource
		/// </summary>
		protected override void InitOutput(string name, DataSourceConvertOptions options)
		{
			base.InitOutput(name, options);
			try
			{
				doc = xmlUtil.CreateDoc(((XmlOptions)SourceConvertOptions).RootElementTitle);
			}
			catch (Exception ex)
			{
				throw new DataSourceException(GeneralResources.ErrorCreatingXMLDocument, ex);
			}
		}
		
		/// <summary>
		/// Custom Code for Writing a single record into an XML Document
		/// </summary>
		/// <param name="values"></param>
		public override void WriteRecord(string[] values)
		{
			// Rows are only added to the document in memory. Nothing reaches the file until
			// CloseOutput saves it.
			xmlUtil.CreateRecord(doc, ((XmlOptions)SourceConvertOptions).RowTitle, values, SourceConvertOptions.ColumnSet.GetAdjustedColumnNames());
		}

		/// <summary>
		/// Closes th output for an XmlDataSource.  XML
		/// requires a new document be written after completion
		/// as is does not transparently capture and store
		/// knowledge for the dataset content.
		/// </summary>
		protected override void CloseOutput()
		{
			try
			{
				// The whole document is written in one save at close. If Close is never called, no
				// output file is produced.
				xmlUtil.SaveDoc(doc, SourceName);
			}
			catch(Exception ex)
			{
				throw new DataSourceException(GeneralResources.ErrorSavingXMLDocument, ex);
			}
		}

		#region Helper Methods

		/// <summary>
		/// Returns the Xml type as the Name of this Data Source.
		/// </summary>
		/// <returns>name of datasource for identification</returns>
		public override string GetName()
		{
			return GeneralResources.XML;
		}

		protected override string GetDefaultWorkDirectoryName()
		{
			return GeneralResources.XML;
		}

		#endregion
	}
}
