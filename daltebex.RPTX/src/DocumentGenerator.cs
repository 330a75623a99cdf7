/*
 * Abstract base for report document generators. It defines the export formats, error and
 * completion callbacks, and XML schema helpers that check data against the embedded column report
 * schema. Subclasses supply Build and BuildForDownload. LoadXMLDocument passes a file through a
 * validating reader that writes problems to the console, then loads the file again into an
 * XmlDocument. The static PrintReport prepares a report and hands it to Excel export when that
 * format is chosen.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Collections.Generic;
using System.Windows;

namespace daltebex.RPTX
{
	public abstract class DocumentGeneratorBase
	{
		#region Exports Enum
		/// <summary>
		/// None comes first, so a default Exports value (0) means no format; PrintReport acts only
		/// on EXCEL.
		/// </summary>
		public enum Exports
		{
			None,
			PDF,
			XML,
			EXCEL,
			ASCIICSV,
			ASCIITSV
		}
		#endregion
		#region Events
		/// <summary>
		/// These are public delegate fields rather than events, so callers can replace handlers
		/// with = as well as add them.
		/// </summary>
		public EventHandler<PDFDocumentGeneratorEventArgs> BuildError;
		public EventHandler<PDFDocumentGeneratorEventArgs> PrintError;
		public EventHandler<PDFDocumentGeneratorEventArgs> ExportError;
		public EventHandler<System.EventArgs> BuildComplete;
		public EventHandler<System.EventArgs> PrintComplete;
		public EventHandler<System.EventArgs> ExportComplete;
		#endregion
		public abstract List<FileStream> Build(XmlDocument xmlSourceData);
		public abstract string BuildForDownload(XmlDocument xmlSourceData);


		#region Instance Fields
		private XmlDocument _XmlSourceData = new XmlDocument();
		private List<FileStream> _ListFileStreamDocs = new List<FileStream>();
		private List<string> _ListStringDocs = new List<string>();
		private string _URLDownloadLocation = string.Empty;
		#endregion
		public XmlDocument XmlSourceData
		{
			get { return _XmlSourceData; }
		}



		public void Print(List<FileStream> list,string printerName)
		{
			foreach (FileStream item in list)
			{
				if (PrintError != null)
				{
				}
			}
		}

		public List<FileStream> Export(XmlDocument xmlSourceData, Exports exportType)
		{
			if (ExportError != null)
			{
			}

			return new List<FileStream>();
		}

		/// <summary>
		/// BeforePrint runs before the format check, so it happens for every export type, even
		/// those that do nothing further.
		/// </summary>
		public static void PrintReport(BaseReport report, Exports exportType, string fileName)
		{
			report.BeforePrint();

			if(exportType == Exports.EXCEL)
			{
				ExcelExport excel = new ExcelExport();

				excel.PrintReport(report);
			}
		}

		public List<string> Export(XmlDocument xmlSourceData, Exports exportType, string exportPath)
		{
			if (ExportError != null)
			{
			}

			return new List<string>();
		}

		public string ExportForDownload(XmlDocument xmlSourceData, Exports exportType)
		{
			if (ExportError != null)
			{
			}

			return String.Empty;
		}

		private static ColumnReport LoadColumnReportFromXml(XmlDocument xmlSourceData)
		{
			ColumnReport columnReport = new ColumnReport();

			columnReport.ParseXML(xmlSourceData);

			return columnReport;
		}

		/// <summary>
		/// Validate needs the schema in the document's own schema set, so it is added first; with a
		/// handler passed, problems go to the console instead of throwing.
		/// </summary>
		private static void ValidateXMLDoc(XmlDocument xmlSourceData)
		{
			xmlSourceData.Schemas.Add(null, XmlReader.Create(new StringReader(XMLSchemaResource.ColumnReportXMLSchema)));
			xmlSourceData.Validate(booksSettingsValidationEventHandler);
		}

		internal static XmlDocument LoadXMLDocument(string filename)
		{
			// Set up the validation settings
			XmlReaderSettings settings = new XmlReaderSettings();

			settings.Schemas.Add(null, XmlReader.Create(new StringReader(XMLSchemaResource.ColumnReportXMLSchema)));

			settings.ConformanceLevel = ConformanceLevel.Document;
			settings.ValidationType = ValidationType.Schema;
			// Without this flag, schema warnings would not reach the handler; only errors would.
			settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
			settings.ValidationEventHandler += booksSettingsValidationEventHandler;

			// Create the validating reader with schema validation.
			XmlReader reader = XmlReader.Create(filename, settings);

			// Read and validate the XML data.
			while (reader.Read()) ;

			// The read loop above only validates, and schema messages from it are written out
			// rather than thrown; the file is opened a second time here to build the document.
			XmlDocument valDoc = new XmlDocument();
			// Validation successful load it.
			valDoc.Load(filename);

			return valDoc;
		}

		/// <summary>
		/// Both validation paths share this handler, which writes each message to the console
		/// prefixed by WARNING or ERROR according to its severity.
		/// </summary>
		private static void booksSettingsValidationEventHandler(object sender,
			ValidationEventArgs e)
		{
			if (e.Severity == XmlSeverityType.Warning)
			{
				Console.Write("WARNING: ");
				Console.WriteLine(e.Message);
			}
			else if (e.Severity == XmlSeverityType.Error)
			{
				Console.Write("ERROR: ");
				Console.WriteLine(e.Message);
			}
		}
	}

	/// <summary>
	/// Carries an error message; the parameterless constructor leaves it as an empty string.
	/// </summary>
	public class DocumentGeneratorEventArgs : System.EventArgs
	{
		private string _ErrorMessage = String.Empty;

		public DocumentGeneratorEventArgs() { }

		public DocumentGeneratorEventArgs(string errorMessage)
		{
			_ErrorMessage = errorMessage;
		}

		public string ErrorMessage
		{
			get { return _ErrorMessage; }
		}
	}
}
