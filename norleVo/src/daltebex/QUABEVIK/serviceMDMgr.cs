/*
 * Runs one Mail.dat management request carried in a wbQUABEVIK root. It tests the database
 * connection, reads an options block from the request XML to choose split, export, import or
 * merge, and runs that operation under a lock. It then writes a status response back into the root
 * and can send an email or text notification. ParseOperationalParameters must run before the
 * switch because it sets the operation type and the options objects the switch reads.
 * StoreResponseXml and SendUserNotification afterwards read the error count left on the shared
 * import manager's logger. The manager, the four options objects, the email data and the
 * notification flags are reused across calls, so values a later request omits keep what an earlier
 * one set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace daltebex.QUABEVIK
{
	public class ServiceMDMgr
	{
		/// <summary>
		/// Created on the first Run that gets a working database connection, then kept for the life
		/// of this instance. It is also the lock for running operations and reading their errors,
		/// and it collects output and validation log file names from split and merge runs.
		/// </summary>
		private DABOEF.MDImportManager _MDImportMgr;
		/// <summary>
		/// Replaced with a newly built provider each time a notification is actually sent.
		/// </summary>
		protected Shasta.Framework.INotificationProvider NotificationProvider { get; set; }

		private enum MDMgrOperations
		{
			Import = 1,
			Split,
			Export,
			Merge,
			Validate
		}

		/// <summary>
		/// One options object per operation, reused across requests; parsing overwrites only the
		/// properties it reads, so every other property keeps its earlier value.
		/// </summary>
		private DABOX.MailDatCore.MDSplitterOptions _mdSplitterOptions = new DABOX.MailDatCore.MDSplitterOptions();
		private DABOX.MailDatCore.MDExporterOptions _mdExporterOptions = new DABOX.MailDatCore.MDExporterOptions();
		private DABOX.MailDatCore.MDImporterOptions _mdImporterOptions = new DABOX.MailDatCore.MDImporterOptions();
		private DABOX.MailDatCore.MDMergerOptions _mdMergerOptions = new DABOX.MailDatCore.MDMergerOptions();
		/// <summary>
		/// Starts as Split and changes only when ParseOperationalParameters finds a matching
		/// options element; a request with none of the four elements runs whatever operation the
		/// previous request chose, or Split on the first call.
		/// </summary>
		private MDMgrOperations _mdMgrOperationType = MDMgrOperations.Split;

		/// <summary>
		/// These email settings and the notification flags below are filled only when a request has
		/// an EmailOptions element; otherwise values from an earlier request remain.
		/// </summary>
		private Shasta.Framework.EmailSendData _emailData = new Shasta.Framework.EmailSendData();
		public bool SendOnFailure { get; private set; }
		public bool SendOnSuccess { get; private set; }
		public bool SendMsgViaEmail { get; private set; }
		public bool SendMsgViaTextMsg { get; private set; }
		public string MobilePhoneNumber { get; private set; }
		public string MobileServiceProvider { get; private set; }
		/// <summary>
		/// Used in the notification text as "&lt;name&gt;.zip"; each operation case in Run sets it.
		/// </summary>
		protected string MDFileSetName { get; private set; }

		/// <summary>
		/// Returns the same root it received, either with a response element attached or with its
		/// Exception text set.
		/// </summary>
		public wbXMLRequest.wbQUABEVIK Run(wbXMLRequest.wbQUABEVIK aRoot, bool testMode)
		{
			bool success = true;

			try
			{
				// MDMgr ROOT ELEMENT
				var rootItemMDMgr = aRoot.MDMgr;

				// MDMGR REQUEST ELEMENT
				var itemMDMgrRequest = rootItemMDMgr.DalteBexMDMgrRequest;
				// Without a request element nothing runs and no response is added.
				if (itemMDMgrRequest == null)
				{
					return aRoot; // safety check
				}

				// Gets "successfully." or "with errors." appended once the operation has run.
				var strTemp = "MDMgr processing completed ";

				var dbServerName = string.Empty;
				var dbHelper = new daltebex.Helpers.Data.DbHelperInstance();
				// The config file name and the connection test both take the exception log writer
				// as a callback. When the test fails, the reason goes into the root's Exception
				// and the method returns before parsing, so no response or notification is
				// produced.
				string configFileName = dbHelper.GetWbDBXmlFileFullName(daltebex.Helpers.Files.LogWriter.WriteExceptionLog);
				if (!dbHelper.GetServerNameTestDBConnection(configFileName, ref dbServerName,
					 daltebex.Helpers.Files.LogWriter.WriteExceptionLog))
				{
					aRoot.Exception = "Connection to database could not be established. Reason: " + dbHelper.SqlConnectionErrorMessage;
					return aRoot;
				}

				// The manager is built with the server name found on this first successful call
				// and is not rebuilt later, even if a later call resolves a different server.
				if (_MDImportMgr == null)
				{
					_MDImportMgr = new DABOEF.MDImportManager("wbDBModel", "wbDB", dbServerName, string.Empty);
				}

				// Get wbEntry to parse file handling choices
				var xmlReader = rootItemMDMgr.Untyped.CreateReader();
				// MoveToContent places the reader on the MDMgr element so ReadInnerXml returns
				// only its children. These must form a single root element, because
				// XDocument.Parse rejects more than one, and the resulting exception lands in
				// Run's catch.
				xmlReader.MoveToContent();

				// Get operation parameters from xml
				ParseOperationalParameters(xmlReader.ReadInnerXml());

				// Serializes concurrent calls on this instance around the shared manager, covering
				// both the run and the appends to its file name lists.
				lock (_MDImportMgr)
				{
					switch (_mdMgrOperationType)
					{
						case MDMgrOperations.Export:
							// Export and import run inside the manager, and the set name is read
							// back from it afterwards.
							success = _MDImportMgr.Run(_mdExporterOptions);
							MDFileSetName = _MDImportMgr.MDFileSetName;
							break;

						case MDMgrOperations.Import:
							success = _MDImportMgr.Run(_mdImporterOptions);
							MDFileSetName = _MDImportMgr.MDFileSetName;
							break;

						case MDMgrOperations.Merge:
							// The output files uses the mail job number to generate the file name unless the Job Number is not available
							// Then the base name of the output files is used
							MDFileSetName = _mdMergerOptions.OutputZipFileBaseName;
							// Example: with an empty base name and JobIDOutputData "J1", the name
							// becomes "J1". If both are empty, the flat files base name is used,
							// which may itself be empty.
							if (string.IsNullOrEmpty(MDFileSetName))
							{
								MDFileSetName = _mdMergerOptions.JobIDOutputData;
							}
							if (string.IsNullOrEmpty(MDFileSetName))
							{
								MDFileSetName = _mdMergerOptions.OutputFlatFilesBaseName;
							}
							// The merge shares the manager's message logger, so its errors count
							// toward the NumErrorsRegular checks made later for the response and
							// the notification.
							using (var mdOps = new MailDatFlatFile.MDMerge(_mdMergerOptions, "wbDBModel", "wbDB", dbServerName, _MDImportMgr.MsgLogger))
							{
								success = mdOps.Run(null);

								// Adds the merge's validation logs and output files to the
								// manager's lists; nothing here clears these lists, so they
								// accumulate across calls.
								_MDImportMgr.ValidationLogFileFullNamesList.AddRange(mdOps.ValidationLogFileFullNamesList);
								_MDImportMgr.MailDatOutputFileFullNamesList.AddRange(mdOps.OutputFiles);
							}
							break;

						case MDMgrOperations.Split:
							// Split takes the common set name from the request as the name shown
							// in notifications.
							MDFileSetName = _mdSplitterOptions.MDSetCommonName;
							using (var mdOps = new MailDatFlatFile.MDSplit(_mdSplitterOptions, "wbDBModel", "wbDB", dbServerName, _MDImportMgr.MsgLogger))
							{
								success = mdOps.Run(null);

								_MDImportMgr.ValidationLogFileFullNamesList.AddRange(mdOps.ValidationLogFileFullNamesList);
								_MDImportMgr.MailDatOutputFileFullNamesList.AddRange(mdOps.OutputFiles);
							}
							break;
					}
				}

				strTemp += (success) ? "successfully." : "with errors.";

				// Build Response xml
				StoreResponseXml(rootItemMDMgr, strTemp);

				// Runs after the response is stored; notification failures are caught inside and
				// leave the returned root unchanged.
				SendUserNotification();
			}
			catch (Exception e)
			{
				// Any exception from parsing, the operation or the response sets the Exception
				// text; if it occurs before StoreResponseXml, no response element is added.
				aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(e);
				success = false;
			}

			return aRoot;
		}

		/// <summary>
		/// The first of SplitterOptions, ExporterOptions, ImporterOptions and MergerOptions found,
		/// checked in that order, chooses the operation. EmailOptions is checked separately and can
		/// accompany any of them.
		/// </summary>
		private void ParseOperationalParameters(string parametersXml)
		{
			var myxml = System.Xml.Linq.XDocument.Parse(parametersXml);
			// The option block elements are looked up in this namespace, whereas
			// CustomNamingConventions and its children are matched with no namespace.
			System.Xml.Linq.XNamespace myns = "MDMgrNamespace";

			if (myxml.Root.Elements(myns + "SplitterOptions").Any())
			{
				_mdMgrOperationType = MDMgrOperations.Split;
				// Descendants returns nested elements at every depth, so the helper lookups also
				// see elements inside CustomNamingConventions.
				var elems = (from i in myxml.Root.Elements(myns + "SplitterOptions").Descendants() select i);
				lock (_mdSplitterOptions)
				{
					// Clearing first keeps naming conventions from an earlier request from adding
					// to this request's list.
					_mdSplitterOptions.CustomNamingConventions.Clear();
					// Parse Splitter Options xml into an options object and fill the input path and base name
					_mdSplitterOptions.CSAgreementID = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "CSAgreementID");
					_mdSplitterOptions.GenerateIMRFromPDR = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "GenerateIMRFromPDR");
					_mdSplitterOptions.MDComplianceLevel = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueInt32(elems, "MDComplianceLevel");
					// The element names differ from the property names here: MDImportPath feeds
					// OutputFilesPath, MDSetPath feeds InputFilesPath and MDSplitOutputPath feeds
					// WorkPathRoot.
					_mdSplitterOptions.OutputFilesPath = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MDImportPath");
					_mdSplitterOptions.MDNonAutoArchivePath = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MDNonAutoArchivePath");
					_mdSplitterOptions.MDSetCommonName = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MDSetCommonName");
					_mdSplitterOptions.InputFilesPath = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MDSetPath");
					_mdSplitterOptions.WorkPathRoot = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MDSplitOutputPath");
					_mdSplitterOptions.NamingOptionUseJobNumber = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "NamingOptionUseJobNumber");
					_mdSplitterOptions.NamingOptionUseOriginalFileName = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "NamingOptionUseOriginalFileName");
					_mdSplitterOptions.OnCompletionBackupTruncateLog = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionBackupTruncateLog");
					_mdSplitterOptions.OnCompletionDropDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionDropDB");
					_mdSplitterOptions.OnCompletionShrinkDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionShrinkDB");
					_mdSplitterOptions.OnFailureDropDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnFailureDropDB");
					// The integer is cast straight to the enum, so whatever number the helper
					// returns is stored as is.
					_mdSplitterOptions.SplitProcessToRun = (DABOX.MailDatCore.SplitProcesses)daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueInt32(elems, "SplitProcessToRun");
					_mdSplitterOptions.UseAuditing = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "UseAuditing");
					_mdSplitterOptions.ValidateInputFiles = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateInputFiles");
					_mdSplitterOptions.ValidateOutputFiles = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateOutputFiles");
					_mdSplitterOptions.ValidationErrorsAreFatal = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidationErrorsAreFatal");
					_mdSplitterOptions.ValidateParentChildPieceCounts = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateParentChildPieceCounts");

					// If requested, parse out the Custom Naming Conventions
					foreach (var elem in myxml.Root.Elements(myns + "SplitterOptions").Elements("CustomNamingConventions").Descendants("CustomNamingConvention").Select(n => n))
					{
						var customNamingConvention = new DABOX.MailDatCore.MDSplitterOptions.CustomNamingConvention();
						customNamingConvention.PrefixText = elem.Element("PrefixText").Value;
						// Positions go through Convert.ToInt32, so a non-numeric value throws and
						// ends the request in Run's catch, after the earlier options have already
						// been written.
						customNamingConvention.StartPos = Convert.ToInt32(elem.Element("StartPos").Value);
						customNamingConvention.EndPos = Convert.ToInt32(elem.Element("EndPos").Value);
						customNamingConvention.InsertPos = Convert.ToInt32(elem.Element("InsertPos").Value);
						customNamingConvention.InsertText = elem.Element("InsertText").Value;
						customNamingConvention.SuffixText = elem.Element("SuffixText").Value;
						_mdSplitterOptions.AddCustomNamingConvention(customNamingConvention);
					}
				}

			}
			else if (myxml.Root.Elements(myns + "ExporterOptions").Any())
			{
				_mdMgrOperationType = MDMgrOperations.Export;
				var elems = (from i in myxml.Root.Elements(myns + "ExporterOptions").Descendants() select i);
				lock (_mdExporterOptions)
				{
					_mdExporterOptions.DBNameMDData = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "DBNameMDData");
					// Same direct integer-to-enum cast as the splitter's SplitProcessToRun.
					_mdExporterOptions.ExportProcessType = (DABOX.MailDatCore.ExportProcessTypes)daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueInt32(elems, "ExportProcessType");
					_mdExporterOptions.JobIDOutputData = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "JobIDOutputData");
					_mdExporterOptions.JobNameOutputData = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "JobNameOutputData");
					_mdExporterOptions.JobNumberOutputData = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "JobNumberOutputData");
					_mdExporterOptions.MDTableIndexID = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueInt32(elems, "MDTableIndexID");
					_mdExporterOptions.OnCompletionDropDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionDropDB");
					_mdExporterOptions.OnCompletionShrinkDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionShrinkDB");
					_mdExporterOptions.OnFailureDropDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnFailureDropDB");
					_mdExporterOptions.OutputFilesPath = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "OutputFilesPath");
					_mdExporterOptions.UseAuditing = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "UseAuditing");
					_mdExporterOptions.ValidateOutputFiles = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateOutputFiles");
					_mdExporterOptions.WorkPathRoot = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "WorkPathRoot");
				}
			}
			else if (myxml.Root.Elements(myns + "ImporterOptions").Any())
			{
				_mdMgrOperationType = MDMgrOperations.Import;
				var elems = (from i in myxml.Root.Elements(myns + "ImporterOptions").Descendants() select i);
				lock (_mdImporterOptions)
				{
					_mdImporterOptions.CSAgreementID = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "CSAgreementID");
					_mdImporterOptions.GenerateIMRFromPDR = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "GenerateIMRFromPDR");
					_mdImporterOptions.KeepTempTables = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "KeepTempTables");
					_mdImporterOptions.MDComplianceLevel = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueInt32(elems, "MDComplianceLevel");
					_mdImporterOptions.MDSetCommonName = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MDSetCommonName");
					_mdImporterOptions.InputFilesPath = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MDSetPath");
					_mdImporterOptions.OnCompletionBackupTruncateLog = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionBackupTruncateLog");
					_mdImporterOptions.OnCompletionShrinkDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionShrinkDB");
					_mdImporterOptions.OnFailureDropDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnFailureDropDB");
					_mdImporterOptions.UseAuditing = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "UseAuditing");
					_mdImporterOptions.ValidateInputFiles = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateInputFiles");
					_mdImporterOptions.ValidationErrorsAreFatal = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidationErrorsAreFatal");
					_mdImporterOptions.ValidateParentChildPieceCounts = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateParentChildPieceCounts");
				}
			}
			else if (myxml.Root.Elements(myns + "MergerOptions").Any())
			{
				_mdMgrOperationType = MDMgrOperations.Merge;
				var elems = (from i in myxml.Root.Elements(myns + "MergerOptions").Descendants() select i);
				lock (_mdMergerOptions)
				{
					_mdMergerOptions.CSAgreementID = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "CSAgreementID");
					_mdMergerOptions.ExportDataAfterMerge = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ExportDataAfterMerge");
					_mdMergerOptions.GenerateIMRFromPDR = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "GenerateIMRFromPDR");
					// InputFilesPath must be set before the file list below, which is built from
					// it; Directory.GetFiles searches only that folder, not its subfolders, and
					// throws if the folder does not exist.
					_mdMergerOptions.InputFilesPath = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "InputFilesPath");
					// The merger reads the Mail.dat sets to merge from the file list: every zip of the input folder.
					_mdMergerOptions.InputFileFullNamesList = System.IO.Directory.GetFiles(_mdMergerOptions.InputFilesPath, "*.zip").ToList();
					_mdMergerOptions.JobIDOutputData = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "JobIDOutputData");
					_mdMergerOptions.JobNameOutputData = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "JobNameOutputData");
					_mdMergerOptions.JobNumberOutputData = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "JobNumberOutputData");
					_mdMergerOptions.KeepTempTables = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "KeepTempTables");
					_mdMergerOptions.MDComplianceLevel = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueInt32(elems, "MDComplianceLevel");
					// The request's MergeProcessType element sets FileProcessingOrder.
					_mdMergerOptions.FileProcessingOrder = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueInt32(elems, "MergeProcessType");
					_mdMergerOptions.OnCompletionDropDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionDropDB");
					_mdMergerOptions.OnCompletionShrinkDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnCompletionShrinkDB");
					_mdMergerOptions.OnFailureDropDB = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "OnFailureDropDB");
					_mdMergerOptions.OutputFilesPath = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "OutputFilesPath");
					var strTemp = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "RenumberPDRPieceIDValues");
					DABOX.MailDatCore.MergerOptionPieceIdEnum pieceOrderOption;
					// Example: an empty value gives None, and an enum member name or a number
					// parses directly. Any other text falls back to the Boolean reading, giving
					// SP_RenumberPDRPieceIDValues when true and None otherwise.
					if (string.IsNullOrEmpty(strTemp))
					{
						// not specified
						pieceOrderOption = DABOX.MailDatCore.MergerOptionPieceIdEnum.None;
					}
					else if (!Enum.TryParse(strTemp, out pieceOrderOption))
					{
						// try to convert from legacy X 'Boolean' string to type
						pieceOrderOption = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "RenumberPDRPieceIDValues")
							? DABOX.MailDatCore.MergerOptionPieceIdEnum.SP_RenumberPDRPieceIDValues
							: DABOX.MailDatCore.MergerOptionPieceIdEnum.None;
					}
					_mdMergerOptions.RenumberPDRPieceIDValues = pieceOrderOption;
					_mdMergerOptions.UseAuditing = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "UseAuditing");
					_mdMergerOptions.UseSingleMergeDatabase = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "UseSingleMergeDatabase");
					_mdMergerOptions.ValidateInputFiles = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateInputFiles");
					_mdMergerOptions.ValidateOutputFiles = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateOutputFiles");
					_mdMergerOptions.ValidationErrorsAreFatal = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidationErrorsAreFatal");
					_mdMergerOptions.ValidateParentChildPieceCounts = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "ValidateParentChildPieceCounts");
					_mdMergerOptions.WorkPathRoot = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "WorkPathRoot");
					strTemp = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "JobInfoToSegmentOption");
					DABOX.MailDatCore.MergerOptionSegmentOptionJobInfoEnum strvalue_to_enum;
					// An empty or unparsable value leaves JobInfoToSegmentOption at its current
					// value rather than resetting it.
					if (!string.IsNullOrEmpty(strTemp) && Enum.TryParse(strTemp, out strvalue_to_enum))
					{
						_mdMergerOptions.JobInfoToSegmentOption = strvalue_to_enum;
					}
					strTemp = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "JobInfoToSegmentDescription");
					DABOX.MailDatCore.MergerOptionSegmentDescriptionJobInfoEnum strvalue_to_enum_2;
					// The segment description follows the same rule: set only when the text parses
					// as the enum.
					if (!string.IsNullOrEmpty(strTemp) && Enum.TryParse(strTemp, out strvalue_to_enum_2))
					{
						_mdMergerOptions.JobInfoToSegmentDescription = strvalue_to_enum_2;
					}
				}
			}

			if (myxml.Root.Elements(myns + "EmailOptions").Any())
			{
				var elems = (from i in myxml.Root.Elements(myns + "EmailOptions").Descendants() select i);
				lock (_emailData)
				{
					// Parse XML into an email options object
					if (elems != null)
					{
						// Fixed source tag attached to every notification sent from this class.
						_emailData.RequestSource = "IPS:ServiceMDMgr";
						SendOnFailure = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "SendOnFailure");
						SendOnSuccess = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "SendOnSuccess");
						// SendEmailMsg and SendTextMsg choose which channels SendUserNotification
						// uses.
						SendMsgViaEmail = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "SendEmailMsg");
						SendMsgViaTextMsg = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "SendTextMsg");

						_emailData.EnableSsl = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "EnableSsl");
						_emailData.SmtpHost = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "SmtpHost");
						_emailData.SmtpPort = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueInt32(elems, "SmtpPort");
						_emailData.SmtpUserName = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "SmtpUserName");
						_emailData.SendFrom = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "SendFrom");
						_emailData.Recipients.Clear();
						// SendTo is split on semicolons, so "A;B" yields two recipients; clearing
						// first drops the previous request's list.
						_emailData.Recipients.AddRange(daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "SendTo").Split(';'));
						_emailData.Subject = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MsgSubject");

						MobilePhoneNumber = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MobilePhoneNum");
						MobileServiceProvider = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "MobileServiceProvider");

						// A non-empty stored password is decrypted; if decryption throws, a
						// warning is logged and the value is used exactly as given.
						var encryptedSmtpPassword = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "SmtpPassword");
						if (!string.IsNullOrEmpty(encryptedSmtpPassword))
						{
							try
							{
								var rijndaelCrypto = new CommonX.Cryptography.RijndaelCryptoHelper();
								_emailData.SmtpPassword = rijndaelCrypto.Decrypt(encryptedSmtpPassword);
							}
							catch (Exception ex)
							{
								daltebex.Helpers.Misc.Log.LogTraceMsg("Warning", "Decryption error: ", string.Empty, ex);

								// Just in case this password isn't encrypted
								_emailData.SmtpPassword = encryptedSmtpPassword;
							}
						}

						// When no descendant's name equals SendOnSuccess, the flag is read from an
						// element named SendOnSucess instead.
						if (elems.FirstOrDefault(x => x.Name.ToString() == "SendOnSuccess") == null)
						{
							SendOnSuccess = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValueBool(elems, "SendOnSucess");
						}

						// Without a MsgSubject element, the subject comes from EmailSubject.
						if (elems.FirstOrDefault(x => x.Name.ToString() == "MsgSubject") == null)
						{
							_emailData.Subject = daltebex.Helpers.Misc.StringHelpers.GetConfigElementValue(elems, "EmailSubject");
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the shared manager's regular error count to decide whether to notify: it sends when
		/// there are errors and SendOnFailure is set, or no errors and SendOnSuccess is set. The
		/// same body then goes by email, text message or both.
		/// </summary>
		private void SendUserNotification()
		{
			// Send e-mail if requested
			var emailBody = new StringBuilder(1024);

			try
			{
				lock (_emailData)
				{
					// Example: a 55-character subject is put whole at the start of the body and
					// cut to its first 40 characters; _emailData keeps the shortened subject
					// afterwards.
					if (_emailData.Subject.Length > 40)
					{
						// Save text in the body that won't appear
						emailBody.Append(Environment.NewLine + _emailData.Subject + Environment.NewLine);
						_emailData.Subject = _emailData.Subject.Substring(0, 40);
					}

					if ((_MDImportMgr.MsgLogger.NumErrorsRegular > 0 && SendOnFailure) ||
						(_MDImportMgr.MsgLogger.NumErrorsRegular == 0 && SendOnSuccess))
					{
						if (_MDImportMgr.MsgLogger.NumErrorsRegular > 0)
						{
							emailBody.Append("Mail.dat Manager processing encountered errors for file '"
								+ MDFileSetName + ".zip'." + Environment.NewLine + Environment.NewLine);
							// After the heading naming the set's zip file, each error message adds
							// its description, separated by blank lines.
							foreach (var msg in _MDImportMgr.MessagesErrorsOnly.Messages)
							{
								emailBody.Append(Environment.NewLine + msg.ErrorDescription + Environment.NewLine + Environment.NewLine);
							}
						}
						else if (_MDImportMgr.MsgLogger.NumErrorsRegular == 0)
						{
							emailBody.Append("Mail.dat Manager processing was successful for file '"
								+ MDFileSetName + ".zip'." + Environment.NewLine + Environment.NewLine);
						}

						// A new provider is built and initialized with the helper's stored keys
						// for each notification that goes out.
						NotificationProvider = new Shasta.Providers.AWSNotificationProvider();
						NotificationProvider.Initialize(new Shasta.Framework.StorageSettings
						{
							AccessKey = Shasta.Framework.MiscHelper.AWSAccessKey(),
							SecretKey = Shasta.Framework.MiscHelper.AWSSecretAccessKey()
						});

						if (SendMsgViaEmail)
						{
							// Each channel has its own empty catch, so a failed email does not
							// stop the text message attempt.
							try
							{
								_emailData.Body = emailBody.ToString();
								NotificationProvider.SendEmail(_emailData);
							}
							catch
							{
							}
						}

						if (SendMsgViaTextMsg)
						{
							try
							{
								_emailData.Body = emailBody.ToString();
								NotificationProvider.SendSMS(_emailData);
							}
							catch
							{
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors outside the channel sends, such as when reading the logger or
				// initializing the provider, are logged here instead of reaching Run.
				daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Send E-mail", "ServiceMDMgr.SendUserNotification", ex);
			}
		}

		/// <summary>
		/// Builds a DalteBexMDMgrResponse element with the status text and attaches it as the
		/// request's untyped response. An Error element with the error lines is added only when the
		/// regular error count is above zero.
		/// </summary>
		private void StoreResponseXml(wbXMLRequest.wbQUABEVIK.MDMgrLocalType rootItemMDMgr, string processStatusMsg)
		{
			var XElem = new System.Xml.Linq.XElement("DalteBexMDMgrResponse");
			var elemProcStatus = new System.Xml.Linq.XElement("ProcessStatus", processStatusMsg);
			XElem.Add(elemProcStatus);

			// Reads the error state under the same lock that Run holds while operations run.
			lock (_MDImportMgr)
			{
				// Add errors to response
				if (_MDImportMgr.MsgLogger.NumErrorsRegular > 0)
				{
					var elemErrorsData = new System.Xml.Linq.XElement("Error", _MDImportMgr.MessagesErrorsOnly.ErrorsLines);
					XElem.Add(elemErrorsData);
				}
			}

			// Fill the Response defined item
			var itemMDMgrResponse = new wbXMLRequest.wbQUABEVIK.MDMgrLocalType.DalteBexMDMgrResponseLocalType();
			itemMDMgrResponse.Untyped = XElem;
			rootItemMDMgr.DalteBexMDMgrResponse = itemMDMgrResponse;
		}
	}
}
