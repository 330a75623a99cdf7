/*
 * Runs piece-barcode requests from a wbNPS root against a database whose connection is checked
 * once, when the service is constructed. For each request, Run builds an IMPieceBarcodeMgrM with
 * the stored connection string and the request's log file path. It then dispatches on
 * ServiceRequested to one manager method, passing it the whole root and the shared Duration
 * instance. Any exception inside Run, and any unknown service name, is reported through
 * aRoot.Exception.
 */
using System;
using System.IO;
using daltebex.DABOEF;
using daltebex.Helpers.Data;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  public class ServiceIMScanMgrM
  {
    private readonly string _connectionString;
    private readonly Duration _duration;

    /// <summary>
    /// Construction throws when the settings file is missing or the connection test fails, so Run
    /// is reachable only after both checks have passed.
    /// </summary>
    public ServiceIMScanMgrM()
    {
      _duration = new Duration();

      DbHelperInstance dbi = new DbHelperInstance();

      string wbDBXmlFileFullName = dbi.GetWbDBXmlFileFullName();

      if (!File.Exists(wbDBXmlFileFullName))
        throw new Exception("Cannot find database connection settings.");

      string testSQLErrorMessage = string.Empty;

      // The callback discards every message, so the helper's detailed failure text is not kept and
      // only the generic exception message reaches the caller.
      if (!dbi.GetServerNameTestDBConnection(wbDBXmlFileFullName, ref testSQLErrorMessage, WriteExceptionLogDummy))
        throw new Exception("Database connection test failed.");

      _connectionString = dbi.SQLConnectionStringBuilder("wbDB");

      _duration.Write("Connection to database");
    }

    public wbNPS Run(wbNPS aRoot)
    {
      try
      {
        // Start is called at the top of every Run; the same Duration then receives step labels
        // here and is passed into whichever manager method handles the request.
        _duration.Start();

        var iRequest = aRoot.IMPieceBarcodeMgrM;

        string logFilePath = iRequest.LogFilePath;

        var manager = new IMPieceBarcodeMgrM(_connectionString, logFilePath);

        _duration.Write("Creating manager instance");
        // Processing request based on the asked service
        switch (iRequest.ServiceRequested.ToUpper())
        {
          case "SET_PIECEBARCODE_DATE":
            manager.SetPieceBarcodeDate(aRoot, _duration);
            break;
          case "SET_PIECEBARCODE_STATUS_BY_BARCODE":
            manager.SetPieceBarcodeStatusByBarcode(aRoot, _duration);
            break;
          case "SET_PIECEBARCODE_STATUS_BY_CLASYS":
            manager.SetPieceBarcodeStatusByClaSys(aRoot, _duration);
            break;
          case "SET_PROCESS_STATUS_BY_CLASYSID_PROCESS_STATUS_CONTAINERID":
            manager.SetProcessStatusByClaSysIDProcessStatusContainerID(aRoot, _duration);
            break;
          case "SET_PIECEBARCODE_CONTAINERID":
            manager.SetPieceBarcodeContainerID(aRoot, _duration);
            break;
          case "SET_PIECEBARCODE_CONTAINERID_BY_CONTAINERID":
            manager.ReplacePieceBarcodeContainerID(aRoot, _duration);
            break;
          case "QUERY_BY_PIECEBARCODE":
            manager.QueryByPieceBarcode(aRoot, _duration);
            break;
          case "QUERY_BY_CLASYS_CONTAINER":
            manager.QueryByClaSysContainerID(aRoot, _duration);
            break;
          case "QUERY_PIECE_BARCODES_BY_CRITERIA":
            manager.QueryPieceBarcodesByCriteria(aRoot, _duration);
            break;
          case "DELETE_PIECE_BARCODE_BY_CLASYS_ID":
            manager.DeletePieceBarcodeByClaSysID(aRoot, _duration);
            break;
          case "DELETE_PIECE_BARCODE_BY_CLASYS_ID_AND_CONTAINER_ID":
            manager.DeletePieceBarcodeByClaSysIDAndContainerID(aRoot, _duration);
            break;
          case "DELETE_PIECE_BARCODE_BY_CLASYS_ID_AND_CONTAINER_ID_AND_PIECE_BARCODE_VALUE":
            manager.DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue(aRoot, _duration);
            break;
          case "DELETE_PIECE_BARCODES_BY_CRITERIA":
            manager.DeletePieceBarcodesByCriteria(aRoot, _duration);
            break;
          case "UPDATE_PROCESS_STATUS_BY_BARCODE":
            manager.UpdateProcessStatusByBarcode(aRoot, _duration);
            break;
          // Names are compared after ToUpper, so matching is case-insensitive, and anything
          // unmatched is reported rather than ignored.
          default:
            aRoot.Exception = "Unknown [ServiceRequested] value.";
            break;
        }
      }
      catch (Exception ex)
      {
        // Only the top-level exception message is kept; inner exceptions are not included.
        aRoot.Exception = ex.Message;
        return aRoot;
      }

      return aRoot;
    }

    private void WriteExceptionLogDummy(string msg, Exception ex = null) { }
  }
}
