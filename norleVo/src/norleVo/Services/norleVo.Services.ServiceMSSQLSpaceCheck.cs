/*
 * Fills the space-check response on the request tree with database size info for the requested
 * connection string and database name; any failure is stored as the exception message instead, and
 * the same tree is returned.
 */
using System;
using wbXMLRequest;

namespace norleVo.Services
{
    public class ServiceMSSQLSpaceCheck
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            try
            {
                var request = aRoot.MSSQLSpaceCheck.SpaceCheckRequest;

                var dbHelper = new daltebex.DABOEF.Helpers.SqlDBHelper();

                aRoot.MSSQLSpaceCheck.SpaceCheckResponse = dbHelper.GetDBSizeInfo(request.ConnectionString, request.DBName);
            }
            catch (Exception ex)
            {
                aRoot.Exception = ex.Message;
            }

            return aRoot;
        }
    }
}
