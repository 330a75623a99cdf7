/*
 * Builds, saves and loads XmlDocuments, and reads values from them, through one shared instance.
 * Create returns that instance. CreateDoc makes a document with a declaration and a single root.
 * CreateRecord then appends flat records under that root, and SaveDoc writes the document to disk.
 * ReadXml loads a file, and the GetValue methods read the text of an element, falling back to a
 * default value.
 */
using System;
using System.Xml;

namespace daltebex.UtilX.Converter
{
	public class XML
	{ 
		private static XML instance;
		private XML()
		{}

		public static XML Create() 
		{
			if(instance == null) 
				instance = new XML();
			
			return instance;
		}

		public XmlDocument CreateDoc(string rootElement) 
		{
			XmlDocument retval=new XmlDocument();
			// The declaration is added before the root, so it is written first in the document.
			retval.AppendChild(retval.CreateXmlDeclaration("1.0",null,null));
			// This element becomes DocumentElement, which CreateRecord appends records to.
			retval.AppendChild(retval.CreateElement(rootElement));

			return retval;
		}

		/// <summary>
		/// Builds one child element per header, holding the matching value. For example, title
		/// "Row", headers {"Name","Age"} and values {"Ann","5"} give
		/// &lt;Row&gt;&lt;Name&gt;Ann&lt;/Name&gt;&lt;Age&gt;5&lt;/Age&gt;&lt;/Row&gt;. The method
		/// either returns true or throws; it never returns false.
		/// </summary>
		public bool CreateRecord(XmlDocument doc, string recordTitle,string [] fieldValues, string[] columnHeaders) 
		{
			try
			{
				// The length check runs first. Because of that, two empty arrays are reported as
				// missing field values.
				if(fieldValues.Length!=columnHeaders.Length)
					throw(new Exception(daltebex.UtilX.Properties.Resources.ColumnHeaderAndFieldValueArrayLengthesDiffer));

				if(fieldValues.Length==0)
					throw(new Exception(daltebex.UtilX.Properties.Resources.FieldValuesMissed));

				if(columnHeaders.Length==0)
					throw(new Exception(daltebex.UtilX.Properties.Resources.ColumnHeadersMissed));


				XmlNode recordRootNode=doc.DocumentElement.AppendChild(doc.CreateElement(recordTitle));

				for(int i=0; i < columnHeaders.Length; i++) 
				{
					XmlElement currentNode=doc.CreateElement(columnHeaders[i]);
					currentNode.AppendChild(doc.CreateTextNode(fieldValues[i]));
					recordRootNode.AppendChild(currentNode);
				}
				
				doc.DocumentElement.AppendChild(recordRootNode);
				return true;
			}
			catch(System.Exception ex)
			{
				// Every failure, including the checks above, is rethrown with the record title in
				// the message.
				throw(new Exception(daltebex.UtilX.Properties.Resources.ErrorAppendingRecord+" \""+recordTitle+"\" to XML document!\n" +ex.Message));
			}
		}

		public bool SaveDoc(XmlDocument doc, string filename) 
		{ 
			try 
			{
				doc.Save(filename);
				return true;
			}
			catch(System.Exception ex) 
			{
				throw(new System.Exception(daltebex.UtilX.Properties.Resources.ErrorSavingXMLDocumentTo+" \""+filename+"\" file!\n"+ex.Message));
			}
		}

		public XmlDocument ReadXml(string filename) 
		{
			XmlDocument doc=new XmlDocument();

			try 
			{
				doc.Load(filename);
			}
			catch(System.Exception ex) 
			{
				throw(new Exception(daltebex.UtilX.Properties.Resources.ErrorLoadingXMLDocumentFrom+" \""+filename+"\"\n"+ex.Message));
			}

			return doc;
		}

		
		public string GetValue(System.Xml.XmlElement element) 
		{
			return GetValue(element,"");
		}
		
		public string GetValue(System.Xml.XmlElement element,string defaultValue) 
		{
			// A missing element and an empty element both give the default value. Otherwise the
			// Value of the first child is returned, which is the text for a text node.
			if(element==null)
				return defaultValue;
			else if(element.FirstChild==null)
				return defaultValue;
			else 
				return element.FirstChild.Value;
		}

		public int GetIntegerValue(System.Xml.XmlElement element) 
		{
			// A missing or empty element parses as 0. Any text that will not parse raises the
			// non-integer error.
			string val=GetValue(element,"0");
			
			try 
			{
				return(int.Parse(val));
			}
			catch 
			{
				throw(new Exception(daltebex.UtilX.Properties.Resources.NonIntegerValueForFieldLength));
			}
		}
	}
}
