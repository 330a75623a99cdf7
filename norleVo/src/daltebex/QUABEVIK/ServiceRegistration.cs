/*
 * Answers registration-key lookups carried in the request's Registration node and writes the
 * results back into the same root object it returns. Run first checks the database connection. It
 * then dispatches on the upper-cased ServiceRequested value to fetch either one registration by
 * machine and product, or all registrations for a product, mapping each into a
 * RegistrationDetailsType. Service-layer failures are joined by CreateErrorString into the root's
 * Exception text. Calls on one instance are serialized by a lock on a private object.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace daltebex.QUABEVIK
{
    public class ServiceRegistration
    {
        /// <summary>
        /// Returns the same aRoot it receives, changed in place, and never reads testMode. A
        /// ServiceRequested value that matches neither case, such as "REG_OTHER", returns aRoot
        /// without any response node.
        /// </summary>
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
        {
            // The lock object is an instance field, so it serializes concurrent calls on this
            // object only; separate ServiceRegistration instances can run at the same time.
            lock (_threadLocker)
            {
                // Determine the "Request Type"
                wbXMLRequest.wbNPS.RegistrationLocalType aRootRegistration = aRoot.Registration;

                daltebex.Helpers.Data.DbHelperInstance DbHelper = new daltebex.Helpers.Data.DbHelperInstance();
                string strMachineName = string.Empty;
                // The database XML file name is resolved first and then used to test the
                // connection. Exceptions along the way are passed to the exception log writer
                // delegate.
                string aFileName = DbHelper.GetWbDBXmlFileFullName(daltebex.Helpers.Files.LogWriter.WriteExceptionLog);
                // strMachineName is filled through ref here and later handed to the service layer,
                // so this check must come before the service layer is built.
                if (!DbHelper.GetServerNameTestDBConnection(aFileName, ref strMachineName, daltebex.Helpers.Files.LogWriter.WriteExceptionLog))
                {
                    // On a failed connection the request returns early with only Exception set,
                    // and no registration response node is created.
                    aRoot.Exception = "Connection to database could not be established. Reason: " + DbHelper.SqlConnectionErrorMessage;
                    return aRoot;
                }

                // Built with fixed model and database names and the server name found by the
                // connection test above.
                daltebex.DABOEF.RegistrationServiceLayer aRegistrationServicveLayer = new daltebex.DABOEF.RegistrationServiceLayer("wbDBModel", "wbDB", strMachineName);

                // Upper-casing makes the match case-insensitive, so "reg_keys_by_product" selects
                // the same branch as "REG_KEYS_BY_PRODUCT".
                string strServiceRequested = aRootRegistration.ServiceRequested.ToUpper();
                switch (strServiceRequested)
                {
                    case ("REG_KEY_BY_PRODUCT_USER"):
                        #region REG_KEY_BY_PRODUCT_USER
                        wbXMLRequest.wbNPS.RegistrationLocalType.RMGetRegistrationStringRequestLocalType objGetRegistrationStringRequest = aRootRegistration.RMGetRegistrationStringRequest;
                        // If the matching request node is absent, nothing is written and aRoot
                        // comes back unchanged.
                        if (objGetRegistrationStringRequest != null)
                        {
                            // The response node is created before the lookup, so the caller gets a
                            // response node even when no registration is found.
                            aRoot.Registration.RMGetRegistrationStringResponse = new wbXMLRequest.wbNPS.RegistrationLocalType.RMGetRegistrationStringResponseLocalType();
                            wbXMLRequest.wbNPS.RegistrationLocalType.RMGetRegistrationStringResponseLocalType objGetRegistrationStringResponse = aRoot.Registration.RMGetRegistrationStringResponse;

                            string strProductName = string.Empty;
                            string strMachineNameK = string.Empty;

                            strProductName = objGetRegistrationStringRequest.ProductName;
                            strMachineNameK = objGetRegistrationStringRequest.MachineName;

                            DABOEF.Registration RegistrationKeyForMachineNameUser = aRegistrationServicveLayer.GetRegistrationString(strMachineNameK, strProductName);
                            // When the lookup returns null and Errors is empty, the response stays
                            // without RegistrationDetails and no Exception is set.
                            if (RegistrationKeyForMachineNameUser != null)
                            {
                                objGetRegistrationStringResponse.RegistrationDetails = new wbXMLRequest.RegistrationDetailsType();
                                objGetRegistrationStringResponse.RegistrationDetails.DateTimeAdded = (DateTime)RegistrationKeyForMachineNameUser.DateTimeAdded;
                                objGetRegistrationStringResponse.RegistrationDetails.DateTimeUpdated = (DateTime)RegistrationKeyForMachineNameUser.DateTimeUpdated;
                                objGetRegistrationStringResponse.RegistrationDetails.MachineName = RegistrationKeyForMachineNameUser.MachineName;
                                // The stored product number is cast to ProductIDs and rendered by
                                // member name; a number with no defined member renders as its
                                // digits, for example "7".
                                objGetRegistrationStringResponse.RegistrationDetails.Product = ((daltebex.CommonX.ProductManager.ProductManager.ProductIDs)RegistrationKeyForMachineNameUser.Product).ToString();
                                objGetRegistrationStringResponse.RegistrationDetails.RegistrationString = RegistrationKeyForMachineNameUser.RegistrationString;
                            }
                            else if (aRegistrationServicveLayer.Errors.Count > 0)
                            {
                                StringBuilder strError = CreateErrorString(aRegistrationServicveLayer.Errors);
                                aRoot.Exception = strError.ToString();
                            }
                        }
                        #endregion

                        break;

                    case ("REG_KEYS_BY_PRODUCT"):

                        #region "REG_KEYS_BY_PRODUCT"
                        wbXMLRequest.wbNPS.RegistrationLocalType.RMGetRegistrationStringsForProductRequestLocalType objGetRegistrationStringsForProductRequest = aRootRegistration.RMGetRegistrationStringsForProductRequest;
                        if (objGetRegistrationStringsForProductRequest != null)
                        {
                            aRoot.Registration.RMGetRegistrationStringsForProductResponse = new wbXMLRequest.wbNPS.RegistrationLocalType.RMGetRegistrationStringsForProductResponseLocalType();
                            wbXMLRequest.wbNPS.RegistrationLocalType.RMGetRegistrationStringsForProductResponseLocalType objGetRegistrationStringsForProductResponse = aRoot.Registration.RMGetRegistrationStringsForProductResponse;

                            string strProductName = string.Empty;
                            strProductName = objGetRegistrationStringsForProductRequest.ProductName;

                            List<DABOEF.Registration> RegistrationKeyForMachineNameUserList = aRegistrationServicveLayer.GetRegistrationStringsForProduct(strProductName);
                            // The same null and Errors rule applies here. An empty list still
                            // produces a RegistrationStringsList, with no entries.
                            if (RegistrationKeyForMachineNameUserList != null)
                            {
                                objGetRegistrationStringsForProductResponse.RegistrationStringsList = new wbXMLRequest.wbNPS.RegistrationLocalType.RMGetRegistrationStringsForProductResponseLocalType.RegistrationStringsListLocalType();
                                foreach (DABOEF.Registration aRgistration in RegistrationKeyForMachineNameUserList)
                                {
                                    wbXMLRequest.RegistrationDetailsType registrationDetails = new wbXMLRequest.RegistrationDetailsType();
                                    // Each registration from the service layer becomes one entry,
                                    // in the order the list returns them.
                                    objGetRegistrationStringsForProductResponse.RegistrationStringsList.RegistrationDetails.Add(registrationDetails);
                                    registrationDetails.DateTimeAdded = (DateTime)aRgistration.DateTimeAdded;
                                    registrationDetails.DateTimeUpdated = (DateTime)aRgistration.DateTimeUpdated;
                                    registrationDetails.MachineName = aRgistration.MachineName;
                                    registrationDetails.Product = ((daltebex.CommonX.ProductManager.ProductManager.ProductIDs)aRgistration.Product).ToString();
                                    registrationDetails.RegistrationString = aRgistration.RegistrationString;
                                }
                            }
                            else if (aRegistrationServicveLayer.Errors.Count > 0)
                            {
                                StringBuilder strError = CreateErrorString(aRegistrationServicveLayer.Errors);
                                aRoot.Exception = strError.ToString();
                            }
                        }
                        #endregion
                        break;
                }

                return aRoot;
            }   
        }
        private object _threadLocker = new object();
        /// <summary>
        /// The header has no trailing line break, so the first error lands on the header's line and
        /// every error is followed by a line break. For errors "A" and "B" the text reads "Errors
        /// occurs during process:A", a newline, then "B" and a newline.
        /// </summary>
        private StringBuilder CreateErrorString(List<string> errors)
        {
            StringBuilder strError = new StringBuilder("Errors occurs during process:");
            foreach (string anError in errors)
            {
                strError.AppendLine(anError);
            }
            return strError;
        }
    }
}
