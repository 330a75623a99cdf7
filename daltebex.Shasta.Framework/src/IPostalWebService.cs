/*
 * Declares the postal web service contract. It covers checking application names and MID/CRID
 * pairs, provisioning and unprovisioning company locations, submitting eDocs entries and receipts,
 * activating and deactivating locations, and recording scheduler and product versions per
 * location. Submissions and receipts each come as a pair of calls taking the same argument: a
 * Create call and an Add...ToQueue call.
 */
using System;
using System.ComponentModel.Composition;

namespace daltebex.Shasta.Framework
{
  /// <summary>
  /// InheritedExport makes every class that implements this interface an MEF export under the
  /// IPostalWebService contract, with no Export attribute of its own needed.
  /// </summary>
  [InheritedExport]
  public interface IPostalWebService : IProvider
  {
    /// <summary>
    /// Initialize is the only member that takes the storage settings.
    /// </summary>
    void Initialize(IStorageSettings settings);
    bool ApplicationNameAvailable(string appName);
    string[] MidCridAvailable(int mid, int crid);
    string SaveTempProvisioning(IProvisioningEntity provisioningData);
    void CreateSubmission(IEDocsEntry entry);
    void AddSubmissionToQueue(IEDocsEntry entry);    
    ApiEdocReceiptResponse CreateReceipt(IEDocsReceipt receipt, bool fetchDocuments = true);
    /// <summary>
    /// Only this three-argument form can pass forceNonSUPCO. Calls with one or two arguments bind
    /// to the overload above, where fetchDocuments defaults to true.
    /// </summary>
    ApiEdocReceiptResponse CreateReceipt(IEDocsReceipt receipt, bool fetchDocuments, bool forceNonSUPCO);
    void AddReceiptToQueue(IEDocsReceipt receipt);

    ProvisioningResponse GetMDSMProvisioning(ApiCredentials credentials);
    ProvisioningResponse GetMDSMProvisioningEnt(ApiCredentials credentials);
    ProvisioningResponse GetCompanyLocationsByRequestor(ApiCredentials credentials);

    void ProvisionLocation(ProvisionRequest request);

    /// <summary>
    /// Unlike the single-location call and both unprovisioning calls, batch provisioning returns a
    /// ProvisioningResponse.
    /// </summary>
    ProvisioningResponse ProvisionLocations(ProvisionRequest[] requests);

    void UnProvisionLocation(ProvisionRequest request);
    void UnProvisionLocations(ProvisionRequest[] requests);

    void ActivateLocation(long locationID,  ApiCredentials credentials);
    void ActivateLocationCred(ActivateLocationRequest request, ApiCredentials credentials);

    /// <summary>
    /// The optional parameters let callers pass only the user name.
    /// </summary>
    void CrmAddAndRunActionSet(string userName, string actionSetCSV = "", int leadSourceId = 0);

    void DeactivateLocation(long companyLocID);
    void DeactivateMailOwnerLocation(long mailOwnerLocID);

    void SetLocationSchedulerVersion(long companyID, long companyLocID, string version);
    void SetLocationProductVersion(long companyID, long companyLocID, string version, DaltebexProducts product, DateTime dateUpdated);
    string GetProductVersion(string productId);
  }

}
