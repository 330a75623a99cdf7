/*
 * Triggers a postal-data update through the plug-in layer: a PerformInfo with an empty GUID and
 * the request's full-data-set flag is passed to PerformAction, and its success flag and message
 * are copied into the response. A null request or any exception is reported in
 * requestRoot.Exception. This service takes no lock.
 */
using System;
using FenlaRel;
using PluginSDK;
using daltebex.Helpers.Misc;
using daltebex.PlugIns;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  public class ServicePELRIRENOnDemand
  {
    /// <summary>
    /// Execute call
    /// </summary>
    /// <returns></returns>
    public wbNPS Run(wbNPS requestRoot, bool testMode)
    {
      var iPELRIRENOnDemand = requestRoot.PELRIRENOnDemand;

      var iUpdatePostalDataRequest = iPELRIRENOnDemand.UpdatePostalDataRequest;

      var updatePostalData = new wbNPS.PELRIRENOnDemandLocalType.UpdatePostalDataResponseLocalType();

      if (iUpdatePostalDataRequest != null)
      {
        try
        {
          daltebex.PlugIns.PlugInBase plugInBase = new PluginClientBase();

          var performNow = new PerformInfo
          {
            guidID = Guid.Empty,
            DownloadFullDataSet = iUpdatePostalDataRequest.GetFullDataSet
          };

          var performStatusResult = plugInBase.PerformAction(performNow);

          // A null result still attaches the response, with ProcessResult and ProcessStatusMsg
          // left at their defaults.
          if (performStatusResult != null)
          {
            updatePostalData.ProcessResult = performStatusResult.Success;
            updatePostalData.ProcessStatusMsg = performStatusResult.Message;
          }

          requestRoot.PELRIRENOnDemand.UpdatePostalDataResponse = updatePostalData;
        }
        catch (Exception ex)
        {
          requestRoot.Exception = StringHelpers.GetExceptionMessage(ex);
        }
      }
      else
      {
        requestRoot.Exception = "Request reference is null.";
      }

      return requestRoot;
    }
  }
}
