/*
 * Passes the TagGenerator request of a wbNPS root, together with its return-file path, to
 * TagGeneratorServiceLayer through Helpers.DoRequest. It returns the same root, with any failure
 * recorded in its Exception. The lock serializes calls on one instance.
 */
using System;
using System.Windows;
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

namespace daltebex.QUABEVIK
{
	public class ServiceTagGenerator
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.TagGeneratorLocalType TagGeneratorRoot = aRoot.TagGenerator;
				string UncPathForReturnedFiles = TagGeneratorRoot.UNCPathForReturnedFiles;
				try {
					TagGeneratorServiceLayer tagGeneratorService = new TagGeneratorServiceLayer();
                    // The callback sends the text rs and the request's return path to the tag
                    // generator, and Helpers.DoRequest handles the reply.
                    Helpers.DoRequest(TagGeneratorRoot.TagGeneratorRequest, rs => tagGeneratorService.DoRequest(rs, UncPathForReturnedFiles));
                    return aRoot;
				} catch (Exception ex) {
					aRoot.Exception = ex.GetExceptionMessage();
					return aRoot;
				}
			}
		}
	}
}
