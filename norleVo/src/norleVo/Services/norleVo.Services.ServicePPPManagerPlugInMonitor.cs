/*
 * Reports a plug-in status row stored in the database. The constructor finds the connection
 * settings, tests the connection to learn the server instance, and builds one Entity Framework
 * context that every Run reuses. Run makes sure the request section exists, gives it a fresh
 * response, and fills that response from the first status row under a lock; any failure becomes
 * the root's exception message.
 */
using System;
using System.IO;
using System.Linq;
using daltebex.DABOEF;
using daltebex.Helpers.Data;
using wbXMLRequest;
using daltebex.Helpers.Misc;

namespace norleVo.Services
{
    internal class ServicePPPManagerPlugInMonitor
    {
        private DbHelperInstance _dbHelperInst;
        private wbDBEntities _entities;
        private object _threadLocker = new object();
        string msSQLMachineInstance = string.Empty;

        /// <summary>
        /// Throws if the settings file is missing or the connection test fails, so an instance only
        /// exists with a working context.
        /// </summary>
        public ServicePPPManagerPlugInMonitor()
        {
            _dbHelperInst = new DbHelperInstance();
            var wbDBXml = _dbHelperInst.GetWbDBXmlFileFullName(null);

            if (!File.Exists(wbDBXml))
                throw new Exception("Cannot find database connection settings.");

            // The test writes the found instance name into msSQLMachineInstance; its logging
            // callback does nothing, so only the false result signals failure.
            if (!_dbHelperInst.GetServerNameTestDBConnection(wbDBXml, ref msSQLMachineInstance, WriteExceptionLogDummy))
                throw new Exception("Database connection test failed.");

            // Replaces the first helper with one bound to the instance found above.
            _dbHelperInst = new DbHelperInstance(msSQLMachineInstance, "wbDB", "wbDBModel", false);
            _entities = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder(string.Empty, string.Empty));
        }

        public wbNPS Run(wbNPS aRoot)
        {
            // Serializes use of the single shared context, which is not safe for concurrent use.
            lock (_threadLocker)
            {
                var request = aRoot.PPPManagerPlugInMonitor;

                // A missing section is created so the response has somewhere to go.
                if (request == null)
                {
                    request = new wbNPS.PPPManagerPlugInMonitorLocalType();
                    aRoot.PPPManagerPlugInMonitor = request;
                }

                request.PPPManagerPlugInMonitorResponse = new wbNPS.PPPManagerPlugInMonitorLocalType.PPPManagerPlugInMonitorResponseLocalType();

                try
                {
                    PerformCheck(request.PPPManagerPlugInMonitorResponse);
                }
                catch (Exception ex)
                {
                    aRoot.Exception = StringHelpers.GetExceptionMessage(ex);
                    return aRoot;
                }
            }

            return aRoot;
        }

        private void PerformCheck(wbNPS.PPPManagerPlugInMonitorLocalType.PPPManagerPlugInMonitorResponseLocalType response)
        {
            // Takes the first row with no ordering, so if several rows exist the one used is not
            // defined.
            var dbStatus = _entities.PPPManagerPluginStatuses.FirstOrDefault();

            if (dbStatus == null)
            {
                throw new Exception("PPP Manager Plug-In status info not found in the database.");
            }

            // Flags are stored as numbers and only 1 counts as true, e.g. 0 or 2 give false.
            response.httpTrackExeExists = dbStatus.httpTrackExeExists == 1;
            // A null timestamp leaves the response field at its default value.
            if (dbStatus.httpTrackLastRunDateTime.HasValue)
            {
                response.httpTrackLastRunDateTime = dbStatus.httpTrackLastRunDateTime.Value;
            }

            response.ftpTrackExeExists = dbStatus.ftpTrackExeExists == 1;
            if (dbStatus.ftpTrackLastRunDateTime.HasValue)
            {
                response.ftpTrackLastRunDateTime = dbStatus.ftpTrackLastRunDateTime.Value;
            }

            response.importAgentExeExists = dbStatus.importAgentExeExists == 1;
            if (dbStatus.importAgentLastRunDateTime.HasValue)
            {
                response.importAgentLastRunDateTime = dbStatus.importAgentLastRunDateTime.Value;
            }
        }

        /// <summary>
        /// Discards test errors; passed only to satisfy the connection test's logging parameter.
        /// </summary>
        private void WriteExceptionLogDummy(string err, Exception ex = null) { }
    }
}
