/*
 * Looks up drop-ship destination data for one request per call through a cached DSIServiceLayer.
 * On first use, Run finds the database config file, tests the connection and builds the service
 * layer from the resulting connection string; a failed test puts an Error-wrapped message on
 * root.Exception and returns early. After that, an else-if chain checks the DSFunctions request
 * members in a fixed order and handles only the first one that is set. Its text flags are parsed
 * into ADDRESSTYPE, ProcCategory or INFOTYPE values, and the service result is written to the
 * matching response member of the same root object, which Run returns.
 */
using System;
using daltebex.DABOEF.AutomaticDataUpdates;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    /// <summary>
    /// Answers one drop-ship lookup per call by sending the first populated request member on
    /// DSFunctions to the matching service-layer method.
    /// </summary>
    public class ServiceDropShip
    {
        /// <summary>
        /// The service layer is created on the first successful connection and reused afterwards,
        /// so later calls skip the connection test.
        /// </summary>
        private DSIServiceLayer _DSIService;

        /// <summary>
        /// There is no lock here; concurrent calls on one instance can both see a null service
        /// layer and each create one.
        /// </summary>
        public wbNPS Run(wbNPS root, bool testMode)
        {
            // get the root
            var dsfunctions = root.DSFunctions;

            // Try to connect to the db once for all the requests.
            if (_DSIService == null)
            {
                // The helper lives only for this connection attempt; what survives is the
                // connection string it fills, which goes into the service layer.
                var db = new DbHelperInstance();
                // Filled through the ref argument of the connection test below; only a passing
                // test lets the value reach the service layer constructor.
                var dbConnectionString = string.Empty;
                // Create a SQL server instance name
                var szWbDBXmlFileFullName = db.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);

                // Get the server name from the config file and if it does exist, test the connection
                if (!db.GetServerNameTestDBConnection(szWbDBXmlFileFullName, ref dbConnectionString, LogWriter.WriteExceptionLog))
                {
                    // Unlike the settings handler, this message is wrapped in an Error element.
                    root.Exception = "<Error>Connection to database could not be established. Reason: " + db.SqlConnectionErrorMessage + "</Error>";

                    // Because the field stays null after a failure, the next call retries the
                    // connection.
                    return root;
                }

                // The field is assigned only here, after a passing test, so later calls never
                // retest and a database that drops afterwards shows up as failures from the
                // service calls, not as the Error message above.
                _DSIService = new DSIServiceLayer("wbDBModel", "wbDB", dbConnectionString);
            }

            // This code will take the first incoming root DSFunction member and call the
            // corresponding method in the DSIServiceLayer class.
            if (dsfunctions.DestinationAddressFromCodeRequest != null)
            {
                // Branch order decides precedence: if a request sets both
                // DestinationAddressFromCodeRequest and DestinationAddressRequest, only this first
                // one is answered and DestinationAddressResponse stays unset.
                var DSParameters3 = dsfunctions.DestinationAddressFromCodeRequest;
                // Enum.Parse is case-sensitive here and throws on an unknown or null flag; nothing
                // in this method catches it, so the exception reaches the caller.
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), DSParameters3.AddressTypeFlag);
                // The service result is stored as returned, with no null check, so a null result
                // leaves the response member null.
                dsfunctions.DestinationAddressFromCodeResponse = _DSIService
                    .DestinationAddressFromCode(DSParameters3.DestCode, DSParameters3.EntryZip, DSParameters3.FacilityType, enumAddressType, DSParameters3.UseLabelFile, DSParameters3.Date);
            }
            else if (dsfunctions.DestinationAddressRequest != null)
            {
                // Unlike the FromCode branch above, this lookup uses DestinationCode alone, with
                // no entry ZIP or label file flag.
                var destinationAddress = dsfunctions.DestinationAddressRequest;
                // Enum.Parse also accepts a numeric string such as "2" and returns that value even
                // when no ADDRESSTYPE member has it, so such a flag passes through to the service.
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), destinationAddress.AddressTypeFlag);
                dsfunctions.DestinationAddressResponse = _DSIService
                    .DestinationAddress(destinationAddress.DestinationCode, destinationAddress.FacilityType, enumAddressType, destinationAddress.Date);
            }
            else if (dsfunctions.DestinationCityStateZipRequest != null)
            {
                // Takes the same four arguments as the DestinationAddress branch and differs only
                // in the service method and the response slot.
                var destinationCityStateZipRequest = dsfunctions.DestinationCityStateZipRequest;
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), destinationCityStateZipRequest.AddressTypeFlag);
                dsfunctions.DestinationCityStateZipResponse = _DSIService
                    .DestinationCityStateZip(destinationCityStateZipRequest.DestinationCode, destinationCityStateZipRequest.FacilityType, enumAddressType, destinationCityStateZipRequest.Date);
            }
            else if (dsfunctions.DestinationCityStateZipFromCodeRequest != null)
            {
                // Same six arguments, in the same order, as the DestinationAddressFromCode branch.
                var DSParameters3 = dsfunctions.DestinationCityStateZipFromCodeRequest;
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), DSParameters3.AddressTypeFlag);
                dsfunctions.DestinationCityStateZipFromCodeResponse = _DSIService
                    .DestinationCityStateZipFromCode(DSParameters3.DestCode, DSParameters3.EntryZip, DSParameters3.FacilityType, enumAddressType, DSParameters3.UseLabelFile, DSParameters3.Date);
            }
            else if (dsfunctions.DestinationFromZipRefRequest != null)
            {
                var destinationFromZipRefRequest = dsfunctions.DestinationFromZipRefRequest;
                // ProcCategory text follows the same parsing rules as the address type flag; a bad
                // value throws before any service call.
                var enumProcCategory = (ProcCategory)Enum.Parse(typeof(ProcCategory), destinationFromZipRefRequest.ProcCategory);

                // LabelZipRef is passed by ref, so the service may replace it; the value returned
                // is echoed back in the response alongside the destination.
                var resultsLabelZipRef = destinationFromZipRefRequest.LabelZipRef;
                // SCFforDDU comes last here, after Date, whereas the name branches pass
                // SCFforDDUParcelServices before UseLabelFile; keep each order matched to its
                // service method.
                var result = _DSIService.DestinationFromZipRef(destinationFromZipRefRequest.ZipCode, destinationFromZipRefRequest.FacilityType, enumProcCategory, destinationFromZipRefRequest.ClassOfMail,
                    destinationFromZipRefRequest.DEPSPalletCode, destinationFromZipRefRequest.CRRT, ref resultsLabelZipRef, destinationFromZipRefRequest.Date, destinationFromZipRefRequest.SCFforDDU);
                // This response is built field by field because the service returns the
                // destination and label reference separately.
                dsfunctions.DestinationFromZipRefResponse = new wbNPS.DSFunctionsLocalType.DestinationFromZipRefResponseLocalType();
                // The response object must exist before its fields are assigned, so it is created
                // first.
                dsfunctions.DestinationFromZipRefResponse.Destination = result;
                // This holds the value the service left in the ref variable, which equals the
                // request's LabelZipRef unless the service changed it.
                dsfunctions.DestinationFromZipRefResponse.LabelZipRef = resultsLabelZipRef;
            }
            else if (dsfunctions.DestinationInfoFromCodeRequest != null)
            {
                var destinationInfoFromCodeRequest = dsfunctions.DestinationInfoFromCodeRequest;
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), destinationInfoFromCodeRequest.AddressTypeFlag);
                // Both enums are parsed before the call, so a bad AddressTypeFlag throws before
                // InfoType is ever read, and no response is set either way.
                var enumInfoType = (INFOTYPE)Enum.Parse(typeof(INFOTYPE), destinationInfoFromCodeRequest.InfoType);
                // IncDiscount is passed before IncZip here, while the DestinationNameInfo branch
                // passes IncZip first; reordering either one would swap the two flags at the
                // service.
                dsfunctions.DestinationInfoFromCodeResponse = _DSIService.DestinationInfoFromCode(destinationInfoFromCodeRequest.DestCode, destinationInfoFromCodeRequest.EntryZip, destinationInfoFromCodeRequest.FacilityType, enumInfoType, enumAddressType, destinationInfoFromCodeRequest.UseLabelFile, destinationInfoFromCodeRequest.IncDiscount, destinationInfoFromCodeRequest.IncZip, destinationInfoFromCodeRequest.KillOnly, destinationInfoFromCodeRequest.Date);
            }
            else if (dsfunctions.DestinationInfoRequest != null)
            {
                var destinationInfoRequest = dsfunctions.DestinationInfoRequest;
                // Besides the address type, this lookup takes the CityStateZip and KillOnly values
                // directly from the request.
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), destinationInfoRequest.AddressTypeFlag);
                // The DestinationInfo result is stored in its own DestinationInfoResponse slot.
                dsfunctions.DestinationInfoResponse = _DSIService
                    .DestinationInfo(destinationInfoRequest.DestinationCode, destinationInfoRequest.FacilityType, enumAddressType, destinationInfoRequest.CityStateZip, destinationInfoRequest.KillOnly, destinationInfoRequest.Date);
            }
            else if (dsfunctions.DestinationNameAddressRequest != null)
            {
                // This branch needs both an address type and a processing category, and either
                // parse can throw.
                var DSParameters11 = dsfunctions.DestinationNameAddressRequest;
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), DSParameters11.AddressTypeFlag);
                var enumProcCategory = (ProcCategory)Enum.Parse(typeof(ProcCategory), DSParameters11.ProcCategory);
                // The address type goes last here, after Date, unlike the Destination address
                // branches where it comes before UseLabelFile.
                dsfunctions.DestinationNameAddressResponse = _DSIService
                    .DestinationNameAddress(DSParameters11.DestinationCode, DSParameters11.EntryZip, DSParameters11.FacilityType, enumProcCategory, DSParameters11.ClassOfMail, DSParameters11.DEPSPalletCode, DSParameters11.CRRT, DSParameters11.SCFforDDUParcelServices, DSParameters11.UseLabelFile, DSParameters11.Date, enumAddressType);
            }
            else if (dsfunctions.DestinationNameCityStateZipRequest != null)
            {
                // Takes the same inputs as DestinationNameAddressRequest and differs only in the
                // service method and the response slot.
                var DSParameters11 = dsfunctions.DestinationNameCityStateZipRequest;
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), DSParameters11.AddressTypeFlag);
                var enumProcCategory = (ProcCategory)Enum.Parse(typeof(ProcCategory), DSParameters11.ProcCategory);
                // Argument order matches the DestinationNameAddress call exactly, including the
                // address type in last place.
                dsfunctions.DestinationNameCityStateZipResponse = _DSIService.DestinationNameCityStateZip(DSParameters11.DestinationCode, DSParameters11.EntryZip, DSParameters11.FacilityType, enumProcCategory, DSParameters11.ClassOfMail, DSParameters11.DEPSPalletCode, DSParameters11.CRRT, DSParameters11.SCFforDDUParcelServices, DSParameters11.UseLabelFile, DSParameters11.Date, enumAddressType);
            }
            else if (dsfunctions.DestinationNameFromCodeRequest != null)
            {
                // The three name-from-code branches take only strings and flags from the request,
                // so no enum parse can throw in them.
                var DSParameters4 = dsfunctions.DestinationNameFromCodeRequest;
                dsfunctions.DestinationNameFromCodeResponse = _DSIService
                    .DestinationNameFromCode(DSParameters4.DestCode, DSParameters4.EntryZip, DSParameters4.FacilityType, DSParameters4.UseLabelFile, DSParameters4.Date);
            }
            else if (dsfunctions.DestinationNameFullFromCodeRequest != null)
            {
                // Same five arguments as the plain name-from-code branch; only the service method
                // and response slot differ.
                var DSParameters4 = dsfunctions.DestinationNameFullFromCodeRequest;
                dsfunctions.DestinationNameFullFromCodeResponse = _DSIService
                    .DestinationNameFullFromCode(DSParameters4.DestCode, DSParameters4.EntryZip, DSParameters4.FacilityType, DSParameters4.UseLabelFile, DSParameters4.Date);
            }
            else if (dsfunctions.DestinationNameFullNoZipFromCodeRequest != null)
            {
                // The no-ZIP variant still passes EntryZip, so any ZIP handling lies inside the
                // service method.
                var DSParameters4 = dsfunctions.DestinationNameFullNoZipFromCodeRequest;
                dsfunctions.DestinationNameFullNoZipFromCodeResponse = _DSIService
                    .DestinationNameFullNoZipFromCode(DSParameters4.DestCode, DSParameters4.EntryZip, DSParameters4.FacilityType, DSParameters4.UseLabelFile, DSParameters4.Date);
            }
            else if (dsfunctions.DestinationNameFullNoZipRequest != null)
            {
                // The name branches that are not FromCode need a ProcCategory and pass the pallet,
                // CRRT and SCF values.
                var DSParameters1 = dsfunctions.DestinationNameFullNoZipRequest;
                var enumProcCategory = (ProcCategory)Enum.Parse(typeof(ProcCategory), DSParameters1.ProcCategory);
                dsfunctions.DestinationNameFullNoZipResponse = _DSIService
                    .DestinationNameFullNoZip(DSParameters1.DestinationCode, DSParameters1.EntryZip, DSParameters1.FacilityType, enumProcCategory, DSParameters1.ClassOfMail, DSParameters1.DEPSPalletCode, DSParameters1.CRRT, DSParameters1.SCFforDDUParcelServices, DSParameters1.UseLabelFile, DSParameters1.Date);
            }
            else if (dsfunctions.DestinationNameFullRequest != null)
            {
                // Checked after the no-ZIP variant, so a request that sets both gets only the
                // no-ZIP response.
                var DSParameters1 = dsfunctions.DestinationNameFullRequest;
                var enumProcCategory = (ProcCategory)Enum.Parse(typeof(ProcCategory), DSParameters1.ProcCategory);
                dsfunctions.DestinationNameFullResponse = _DSIService.DestinationNameFull(DSParameters1.DestinationCode, DSParameters1.EntryZip, DSParameters1.FacilityType, enumProcCategory, DSParameters1.ClassOfMail, DSParameters1.DEPSPalletCode, DSParameters1.CRRT, DSParameters1.SCFforDDUParcelServices, DSParameters1.UseLabelFile, DSParameters1.Date);
            }
            else if (dsfunctions.DestinationNameInfoRequest != null)
            {
                // This branch parses all three enum types, so it has the most ways to throw before
                // reaching the service.
                var DSParameters2 = dsfunctions.DestinationNameInfoRequest;
                var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), DSParameters2.AddressTypeFlag);
                var enumProcCategory = (ProcCategory)Enum.Parse(typeof(ProcCategory), DSParameters2.ProcCategory);
                var enumInfoType = (INFOTYPE)Enum.Parse(typeof(INFOTYPE), DSParameters2.InfoType);
                // IncZip, IncDiscount and KillOnly come after UseLabelFile, and both parsed enums
                // come after Date, info type first.
                dsfunctions.DestinationNameInfoResponse = _DSIService.DestinationNameInfo(DSParameters2.DestinationCode, DSParameters2.EntryZip, DSParameters2.FacilityType, enumProcCategory, DSParameters2.ClassOfMail, DSParameters2.DEPSPalletCode, DSParameters2.CRRT, DSParameters2.SCFforDDUParcelServices, DSParameters2.UseLabelFile, DSParameters2.IncZip, DSParameters2.IncDiscount, DSParameters2.KillOnly, DSParameters2.Date, enumInfoType, enumAddressType);
            }
            else if (dsfunctions.DestinationNameRequest != null)
            {
                // The plain name request is checked after every other name variant, so it is
                // answered only when none of those is set.
                var DSParameters1 = dsfunctions.DestinationNameRequest;
                var enumProcCategory = (ProcCategory)Enum.Parse(typeof(ProcCategory), DSParameters1.ProcCategory);
                dsfunctions.DestinationNameResponse = _DSIService.DestinationName(DSParameters1.DestinationCode, DSParameters1.EntryZip, DSParameters1.FacilityType, enumProcCategory, DSParameters1.ClassOfMail, DSParameters1.DEPSPalletCode, DSParameters1.CRRT, DSParameters1.SCFforDDUParcelServices, DSParameters1.UseLabelFile, DSParameters1.Date);
            }
            else if (dsfunctions.DestinationTelephoneFromCodeRequest != null)
            {
                // The extra brace block below only scopes its local variables and does not change
                // behavior.
                var DSParameters3 = dsfunctions.DestinationTelephoneFromCodeRequest;
                {
                    var enumAddressType = (ADDRESSTYPE)Enum.Parse(typeof(ADDRESSTYPE), DSParameters3.AddressTypeFlag);
                    dsfunctions.DestinationTelephoneFromCodeResponse = _DSIService
                        .DestinationTelephoneFromCode(DSParameters3.DestCode, DSParameters3.EntryZip, DSParameters3.FacilityType, enumAddressType, DSParameters3.UseLabelFile, DSParameters3.Date);
                }
            }
            else if (dsfunctions.GetFacilityCodeRequest != null)
            {
                // Last in the chain, so it is reached only when no destination request member is
                // set.
                var getFacilityCodeRequest = dsfunctions.GetFacilityCodeRequest;
                // Passes only the physical site code; there is no enum parse, so this branch fails
                // only inside the service.
                dsfunctions.GetFacilityCodeResponse = _DSIService
                    .GetFacilityCode(getFacilityCodeRequest.PhysicalSiteCode);
            }

            // When no request member is set, the root is returned with only the service layer
            // possibly initialized.
            return root;
        }
    }
}
