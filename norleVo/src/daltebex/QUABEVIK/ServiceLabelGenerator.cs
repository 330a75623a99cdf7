/*
 * Turns a label request in a wbNPS root into generated label output. The requested service name
 * selects a LabelType, and the untyped request XML is serialized and passed, with that type and
 * the UNC return path, to LabelGeneratorServiceLayer. The XML string it returns is parsed into the
 * response. Calls are serialized by an instance lock, and failures go to aRoot.Exception.
 */
using System;
using System.Xml.Linq;
using daltebex.DABOX.LabelGenerator;
using daltebex.Helpers.Misc;
using daltebex.RPTX.LabelGenerator;

using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  public class ServiceLabelGenerator
  {
    // class level object that makes all calls to requests thread safe
    private readonly object _threadLocker = new object();

    /// <summary>
    /// Execute call
    /// </summary>
    /// <param name="aRoot"></param>
    /// <returns></returns>
    public wbNPS Run(wbNPS aRoot, bool testMode)
    {
      lock (_threadLocker)
      {
        var iLabelGenerator = aRoot.LabelGenerator;

        var iLabelGeneratorReq = iLabelGenerator.LabelGeneratorRequest;

        if (iLabelGeneratorReq != null)
        {
          try
          {
            LabelType serviceName;

            // Matching is case-insensitive, and an unrecognised name silently falls back to
            // OneUpThermal4X5 instead of failing.
            switch (iLabelGenerator.ServiceRequested.ToUpper())
            {
              case ("1UPTHERMAL4X5"):
                serviceName = LabelType.OneUpThermal4X5;
                break;
              case ("4X5TWOORFOUR/PAGE"):
                serviceName = LabelType.FourX5TwoOrFourPage;
                break;
              case ("1UPTHERMAL4X6"):
                serviceName = LabelType.OneUpThermal4X6;
                break;
              case ("4X6FOUR/PAGE"):
                serviceName = LabelType.FourX6FourPage;
                break;
              case ("1UPTHERMAL4X8"):
                serviceName = LabelType.OneUpThermal4X8;
                break;
              default:
                serviceName = LabelType.OneUpThermal4X5;
                break;
            }

            // The service layer's result must be well-formed XML with a single root; otherwise
            // XElement.Parse throws and the request ends with an exception and no response.
            XElement outputXmlDoc = XElement.Parse(new LabelGeneratorServiceLayer().DoRequest(iLabelGeneratorReq.Untyped.ToString(), serviceName, iLabelGenerator.UNCPathForReturnedFiles));

            var oLabelGeneratorResponce = new wbNPS.LabelGeneratorLocalType.LabelGeneratorResponceLocalType
            {
              Untyped = outputXmlDoc
            };

            iLabelGenerator.LabelGeneratorResponce = oLabelGeneratorResponce;
          }
          catch (Exception ex)
          {
            aRoot.Exception = StringHelpers.GetExceptionMessage(ex);
            return aRoot;
          }
        }
      }
      return aRoot;
    }
  }
}
