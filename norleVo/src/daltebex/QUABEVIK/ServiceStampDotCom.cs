/*
 * Forwards the request's StampDotCom node to a WbStampComManager and copies the outcome back into
 * the same root, which it returns. On success, the manager's response becomes the response node,
 * or an empty one is made, and the manager's result message is stored on it. On failure, the
 * message is kept only in test mode, and any errors are joined into the root's Exception. A
 * private lock serializes calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using daltebex.DABOEF;

namespace daltebex.QUABEVIK
{
    public class ServiceStampDotCom
    {
        private readonly object _threadLocker = new object();

        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
        {
            lock (_threadLocker)
            {
                // Determine the "Request Type"
                wbXMLRequest.wbNPS.StampDotComLocalType stampDotComRequest = aRoot.StampDotCom;

                // A new manager is created for each call, so no manager state carries over between
                // requests.
                WbStampComManager aStampDotCom = new WbStampComManager();
                if (aStampDotCom.CallStampServise(stampDotComRequest))
                {
                    if (aStampDotCom.Response != null)
                    {
                        aRoot.StampDotCom.StampDotComResponse = (wbXMLRequest.wbNPS.StampDotComLocalType.StampDotComResponseLocalType)aStampDotCom.Response;
                    }
                    // If the manager gave no response, a response node already present on the
                    // incoming request is kept, and only its status message is overwritten.
                    if (aRoot.StampDotCom.StampDotComResponse == null)
                    {
                        aRoot.StampDotCom.StampDotComResponse = new wbXMLRequest.wbNPS.StampDotComLocalType.StampDotComResponseLocalType();
                    }
                    aRoot.StampDotCom.StampDotComResponse.ProcessStatusMsg = aStampDotCom.ResultMessage;
                }
                else
                {
                    // Outside test mode, a failed call leaves the response node as the request had
                    // it.
                    if (!string.IsNullOrEmpty(aStampDotCom.ResultMessage) & testMode)
                    {
                        aRoot.StampDotCom.StampDotComResponse = new wbXMLRequest.wbNPS.StampDotComLocalType.StampDotComResponseLocalType { ProcessStatusMsg = aStampDotCom.ResultMessage };
                    }
                    if (aStampDotCom.Errors.Count > 0)
                    {
                        StringBuilder strError = CreateErrorString(aStampDotCom.Errors);
                        aRoot.Exception = strError.ToString();
                    }
                }
                return aRoot;
            }
        }

        /// <summary>
        /// The first error follows "ERROR: " on the same line, and each error is followed by a line
        /// break.
        /// </summary>
        private StringBuilder CreateErrorString(IEnumerable<string> errors)
        {
            StringBuilder strError = new StringBuilder("ERROR: ");
            foreach (string anError in errors)
            {
                strError.AppendLine(anError);
            }
            return strError;
        }
    }
}
