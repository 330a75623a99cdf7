/*
 * Answers the MSSQL part of aRoot. A connection request tests the configured database for the
 * given instance type and reports the server name, product version, level and edition. A
 * server-instance request only looks up the instance name. When both requests are present the
 * connection request is handled and the instance request is ignored; results or exception text are
 * written into aRoot, which is returned.
 */
using System;

using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.QUABEVIK
{
  public class ServiceMSSQL
  {
    #region  Test Methods

    public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode, dbHelper.InstanceTypes instanceType)
    {
      wbXMLRequest.wbNPS.MSSQLLocalType mssql = aRoot.MSSQL;
      wbXMLRequest.wbNPS.MSSQLLocalType.ConnectionRequestLocalType connectionRequest =  mssql.ConnectionRequest;

      if (connectionRequest != null)
      {
        // The response is created before the test, so a failed test leaves it attached with
        // IsConnected unset, next to the Exception text.
        aRoot.MSSQL.ConnectionResponse = new wbXMLRequest.wbNPS.MSSQLLocalType.ConnectionResponseLocalType();
        wbXMLRequest.wbNPS.MSSQLLocalType.ConnectionResponseLocalType connectionResponse = aRoot.MSSQL.ConnectionResponse;

        DbHelperInstance dbHelper = new DbHelperInstance();
        string sqlServerName = string.Empty;
        string wbDBXml = dbHelper.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);

        try
        {
          // The server properties copied below are read from dbHelper only after this test has
          // succeeded.
          if (!dbHelper.GetServerNameTestDBConnection(wbDBXml, ref sqlServerName, LogWriter.WriteExceptionLog, instanceType))
          {
            aRoot.Exception = "Connection to database could not be established. Reason: " + dbHelper.SqlConnectionErrorMessage;
            return aRoot;
          }

          connectionResponse.IsConnected = true;
          connectionResponse.ServerInfo = sqlServerName;

          connectionResponse.ProductVersion = dbHelper.ServerPropertyProductVersion;
          connectionResponse.ProductLevel = dbHelper.ServerPropertyProductLevel;
          connectionResponse.Edition = dbHelper.ServerPropertyEdition;
        }
        catch(Exception e)
        {
          // Exceptions from the test are caught here and reported in the same form as a failed
          // test, using the formatted exception message.
          aRoot.Exception = " Connection to database could not be established. Reason: " + StringHelpers.GetExceptionMessage(e);
          return aRoot;
        }
      }

      else if (mssql.GetServerInstanceRequest != null)
      {
        GetServerName(aRoot, instanceType);
      }

      return aRoot;
    }

    private bool GetServerName(wbXMLRequest.wbNPS requestRoot, dbHelper.InstanceTypes instanceType)
    {
      bool processResult = false;

      try
      {
        if (requestRoot.MSSQL.GetServerInstanceRequest != null)
        {
          requestRoot.MSSQL.GetServerInstanceResponse = new wbXMLRequest.wbNPS.MSSQLLocalType.GetServerInstanceResponseLocalType();
          wbXMLRequest.wbNPS.MSSQLLocalType.GetServerInstanceResponseLocalType rt = requestRoot.MSSQL.GetServerInstanceResponse;

          DbHelperInstance dbHelper = new DbHelperInstance();

          rt.ServerInstanceName = dbHelper.GetWbDBServerInstanceName(null, instanceType);
          // ProcessResult is true only for a non-null, non-empty instance name. An exception
          // instead sets requestRoot.Exception, and the method returns false.
          rt.ProcessResult = processResult = !string.IsNullOrEmpty(rt.ServerInstanceName);
        }
      }
      catch (Exception e)
      {
        requestRoot.Exception = "SQL Server instance name was not found. " + StringHelpers.GetExceptionMessage(e);
      }

      return processResult;
    }

    #endregion Test Methods
    #region Support Methods

    #endregion Support Methods

  }
}
