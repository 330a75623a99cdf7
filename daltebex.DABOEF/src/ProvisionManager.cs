using System;
using System.IO;
using System.Linq;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Reads the company's provision record (ProvisionInfo) from wbDB. The server comes from the
    /// wbDB.xml settings file, as for the other wbDB jobs.
    /// </summary>
    public class ProvisionManager
    {
        public ProvisionManager(string logFilePath)
        {
            // The request may name the log file or its folder.
            if (!string.IsNullOrEmpty(logFilePath))
                LogWriter.InitializeLogs(Path.HasExtension(logFilePath) ? Path.GetDirectoryName(logFilePath) : logFilePath);
        }

        /// <summary>
        /// The first provision row with a positive id, null when there is none. Throws when wbDB
        /// cannot be reached, with the connection error as message.
        /// </summary>
        public ProvisionInfo FindProvisionFromWbDb()
        {
            var dbHelperInst = new DbHelperInstance();
            string serverName = string.Empty;

            var wbdbXmlFile = dbHelperInst.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);
            if (!dbHelperInst.GetServerNameTestDBConnection(wbdbXmlFile, ref serverName, LogWriter.WriteExceptionLog))
                throw new Exception(string.Format("Connection to database could not be established. Reason: {0}", dbHelperInst.SqlConnectionErrorMessage));

            using (var dbModel = new wbDBEntities(dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")))
            {
                return dbModel.ProvisionInfoes.FirstOrDefault(p => p.ProvisionInfoID > 0);
            }
        }
    }
}
