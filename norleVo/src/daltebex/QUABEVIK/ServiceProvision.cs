/*
 * Looks up provisioning data through a ProvisionManager built from the FindProvisionInDBRequest
 * log path and stores it as FindProvisionInDBResponse on the Provision node. Any failure goes to
 * ReturnError, which clears the response and sets the root's Exception. That includes a missing
 * Provision or request node, a null lookup result or a thrown exception.
 */
using System;
using daltebex.Helpers.Misc;
using daltebex.DABOEF;
using Xml.Schema.Linq;
using wbXMLRequest;


namespace daltebex.QUABEVIK
{
    //==================
    // ***ID 8006***
    // ===================
    

    public class ServiceProvision
    {
        /// <summary>
        /// Set first thing in Run so that ReturnError can reach the root.
        /// </summary>
        wbNPS rootNps;

        //===========================
        // Request from External API 
        //===========================
        public wbNPS Run(wbNPS aRoot)
        {
            rootNps = aRoot;
            try
            {
                if(aRoot.Provision != null)
                {
                    if(aRoot.Provision.FindProvisionInDBRequest != null)
                    {
                        var provisionMaintainance = new ProvisionManager(aRoot.Provision.FindProvisionInDBRequest.LogFilePath);
                        // A null result means no provision record was found, and it is reported as
                        // an error rather than stored.
                        ProvisionInfo provisionResult = provisionMaintainance.FindProvisionFromWbDb();
                        if (provisionResult == null)
                        {
                            ReturnError("No Records with Provision Information in wbWD Database.");
                        }
                        else
                        {
                            aRoot.Provision.FindProvisionInDBResponse = provisionResult;
                        }
                    }
                    else
                    {
                        ReturnError("[FindProvisionInDBRequest] node is NULL.");
                    }
                }
                else
                {
                    ReturnError("[Provision] node is NULL.");
                }
            }
            catch (Exception e)
            {
                ReturnError(e.GetExceptionMessage());
            }
            return aRoot;
        }

    
        /// <summary>
        /// Clearing the response means an errored root does not carry a result next to its
        /// Exception message.
        /// </summary>
        private void ReturnError(string errorMessage)
        {
            if(rootNps.Provision != null)
            {
                rootNps.Provision.FindProvisionInDBResponse = null;
            }

            var msgWrapper = new XTypedElement
            {
                Untyped =
                    {
                        Value = errorMessage
                    }
            };

            rootNps.Exception = msgWrapper.Untyped.Value;
        }

    }
}
