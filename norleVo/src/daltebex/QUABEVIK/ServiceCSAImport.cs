/*
 * Runs a CSA import on the request XML of a wbNPS root and handles the XML result in one of two
 * ways. Run stores the result as the root's CSAImportResponse. RunCSV writes the same kind of
 * result to a quoted CSV file and reports success or failure in CSAImportCSVResponse. Both methods
 * share one lock, so only one import runs on an instance at a time. Errors are caught and written
 * to the root's Exception.
 */
using System;
using System.Windows;
using System.Xml.Linq;
using daltebex.CommonX.Structures;
using daltebex.DABOX.USPS;
using daltebex.DABOX.TagGeneratorServiceLayer;
using daltebex.DABOX.FileTransferProcess;
using daltebex.DABOX.BarCodeServiceLayer;
using wbXMLRequest;
using daltebex.CompressHelper;
using daltebex.DABOX;
using daltebex.Helpers.Misc;
using System.Web.Compilation;
using System.IO;

namespace daltebex.QUABEVIK
{
	public class ServiceCSAImport
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.CSAImportLocalType CSARoot = aRoot.CSAImport;
				wbXMLRequest.wbNPS.CSAImportLocalType.CSAImportRequestLocalType CSAImportRequestRoot = CSARoot.CSAImportRequest;
				// A missing CSAImportRequest leaves the root unchanged and sets no Exception.
				if (CSAImportRequestRoot != null) {
					try {
						CSAImport CSAService = new CSAImport();
						XElement triggerCSAImport = XElement.Parse(CSAService.DoRequest(CSAImportRequestRoot.Untyped.ToString()));

						wbXMLRequest.CSAFileDefType CSAFileDefResponse = new wbXMLRequest.CSAFileDefType();
						CSAFileDefResponse.Untyped = triggerCSAImport;

						CSARoot.CSAImportResponse = CSAFileDefResponse;
						return aRoot;
					} catch (Exception ex) {
						aRoot.Exception = ex.GetExceptionMessage();
						return aRoot;
					}
				}
				return aRoot;
			}
		}
		
				
		public wbXMLRequest.wbNPS RunCSV(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.CSAImportCSVLocalType csaCSVRoot = aRoot.CSAImportCSV;
				wbXMLRequest.wbNPS.CSAImportCSVLocalType.CSAImportCSVRequestLocalType csaCSVRequestRoot = csaCSVRoot.CSAImportCSVRequest;
				// A missing CSV request returns the root without any CSAImportCSVResponse.
				if (csaCSVRequestRoot != null) {
					try {
						CSAImport service = new CSAImport();
						XElement triggeredCSAImport = XElement.Parse(service.DoRequest(csaCSVRequestRoot.Untyped.ToString()));

						// TargetFileName serves both as the output path and as the path reported
						// back on success.
						string targetFilePath = csaCSVRequestRoot.TargetFileName;
						// The parent directory is created when it is absent, so the StreamWriter
						// can create the file inside it.
						if (!Directory.Exists(Path.GetDirectoryName(targetFilePath))) {
							Directory.CreateDirectory(Path.GetDirectoryName(targetFilePath));
						}
						// StreamWriter creates or overwrites the file, and the using block flushes
						// and closes it even when writing throws.
						using (StreamWriter writeFS = new StreamWriter(targetFilePath)) {
								// The fields are read as one flat, ordered list: the child nodes
								// of the result's first child element.
								var xmlNodeList = triggeredCSAImport.GetXmlNode().ChildNodes[0].ChildNodes;
								// The schema version sets how many nodes make up one row. "v2"
								// (compared case-insensitively) gives 25 fields and any other
								// value gives 24. Example: 50 nodes under v2 make 2 rows of 25
								// fields.
								int blockLength = triggeredCSAImport.GetXmlNode().ChildNodes[0]["CSASchemaVersion"].InnerText.ToLower() == "v2" ? 25 : 24;
								// i advances one whole row at a time; the row's fields are then
								// read at i+0 through i+blockLength-1.
								for (int i = 0; i < xmlNodeList.Count; i += blockLength)
								{
									writeFS.Write("\"");
									// Each row is written as "f1","f2",…: one opening quote, a
									// quote-comma-quote between fields, and a closing quote
									// followed by a newline.
									for (int j = 0; j < blockLength; j++)
									{
										if (j!=0)
										{
											writeFS.Write("\",\"");
										}
										writeFS.Write(xmlNodeList[i+j].InnerText);										
									}
									writeFS.WriteLine("\"");
								}
							}

						csaCSVRoot.CSAImportCSVResponse=new wbXMLRequest.wbNPS.CSAImportCSVLocalType.CSAImportCSVResponseLocalType{Result="true", TargetFileName=targetFilePath};

						return aRoot;
					} catch (Exception ex) {
						aRoot.Exception = ex.GetExceptionMessage();
						// On failure the caller sees Result "false" with no TargetFileName, in
						// addition to the Exception text.
						csaCSVRoot.CSAImportCSVResponse=new wbXMLRequest.wbNPS.CSAImportCSVLocalType.CSAImportCSVResponseLocalType{Result="false"};
						return aRoot;
					}
				}
				return aRoot;
			}
		}
	}
}
