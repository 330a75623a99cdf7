/*
 * Forwards a DIME request held in a wbNPS root to DimeServiceHandler and stores the reply. Run
 * copies the request's credentials, site, customer number and URLs into instance fields, picks the
 * payload child element in the DIME namespace by service name, and sends it. For
 * USPSDESTINATIONLIST the reply is written as a CSV file at the request's UNC path, and only a
 * file name and a success flag are returned; otherwise the reply is wrapped under
 * DalteBexTELROVIODimeResponse. Because request data lives in fields, the instance lock keeps
 * concurrent Runs from overwriting each other's values.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using daltebex.Dime224X;
using daltebex.DIME224X.DIME;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  /// <summary>
  /// Service Class for VELTAVEX DIME
  /// </summary>
  public class ServiceTELROVIODime224
  {
    #region Class private variable
    private object _threadLocker = new object();

    private String _Environment = String.Empty;
    private String _ServiceRequested = String.Empty;
    private String _UserID = String.Empty;
    private String _Password = String.Empty;
    private String _ServiceName = String.Empty;
    private String _SiteID = String.Empty;
    private String _CustomerNumber = String.Empty;
    private String _UrlTest = String.Empty;
    private String _UrlProd = String.Empty;

    /// <summary>
    /// All payload and reply element lookups use this namespace, so elements in any other namespace
    /// are not found.
    /// </summary>
    private XNamespace _xns = "http://rallavia.veltavex.com/dime/";

    private XElement _Request;
    private XElement _Payload;


    private XElement _ResponseDetails;
    #endregion

    /// <summary>
    /// Run the code
    /// </summary>
    /// <param name="aRoot"></param>
    /// <returns></returns>
    public wbNPS Run(wbNPS aRoot, bool testMode)
    {
      lock (_threadLocker)
      {
        try
        {

          #region CommonRequestElements
          _Environment = aRoot.Environment;

          _ServiceRequested = aRoot.ServiceRequested;

          var _iTELROVIODime224 = aRoot.TELROVIODime224;

          // get the userid password and servicename
          _UserID = _iTELROVIODime224.UserID;

          _Password = _iTELROVIODime224.Password;

          _ServiceName = _iTELROVIODime224.ServiceName;

          _SiteID = _iTELROVIODime224.SiteID;

          _CustomerNumber = _iTELROVIODime224.CustomerNumber;

          _UrlTest = _iTELROVIODime224.URLTest;

          _UrlProd = _iTELROVIODime224.URLProd;
          #endregion

          var _iDalteBexTELROVIODimeRequest = _iTELROVIODime224.DalteBexTELROVIODimeRequest;

          // _Request is the untyped request element, and the payload is looked up among its direct
          // children only.
          _Request = _iDalteBexTELROVIODimeRequest.Untyped;

          // Matching is case-insensitive, and an unknown service name throws, with its message
          // ending up in aRoot.Exception. When the expected child is absent, _Payload is null and
          // _Payload.ToString() below throws, ending the request the same way.
          switch (_ServiceName.ToUpper())
          {
            case ("SENDORDERS"):
              _Payload = _Request.Element(_xns + "ArrayOfOrderContract");
              break;
            case ("UPDATEORDERSTATUS"):
              _Payload = _Request.Element(_xns + "ArrayOfOrderStatusContract");
              break;
            case ("POSTAGERELEASE"):
              _Payload = _Request.Element(_xns + "ArrayOfPostageReleaseContract");
              break;
            case ("REQUESTTRUCK"):
              _Payload = _Request.Element(_xns + "ArrayOfRequestTruckContract");
              break;
            case ("ELECTRONICBILLOFLADING"):
              _Payload = _Request.Element(_xns + "ArrayOfElectronicBillOfLadingContract");
              break;
            case ("CONSOLIDATIONFACILITYLIST"):
              _Payload = _Request.Element(_xns + "ArrayOfConsolidationFacilityListContract");
              break;
            case ("CONTENTITEMLIST"):
              _Payload = _Request.Element(_xns + "ArrayOfGetContentTitleListContract");
              break;
            case ("REQUESTORDERDELIVERYSTATUS"):
              _Payload = _Request.Element(_xns + "ArrayOfOrderDeliveryStatusContract");
              break;
            case ("USPSDESTINATIONLIST"):
              _Payload = _Request.Element(_xns + "ArrayOfGetUspsDestinationListContract");
              break;
            default:
              throw new Exception("ServiceName is not Valid");
          }

          var serviceHandler = new DimeServiceHandler(
            testMode,
            _UserID,
            _Password,
            _ServiceName,
            _Payload.ToString(),
            _SiteID,
            _CustomerNumber,
            _UrlTest,
            _UrlProd);

          // The reply must be well-formed XML; a parse failure is caught and reported like any
          // other exception.
          _ResponseDetails = XElement.Parse(serviceHandler.Run());

          if (_ServiceName.ToUpper() == "USPSDESTINATIONLIST")
          {
            // Write output to UNC Path
            var path = _iTELROVIODime224.UNCPathForReturnedFiles;
            // The CSV is written before the response is built, so Result is set to true only after
            // the file write has returned without throwing.
            UspsDestinationListToCsv(_ResponseDetails, path);

            var _oTELROVIODime224UspsDestinationListContractResponse = new wbNPS.TELROVIODime224LocalType.UspsDestinationListContractResponseLocalType();

            //Build datafile
            XElement oDalteBexTELROVIODime = new XElement("UspsDestinationListContractResponse");

            // The returned element is empty; callers get the data from the file named in
            // TargetFileName, which is the same UNC path.
            _oTELROVIODime224UspsDestinationListContractResponse.Untyped = oDalteBexTELROVIODime;

            _iTELROVIODime224.UspsDestinationListContractResponse = _oTELROVIODime224UspsDestinationListContractResponse;

            _iTELROVIODime224.UspsDestinationListContractResponse.TargetFileName = path;
            _iTELROVIODime224.UspsDestinationListContractResponse.Result = true;
          }

          else
          {
            var response = new wbNPS.TELROVIODime224LocalType.DalteBexTELROVIODimeResponseLocalType();

            //Build datafile
            XElement oDalteBexTELROVIODime = new XElement("DalteBexTELROVIODimeResponse");
            // The reply is nested under a new wrapper element rather than renamed.
            oDalteBexTELROVIODime.Add(_ResponseDetails);

            response.Untyped = oDalteBexTELROVIODime;

            _iTELROVIODime224.DalteBexTELROVIODimeResponse = response;
          }
        }
        catch (Exception ex)
        {
          aRoot.Exception = ex.Message;
        }
      }
      return aRoot;
    }

    /// <summary>
    /// Convert USPS information to Csv
    /// </summary>
    /// <param name="response"></param>
    /// <param name="path"></param>
    private void UspsDestinationListToCsv(XElement response, string path)
    {
      // Each UspsDestinationContract descendant becomes one record. Missing child elements give
      // null fields, except LocationDiscountLevel, which must exist and name a Discount member, or
      // the whole conversion throws.
      var usps = _ResponseDetails.Descendants(_xns + "UspsDestinationContract")
        .Select(x => new UspsDestinationContract
        {
          DropSiteKey = x.Element(_xns + "DropSiteKey")?.Value,
          LocationAddress = x.Element(_xns + "LocationAddress")?.Value,
          LocationCity = x.Element(_xns + "LocationCity")?.Value,
          LocationDiscountLevel = (Discount)Enum.Parse(typeof(Discount), x.Element(_xns + "LocationDiscountLevel").Value),
          LocationId = x.Element(_xns + "LocationId")?.Value,
          LocationName = x.Element(_xns + "LocationName")?.Value,
          LocationPhoneNumber = x.Element(_xns + "LocationPhoneNumber")?.Value,
          LocationState = x.Element(_xns + "LocationState")?.Value,
          LocationZip = x.Element(_xns + "LocationZip")?.Value,
          UspsLocationName = x.Element(_xns + "UspsLocationName")?.Value
        })
        .ToList();

      var stringBuilder = new StringBuilder();

      // ToList has already built every record, so a parse failure above leaves any existing file
      // in place; the old file is removed only once all records are read.
      if (File.Exists(path))
      {
        File.Delete(path);
      }

      // Each record becomes one line, with no header row. Fields go in the order listed, and the
      // discount level is written as its enum name without CsvField quoting.
      foreach (var newLine in usps)
      {
        stringBuilder.AppendLine(
          $"{CsvField(newLine.DropSiteKey)},{CsvField(newLine.LocationAddress)},{CsvField(newLine.LocationCity)},{newLine.LocationDiscountLevel}," +
          $"{CsvField(newLine.LocationId)},{CsvField(newLine.LocationName)},{CsvField(newLine.LocationPhoneNumber)},{CsvField(newLine.LocationState)}," +
          $"{CsvField(newLine.LocationZip)},{CsvField(newLine.UspsLocationName)}");
      }

      using (var outfile = new StreamWriter(path))
      {
        outfile.Write(stringBuilder.ToString());
      }
    }

    /// <summary>
    /// Quote a Csv field when it contains a separator, quote or line break
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string CsvField(string value)
    {
      var s = value ?? string.Empty;
      // Only values that contain a comma, quote, CR or LF are quoted, with inner quotes doubled:
      // a,b becomes "a,b" and 5"x becomes "5""x". A null value becomes an empty field.
      if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
      {
        s = "\"" + s.Replace("\"", "\"\"") + "\"";
      }
      return s;
    }
  }
}
