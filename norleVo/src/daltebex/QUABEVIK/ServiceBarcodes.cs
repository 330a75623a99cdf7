/*
 * Passes the Barcodes request of a wbNPS root to BarCodeServiceLayer, together with the request's
 * return-file path and image type. The XML reply is stored as the root's BarcodeResponse. The
 * method always returns the root it was given, with any failure recorded as the root's Exception
 * text. The lock serializes calls on one instance.
 */
using System;
using System.Windows;
using System.Xml.Linq;
using daltebex.CommonX.Structures;
using daltebex.DABOX.USPS;
using daltebex.DABOX.TagGeneratorServiceLayer;
using daltebex.DABOX.FileTransferProcess;
using daltebex.DABOX.BarCodeServiceLayer;
using daltebex.QUABEVIK;
using wbXMLRequest;
using daltebex.CompressHelper;
using daltebex.DABOX;
using daltebex.Helpers.Misc;
using System.Web.Compilation;

namespace daltebex.QUABEVIK
{
	public class ServiceBarcodes
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.BarcodesLocalType BarcodesRoot = aRoot.Barcodes;
				wbXMLRequest.BarcodelRequestType BarcodeRequestRoot = BarcodesRoot.BarcodeRequest;
				string UncPathForReturnedFiles = BarcodesRoot.UNCPathForReturnedFiles;
				string barcodeImageType = BarcodesRoot.barcodeImageType;
				// When there is no BarcodeRequest, the root comes back untouched and no Exception
				// is set.
				if (BarcodeRequestRoot != null) {
					try {
						BarCodeServiceLayer tagGeneratorService = new BarCodeServiceLayer();
						// The service gets the request's raw XML plus two plain strings. Its reply
						// must parse as XML; if it does not, XElement.Parse throws and the catch
						// records the message.
						XElement triggerBarcodeResult = XElement.Parse(tagGeneratorService.DoRequest(BarcodeRequestRoot.Untyped.ToString(), UncPathForReturnedFiles, barcodeImageType));

						BarcodeResponseType barcodeResponse = new BarcodeResponseType();
						// The parsed reply is attached untyped, so its content is not checked
						// against BarcodeResponseType here.
						barcodeResponse.Untyped = triggerBarcodeResult;

						BarcodesRoot.BarcodeResponse = barcodeResponse;
						return aRoot;
					} catch (Exception ex) {
						aRoot.Exception = ex.GetExceptionMessage();
						return aRoot;
					}
				}
				return aRoot;
			}
		}
	}
}
