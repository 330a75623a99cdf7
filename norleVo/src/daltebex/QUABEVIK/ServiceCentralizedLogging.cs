/*
 * Handles centralized-logging requests carried in a wbNPS root. Run first tests the database
 * connection and builds a connection string, then dispatches on ServiceRequested to select, insert
 * or delete log records through a CentralizedLoggingManager, and writes results or an error text
 * back into the same root. Errors is per-instance state that each Run resets and that
 * WriteExceptionLog fills, and WriteExceptionLog is also handed to the database helper as its
 * error callback. CreateErrorString flattens either that list or the manager's list into
 * aRoot.Exception. All the work runs under one instance lock, so concurrent calls on one instance
 * run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using daltebex.DABOEF;
using daltebex.Helpers.Data;

using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  public class ServiceCentralizedLogging
  {
    #region Class private variable
    /// <summary>
    /// Errors is instance state that each Run resets, so without this lock overlapping calls could
    /// clear or read each other's messages.
    /// </summary>
    private readonly object _threadLocker = new object();
    #endregion

    /// <summary>
    /// Execute call
    /// </summary>
    public wbXMLRequest.wbNPS Run(wbNPS aRoot, bool testMode)
    {
      lock (_threadLocker)
      {
        // This is a fresh list per request; WriteExceptionLog appends to it, including when the
        // database helper calls it back.
        Errors = new List<string>();

        #region Retrieve database information

        string DBconstr;

        try
        {
          DbHelperInstance dbi = new DbHelperInstance();

          string TestSQLErrorMessage = String.Empty;

          string WbDBXmlFileFullName = dbi.GetWbDBXmlFileFullName(WriteExceptionLog);

          // When the connection test fails, the helper's own error text is logged and the root
          // comes back with only aRoot.Exception set, and no service branch runs.
          if (!dbi.GetServerNameTestDBConnection(WbDBXmlFileFullName, ref TestSQLErrorMessage, WriteExceptionLog, dbHelper.InstanceTypes.NPS))
          {
            WriteExceptionLog(String.Format("Connection to database could not be established. Reason: {0}", dbi.SqlConnectionErrorMessage));

            aRoot.Exception = CreateErrorString(Errors);

            return aRoot;
          }
          DBconstr = dbi.SQLConnectionStringBuilder("wbDB");
        }
        catch (Exception exDBConnection)
        {
          // Any exception while locating settings or testing the connection ends the request the
          // same way as a failed test, with the exception message appended by WriteExceptionLog.
          WriteExceptionLog("Connection to database could not be established. Reason: ", exDBConnection);

          aRoot.Exception = CreateErrorString(Errors);

          return aRoot;
        }
        #endregion

        var iCentralizedLoggingMgrLocal = aRoot.CentralizedLoggingMgr;

        // ServiceRequested is matched case-insensitively via ToUpper below; a value that matches
        // none of the three cases leaves the root unchanged with no exception set.
        CentralizedLoggingManager CLMngr = new CentralizedLoggingManager(DBconstr);

        // Processing request based on the asked service
        switch (iCentralizedLoggingMgrLocal.ServiceRequested.ToUpper())
        {
            // select by criteria
          case ("SELECT_LOGS"):
            if (iCentralizedLoggingMgrLocal.SelectByCriteriaRequest != null)
            {
              // SelectByCriteria receives the whole root. On failure, the manager's errors go into
              // aRoot.Exception, or a fixed message when it has none, and the select response is
              // cleared.
              if(!CLMngr.SelectByCriteria(aRoot))
              {
                if (CLMngr.Errors != null && CLMngr.Errors.Count > 0)
                  aRoot.Exception = CreateErrorString(CLMngr.Errors);
                else
                  aRoot.Exception = "Cannot SELECT any records by criteria for this request";

                iCentralizedLoggingMgrLocal.SelectByCriteriaResponse = null;
              }              
            }
            break;
          case ("INSERT_LOGS"):
            // insert Logs
            var iLION = iCentralizedLoggingMgrLocal.InsertLogsRequest;
            if (iLION != null)
            {
              // The response is attached before the insert, so a failed insert still returns an
              // empty response with InsertedCount unset, alongside any error text.
              aRoot.CentralizedLoggingMgr.InsertLogsResponse = new wbNPS.CentralizedLoggingMgrLocalType.InsertLogsResponseLocalType();

              var oLION = aRoot.CentralizedLoggingMgr.InsertLogsResponse;

              string logFileName = iLION.LogFileName;

              if (CLMngr.InsertLogMessages(logFileName))
              {
                oLION.InsertedCount = CLMngr.InsertedCount;
              }
              else
              {
                if (CLMngr.Errors.Count > 0)
                  aRoot.Exception = CreateErrorString(CLMngr.Errors);
              }
            }
            break;
          case ("DELETE_LOGS"):
            // delete logs
            var iLDON = iCentralizedLoggingMgrLocal.DeleteLogsRequest;
            if (iLDON != null)
            {
              aRoot.CentralizedLoggingMgr.DeleteLogsResponse = new wbNPS.CentralizedLoggingMgrLocalType.DeleteLogsResponseLocalType();

              var oLDON = aRoot.CentralizedLoggingMgr.DeleteLogsResponse;

              StringBuilder sbQueryCriteria = new StringBuilder();

              // Each non-empty child of the untyped request becomes one clause followed by ' AND
              // ', the last one included, with values escaped and names bracket-quoted. For
              // example, ProductID 7 gives [ProductID] = 7 AND, and ProductID x gives [ProductID]
              // = 'x' AND. A request with no usable children yields an empty string.
              foreach (XElement element in iLDON.Untyped.Elements())
              {
                if (element != null && !(string.IsNullOrEmpty(element.Value)))
                {
                  // Comparing an XName against a plain string matches only elements in no
                  // namespace; any other element falls through to the generic column-equals-value
                  // clause under its local name.
                  if (element.Name == "DateTimeLoggedFrom")
                    sbQueryCriteria.AppendFormat("DateTimeLogged >= '{0}' AND ", EscapeSqlLiteral(element.Value));
                  else if (element.Name == "DateTimeLoggedTo")
                    sbQueryCriteria.AppendFormat("DateTimeLogged <= '{0}' AND ", EscapeSqlLiteral(element.Value));
                  else if (element.Name == "ProductID" || element.Name == "EWSeverity")
                  {
                    long numericValue;
                    // Numeric values are written unquoted; a value that does not parse as a long
                    // is compared as a quoted string instead.
                    if (long.TryParse(element.Value, out numericValue))
                      sbQueryCriteria.AppendFormat("{0} = {1} AND ", QuoteSqlIdentifier(element.Name.LocalName), numericValue);
                    else
                      sbQueryCriteria.AppendFormat("{0} = '{1}' AND ", QuoteSqlIdentifier(element.Name.LocalName), EscapeSqlLiteral(element.Value));
                  }
                  else
                    sbQueryCriteria.AppendFormat("{0} = '{1}' AND ", QuoteSqlIdentifier(element.Name.LocalName), EscapeSqlLiteral(element.Value));
                }
              }

              // DeletedRecordsCount is set only when the delete reports success.
              if (CLMngr.DeleteXLogByCriteria(sbQueryCriteria.ToString()))
              {
                oLDON.DeletedRecordsCount = CLMngr.DeletedCount;
              }
              else
              {
                if (CLMngr.Errors.Count > 0)
                  aRoot.Exception = CreateErrorString(CLMngr.Errors);
              }
            }
            break;
        }
      }
      return aRoot;
    }

    /// <summary>
    /// Escape a value for use inside a quoted SQL literal
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string EscapeSqlLiteral(string value)
    {
      // Doubling single quotes keeps the value inside one SQL string literal, for example O'Neil
      // becomes O''Neil.
      return value.Replace("'", "''");
    }

    /// <summary>
    /// Quote a column name for use as a SQL identifier
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private static string QuoteSqlIdentifier(string name)
    {
      // Closing brackets are doubled inside the brackets, for example a]b becomes [a]]b].
      return "[" + name.Replace("]", "]]") + "]";
    }

    /// <summary>
    /// Create error string from methods' errors
    /// </summary>
    /// <param name="errors"></param>
    /// <returns></returns>
    private string CreateErrorString(IEnumerable<string> errors)
    {
      // The first error follows the prefix on the same line, and each error ends with a line
      // break; for example, errors A and B give the prefix, A, a newline, B and a newline.
      StringBuilder sbErrors = new StringBuilder("Errors occur during process: ");
      foreach (var err in errors)
      {
        sbErrors.AppendLine(err);
      }

      return sbErrors.ToString();
    }

    /// <summary>
    /// write error messages to internal list
    /// </summary>
    /// <param name="message"></param>
    /// <param name="ex"></param>
    private void WriteExceptionLog(string message, Exception ex = null)
    {
      string exceptionLog = message;

      // The exception message is appended directly after the caller's text, giving for example
      // Reason: Exception: timeout; an exception with an empty message adds nothing.
      if (ex != null)
      {
        if (!string.IsNullOrEmpty(ex.Message))
          exceptionLog += String.Format("Exception: {0}", ex.Message);
      }

      Errors.Add(exceptionLog);
    }

    private List<string> Errors { get; set; }
  }
}
