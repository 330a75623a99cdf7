/*
 * Runs a barcode batch request carried on the root. Under a per-instance lock, if a
 * BarcodeBatchRequest is present, its untyped XML is sent as a string to
 * BarCodeServiceLayer.DoBatch, and the returned text is parsed and stored as BarcodeBatchResponse
 * on the same root. Failures are written as text to aRoot.Exception rather than thrown.
 */
using System;
using System.Xml.Linq;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    public class ServiceBarcodeBatch
    {
        /// <summary>
        ///     The thread locker
        /// </summary>
        private readonly object _threadLocker = new object();

        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            lock (_threadLocker)
            {
                // get the root
                var barcodeBatch = aRoot.BarcodeBatch;

                // see if a BarcodeBatchRequest object exists
                var barcodeBatchRequest = barcodeBatch.BarcodeBatchRequest;

                if (barcodeBatchRequest != null)
                {
                    try
                    {
                        // XElement.Parse throws if the service returns text that is not XML; the
                        // catch then records it, and no response is attached.
                        var responseDoc = XElement.Parse(new daltebex.DABOX.BarCodeServiceLayer.BarCodeServiceLayer().DoBatch(barcodeBatchRequest.Untyped.ToString()));
                        var barcodeBatchResponse = new wbNPS.BarcodeBatchLocalType.BarcodeBatchResponseLocalType { Untyped = responseDoc };

                        barcodeBatch.BarcodeBatchResponse = barcodeBatchResponse;
                    }
                    catch (System.Exception ex)
                    {
                        aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex);
                        return aRoot;
                    }
                }
            }
            return aRoot;
        }
    }
}
