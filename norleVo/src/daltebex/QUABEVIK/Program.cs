/*
 * Reads one or more NPS request documents and, in each, finds the first top-level element that
 * names a known service. It runs that service's handler and prints the document the handler
 * returns, one reply per request. Each handler gets the parsed document and a test flag; most
 * build a new service object per request. Exceptions from parsing, a missing handler or the
 * handler itself are written into the document's Exception element instead of ending the run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
	/// <summary>
	/// The NPS request program: reads each request document named by the arguments in turn (else
	/// one from standard input), runs the handler of the request element it holds and writes the
	/// returned document to standard output. Environment "TEST" runs the handler in test mode.
	/// </summary>
	public static class Program
	{
		/// <summary>The GSS handler keeps its sign-in token, so one serves every request of the run.</summary>
		private static readonly wbServiceGSS Gss = new wbServiceGSS();

		/// <summary>Request element -> the handler that reads it.</summary>
		private static readonly Dictionary<string, Func<wbNPS, bool, wbNPS>> Handlers = new Dictionary<string, Func<wbNPS, bool, wbNPS>>
		{
			{ "AddressValidation", (r, t) => new ServiceAddressVerification().Run(r, t) },
			{ "BarcodeBatch", (r, t) => new ServiceBarcodeBatch().Run(r, t) },
			{ "Barcodes", (r, t) => new ServiceBarcodes().Run(r, t) },
			{ "CSAImport", (r, t) => new ServiceCSAImport().Run(r, t) },
			{ "CSAImportCSV", (r, t) => new ServiceCSAImport().RunCSV(r, t) },
			{ "CarrierPickup", (r, t) => new ServiceCarrierPickup().Run(r, t) },
			{ "CentralizedLoggingMgr", (r, t) => new ServiceCentralizedLogging().Run(r, t) },
			{ "CityStateLookup", (r, t) => new ServiceCityStateLookup().Run(r, t) },
			{ "CustomsForms", (r, t) => new ServiceCustomsForms().Run(r, t) },
			{ "DBaseReader", (r, t) => new ServiceDBaseReader().Run(r) },
			{ "DMPrinterInterface", (r, t) => new norleVo.Services.ServiceDMPrinterInterface().Run(r) },
			{ "DSFunctions", (r, t) => new ServiceDropShip().Run(r, t) },
			{ "DomesticRatesV3", (r, t) => new ServiceDomesticRatesV3().Run(r, t) },
			{ "ExpressMailIntl", (r, t) => new ServiceExpressMailIntl().Run(r, t) },
			{ "FileTransferProcess", (r, t) => new ServiceFileTransfer().Run(r, t) },
			{ "FirewallMgr", (r, t) => new ServiceFirewallMgr().Run(r, t) },
			{ "FirstClassMailIntl", (r, t) => new ServiceFirstClassMailIntl().Run(r, t) },
			{ "FreightTable", (r, t) => new ServiceFreightTable().Run(r, t, r.ServiceRequested ?? "FreightTable") },
			{ "FreightTableImportWBI2011", (r, t) => new ServiceFreightTable().Run(r, t, r.ServiceRequested ?? "FreightTableImportWBI2011") },
			{ "GSS", (r, t) => Gss.Run(r) },
			{ "GalmeRixApi", (r, t) => new ServiceGalmeRix().Run(r) },
			{ "GalmeRixApiV2", (r, t) => new ServiceGalmeRixV2().Run(r) },
			{ "GalmeRixCreateAccount", (r, t) => new ServiceIXVANORCreateAccount().Run(r) },
			{ "GetPackageTrackingApi", (r, t) => new ServicePackageTrackingAPI().Run(r) },
			{ "IBApi", (r, t) => new ServiceIB().Run(r) },
			{ "IMBM", (r, t) => new ServiceIMBM().Run(r, t) },
			{ "IMPieceBarcodeMgr", (r, t) => new ServiceIMScanMgr().Run(AsQUABEVIK(r), t) },
			{ "IMPieceBarcodeMgrM", (r, t) => new ServiceIMScanMgrM().Run(r) },
			{ "IntlRates", (r, t) => new ServiceIntlRates().Run(r, t) },
			{ "LL", (r, t) => new ServiceLabelingList().Run(r, t) },
			{ "MDMgr", (r, t) => new ServiceMDMgr().Run(AsQUABEVIK(r), t) },
			{ "MDSM", (r, t) => new norleVo.Services.ServiceMDSM().Run(r) },
			{ "MSIFreightTable", (r, t) => new ServiceMSIFreightTable().Run(r, t) },
			{ "MSSQL", (r, t) => new ServiceMSSQL().Run(r, t, dbHelper.InstanceTypes.NPS) },
			{ "MSSQLSpaceCheck", (r, t) => new norleVo.Services.ServiceMSSQLSpaceCheck().Run(r, t) },
			{ "MailOwnerApi", (r, t) => { pritaTiaOwnerApi.ServiceController.SyncMailOwners(r.MailOwnerApi, new DbHelperInstance().GetSQLConnectionString(new DbHelperInstance().GetWbDBServerInstanceName(null, dbHelper.InstanceTypes.wbProcess), "wbDB")); return r; } },
			{ "MailXml", RunMailXml },
			{ "MailXml_ID", (r, t) => new ServiceMailXml14().Run(r, t) },
			{ "MidCridAPI", (r, t) => new ServiceMidCridAPI().Run(r) },
			{ "NPSVersion", (r, t) => new ServiceNPSVersion().Run(r, t) },
			{ "PELRIRENOnDemand", (r, t) => new ServicePELRIRENOnDemand().Run(r, t) },
			{ "PPPManagerPlugInMonitor", (r, t) => new norleVo.Services.ServicePPPManagerPlugInMonitor().Run(r) },
			{ "PBApi", (r, t) => new norleVo.Services.ServicePB().Run(r) },
			{ "PackageTrackingApi", (r, t) => new ServicePackageTrackingAPI().Run(r) },
			{ "PriorityMailIntl", (r, t) => new ServicePriorityMailIntl().Run(r, t) },
			{ "Provision", (r, t) => new ServiceProvision().Run(r) },
			{ "RegHive", (r, t) => new ServiceRegHive().Run(r) },
			{ "Registration", (r, t) => new ServiceRegistration().Run(r, t) },
			{ "SES", (r, t) => new ServiceSES().Run(r, t) },
			{ "StampDotCom", (r, t) => new ServiceStampDotCom().Run(r, t) },
			{ "ScaleService", (r, t) => new ServiceScaleService().Run(r, t, new daltebex.DvMX.wbScaleReadingsProvider()) },
			{ "StatementMgr", (r, t) => new ServiceStatementMgr().Run(r, t) },
			{ "Stats", (r, t) => new ServiceStats().Run(r, t) },
			{ "TELROVIODime", (r, t) => new ServiceTELROVIODime().Run(r, t) },
			{ "TELROVIODime224", (r, t) => new ServiceTELROVIODime224().Run(r, t) },
			{ "TMS", (r, t) => new ServiceTMS().Run(AsQUABEVIK(r), t) },
			{ "TSApi", (r, t) => new norleVo.Services.ServiceTSApi().Run(r) },
			{ "TagGenerator", (r, t) => new ServiceTagGenerator().Run(r, t) },
			{ "TrackConfirm", (r, t) => new ServiceTrackConfirm().Run(r, t) },
			{ "TrackFields", (r, t) => new ServiceTrackFields().Run(r, t) },
			{ "ZipCodeLookup", (r, t) => new ServiceZipCodeLookup().Run(r, t) },
			{ "wbAddressCorrection", (r, t) => new ServicewbAddressCorrection().Run(r, t) },
			{ "wbCompression", (r, t) => new ServiceCompression().Run(r, t) },
			{ "wbPDX", (r, t) => new norleVo.Services.ServicePDX().Run(r) },
			{ "wbZoneCalculator", (r, t) => new ServicewbZoneCalculator().Run(r, t) },
			{ "wbZoneChart", (r, t) => new ServicewbZoneChart().Run(r, t) },
		};

		/// <summary>
		/// Marks the main thread as a single-threaded COM apartment.
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			// With arguments, each one is a path to a request file, read and answered in order;
			// without arguments, all of standard input is one request. A file that cannot be read
			// throws out of Main and stops the remaining requests.
			foreach (string request in args.Length > 0 ? args.Select(File.ReadAllText) : new[] { Console.In.ReadToEnd() })
				Console.Out.WriteLine(Dispatch(request));
			// The exit code is 0 whenever Main returns; request failures show only in the reply
			// documents.
			return 0;
		}

		/// <summary>Runs one request document and returns the reply document.</summary>
		public static string Dispatch(string requestXml)
		{
			wbNPS aRoot;
			// If the text is not a valid request document, the reply is a fresh root document
			// carrying only the exception message.
			try {
				aRoot = wbNPS.Parse(requestXml);
			} catch (Exception ex) {
				return new wbNPS { Exception = ex.GetExceptionMessage() }.Untyped.ToString();
			}

			// Only direct children of the root are looked at, in document order. If several name
			// handlers, the first wins and the others are ignored.
			XElement request = aRoot.Untyped.Elements().FirstOrDefault(e => Handlers.ContainsKey(e.Name.LocalName));
			if (request == null) {
				// The request document itself is returned with the message added, so the caller
				// sees what it sent.
				aRoot.Exception = "Unknown service request.";
				return aRoot.Untyped.ToString();
			}

			// Only the exact value TEST turns on test mode; any other value, or none, runs live.
			bool testMode = aRoot.Environment == "TEST";
			try {
				// The handler's returned document is what gets written, and it need not be the one
				// passed in.
				return Handlers[request.Name.LocalName](aRoot, testMode).Untyped.ToString();
			} catch (Exception ex) {
				// Some handlers let errors reach their caller (a constructor that tests the
				// database, an unparsable enum value); they are answered like the handlers' own.
				aRoot.Exception = ex.GetExceptionMessage();
				// The exception goes on the request document as parsed, which may still hold
				// changes the handler made before failing.
				return aRoot.Untyped.ToString();
			}
		}

		/// <summary>The same document as the second root type, for the handlers that take it.</summary>
		private static wbQUABEVIK AsQUABEVIK(wbNPS aRoot)
		{
			// Both typed roots share the one untyped element, so changes made through either show
			// in the reply written from aRoot.
			return new wbQUABEVIK { Untyped = aRoot.Untyped };
		}

		/// <summary>MailXml requests go to the handler of the MailXML version their content is written in.</summary>
		private static wbNPS RunMailXml(wbNPS aRoot, bool testMode)
		{
			// The version is judged by the namespace of the first namespaced element under
			// MailXml, in document order.
			XElement content = aRoot.Untyped.Element("MailXml").Descendants().FirstOrDefault(e => e.Name.NamespaceName.Length > 0);
			// A namespace containing mailxml16 goes to the 16 handler. No namespaced content, or
			// any other namespace, falls back to the 10 handler.
			if (content != null && content.Name.NamespaceName.Contains("mailxml16"))
				return new ServiceMailXml16().Run(aRoot, testMode);
			return new ServiceMailXml10().Run(aRoot, testMode);
		}
	}
}
