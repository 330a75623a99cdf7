/*
 * Serves mail-owner lookups on the MidCridAPI node of a wbNPS request root. ServiceRequested
 * selects one of six operations, the parameters that operation needs are checked, and the
 * APICallsManager result is stored as the node's Response. Each failure goes through ReturnError,
 * which resets Response and puts the message on the root's Exception. This covers a missing node,
 * an unprovisioned company, an empty parameter, an unknown operation and a thrown exception. Run
 * stores the root in a field before anything else because ReturnError reads it from there, and Run
 * hands back the root it was given rather than a new one.
 */
using System;
using daltebex.Helpers.Misc;
using daltebex.DABOEF;
using daltebex.CommonX.Structures;
using Xml.Schema.Linq;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    //==================
    // ***ID 8005***
    // ===================
    
    public class ServiceMidCridAPI
    {
        /// <summary>
        /// The parsed parameters are kept on the instance between calls, and each case overwrites
        /// only the ones it uses.
        /// </summary>
        private string crid;
        private string mid;
        private string nameFragment;
        private string zipCode;
        /// <summary>
        /// Used by FIND_MAILOWNERS_BY_NAME_ZIP when the request carries no SearchTypes. It starts
        /// at 1, but as an instance field it keeps whatever an earlier call on the same instance
        /// left in it. That can be a parsed value or the 0 a failed TryParse writes.
        /// </summary>
        private int searchTypes = 1;

      
        /// <summary>
        /// Set at the start of Run and read by ReturnError, which has no other way to reach the
        /// root.
        /// </summary>
        wbNPS rootNps;
        public wbNPS Run(wbNPS aRoot)
        {
            try
            {
                rootNps = aRoot;
                if (aRoot.MidCridAPI != null)
                {
                    var midcridAPINode = aRoot.MidCridAPI;
                    var requestParameters = midcridAPINode.RequestParameters;
                    // The manager is built from the node's log path, and its IsProvisioned flag
                    // gates every operation in the switch.
                    APICallsManager midcridAPIManager = new APICallsManager(midcridAPINode.LogFilePath);

               

                    //======================
                    // run the api script
                    //======================
                    if (midcridAPIManager.IsProvisioned)
                    {
                        // Trimming and upper-casing make the match ignore case and surrounding
                        // spaces, so " get_mids_by_crid " selects GET_MIDS_BY_CRID. A null
                        // ServiceRequested throws here and is reported through the catch block.
                        switch (midcridAPINode.ServiceRequested.Trim().ToUpper())
                        {
                            //===============================
                            //  Api Call Start Here
                            //===============================
                            case "GET_MAILOWNERS_BY_CRID":
                                if (!string.IsNullOrEmpty(requestParameters.CRID))
                                {
                                    crid = requestParameters.CRID;
                                    midcridAPINode.Response = midcridAPIManager.GetMailOwnerInfoByCRID(crid);
                                }
                                else
                                {
                                    ReturnError("CRID cannot be NULL or Empty.");
                                }
                                break;

                            case "GET_MAILOWNERS_BY_MID":
                                if (!string.IsNullOrEmpty(requestParameters.MID))
                                {
                                    mid = requestParameters.MID;
                                    midcridAPINode.Response = midcridAPIManager.GetMailOwnerInfoByMID(mid);
                                }
                                else
                                {
                                    ReturnError("MID cannot be NULL or Empty.");
                                }
                                break;

                            case "VALIDATE_MID_CRID":
                                // CRID is checked before MID, so when both are empty the reported
                                // error names only CRID.
                                if (!string.IsNullOrEmpty(requestParameters.CRID))
                                {
                                    crid = requestParameters.CRID;
                                    if (!string.IsNullOrEmpty(requestParameters.MID))
                                    {
                                        mid = requestParameters.MID;
                                        midcridAPINode.Response = midcridAPIManager.ValidateMailOwnerMIDCRID(mid, crid);
                                    }
                                    else
                                    {
                                        ReturnError("MID cannot be NULL or Empty.");
                                    }
                                }
                                else
                                {
                                    ReturnError("CRID cannot be NULL or Empty.");
                                }
                                break;

                            case "GET_MIDS_BY_CRID":
                                if (!string.IsNullOrEmpty(requestParameters.CRID))
                                {
                                    crid = requestParameters.CRID;
                                    midcridAPINode.Response = midcridAPIManager.GetMailOwnerMID(crid);
                                }
                                else
                                {
                                    ReturnError("CRID cannot be NULL or Empty.");
                                }
                                break;

                            case "GET_CRIDS_BY_MID":
                                if (!string.IsNullOrEmpty(requestParameters.MID))
                                {
                                    mid = requestParameters.MID;
                                    midcridAPINode.Response = midcridAPIManager.GetMailOwnerCRID(mid);
                                }
                                else
                                {
                                    ReturnError("MID cannot be NULL or Empty.");
                                }
                                break;

                            case "FIND_MAILOWNERS_BY_NAME_ZIP":
                                if (!string.IsNullOrEmpty(requestParameters.NameFragment))
                                {
                                    nameFragment = requestParameters.NameFragment;
                                    if (!string.IsNullOrEmpty(requestParameters.ZipCode))
                                    {
                                        zipCode = requestParameters.ZipCode;
                                        // SearchTypes is optional, and without it the searchTypes
                                        // field keeps its current value.
                                        if (requestParameters.SearchTypes.HasValue)
                                        {
                                            // The value goes through its string form and back. If
                                            // parsing fails, break leaves the switch, so
                                            // FindMailOwner is not called and Response stays
                                            // unset.
                                            if (!int.TryParse(requestParameters.SearchTypes.ToString(), out searchTypes))
                                            {
                                                ReturnError("Cannot Convert SearchType");
                                                break;
                                            }
                                        }
                                        midcridAPINode.Response = midcridAPIManager.FindMailOwner(nameFragment, zipCode, searchTypes);
                                    }
                                    else
                                    {
                                        ReturnError("ZipCode cannot be NULL or Empty.");
                                    }
                                }
                                else
                                {
                                    ReturnError("NameFragment cannot be NULL or Empty.");
                                }
                                break;

                            //===============================
                            //  Api Call End Here
                            //===============================
                            default:
                                ReturnError("Unknown API Call.");
                                break;
                        }
                    }
                    else
                    {
                        ReturnError("Company is not Provisioned.");
                    }
                }
                else
                {
                    ReturnError("[MidCridAPI] is NULL.");
                }
            }
            catch (Exception e)
            {
                // Failures thrown by the manager calls also end here, so they are reported on the
                // root's Exception instead of propagating to the caller.
                ReturnError(e.GetExceptionMessage());
            }

            return aRoot;
        }

        /// <summary>
        /// When the MidCridAPI node exists, any Response already on it is replaced with an empty
        /// one, so a failed request carries no partial result. Writing the message into an
        /// XElement's Value and reading it back gives the same text, which becomes the root's
        /// Exception.
        /// </summary>
        private void ReturnError(string message)
        {
            if(rootNps.MidCridAPI != null)
            {
                rootNps.MidCridAPI.Response = new wbNPS.MidCridAPILocalType.ResponseLocalType();
            }

            var msgWrapper = new XTypedElement
            {
                Untyped =
                    {
                        Value = message
                    }
            };

            rootNps.Exception = msgWrapper.Untyped.Value;
        }


    }

}
