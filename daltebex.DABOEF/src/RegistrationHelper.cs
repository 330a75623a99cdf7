/*
 * Stores a product registration string per machine in the wbDB database through Entity Framework,
 * and reports whether that database is reachable. All database access goes through
 * SetDBConnection, which requires the wbDB.xml file to exist and a server connection test to pass.
 * GetContext then builds an entity context from that helper. AddRegistrationStringToDB updates the
 * row that matches the machine and product, or inserts a new one, and saves. Failures are written
 * to the status or exception log and reach callers only as false or null.
 */
using System;
using System.Linq;
using daltebex.CommonX.ProductManager;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public static class RegistrationHelper
    {
        /// <summary>
        /// These names are used both for the connection test and for building the EF connection
        /// string in GetContext, so both operations target the same database and model.
        /// </summary>
        private const string DBName = "wbDB";
        private const string ModelName = "wbDBModel";

        /// <summary>
        /// Runs the full file check and connection test, then discards the helper. True means both
        /// passed.
        /// </summary>
        public static bool CanConnectToDB()
        {
            if (SetDBConnection() != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private static DbHelperInstance SetDBConnection()
        {
            try
            {
                DbHelperInstance dbHelperInstance = new DbHelperInstance();
                dbHelperInstance.ModelName = ModelName;
                dbHelperInstance.DBName = DBName;

                string instanceServerPath = string.Empty;

                // The exception-log writer is passed to the helper as its error callback.
                string DBFileName = dbHelperInstance.GetWbDBXmlFileFullName(daltebex.Helpers.Files.LogWriter.WriteExceptionLog);

                // A missing file is written to the status log rather than the error log, and
                // yields null.
                if (!System.IO.File.Exists(DBFileName))
                {
                    WriteStatusLog("wbDB.xml is missing.");
                    return null;
                }

                if (!dbHelperInstance.GetServerNameTestDBConnection(DBFileName, ref instanceServerPath, daltebex.Helpers.Files.LogWriter.WriteExceptionLog, default(dbHelper.InstanceTypes)))
                {
                    WriteStatusLog("Database connection failed");
                    return null;
                }

                return dbHelperInstance;
            }
            catch (Exception ex)
            {
                WriteErrorLog(string.Format("Database connection failed. Error: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Each call repeats the file check and connection test before creating a new context. The
        /// caller receives the returned context, or null on any failure, which has already been
        /// logged.
        /// </summary>
        private static wbDBEntities GetContext()
        {
            try
            {
                DbHelperInstance dbHelperInstance = SetDBConnection();
                if (dbHelperInstance != null)
                {
                    return new wbDBEntities(dbHelperInstance.EFConnectionStringBuilder(RegistrationHelper.ModelName, RegistrationHelper.DBName));
                }
                else
                {
                    WriteStatusLog("Can not connect to DB");
                    return null;
                }
            }
            catch (Exception ex)
            {
                WriteErrorLog(string.Format("GetContext() throw exception: {0}", ex.Message));
                return null;
            }
        }


        // Receive registration string, product id, machine name and path
        // for log message.
        // Returns true if success
        public static bool AddRegistrationStringToDB(string regString, ProductManager.ProductIDs productID, string machineName, string appPathForLogMessages)
        {
            // Logs are initialized only when a path is supplied; otherwise no log setup happens
            // here.
            if (!string.IsNullOrEmpty(appPathForLogMessages))
            {
                daltebex.Helpers.Files.LogWriter.InitializeLogs(appPathForLogMessages);
            }

            wbDBEntities context = GetContext();
            if (context != null)
            {
                //see if there is a record with that product id for that MachineName
                Registration existingRegistration = context.Registrations.Where(r => r.MachineName == machineName && r.Product == (int)productID).FirstOrDefault();
                wbDBEntities db = context;

                if (existingRegistration != null)
                {
                    existingRegistration.RegistrationString = regString;
                    // Only updates set DateTimeUpdated; this method creates new rows without
                    // setting it.
                    existingRegistration.DateTimeUpdated = DateTime.Now;
                    WriteStatusLog("Existing Registration has been updated");
                }
                else
                {
                    Registration registration = new Registration()
                    {
                        Product = (int)productID,
                        MachineName = machineName,
                        RegistrationString = regString,
                    };
                    // The insert is only queued here; it reaches the database at SaveChanges
                    // below.
                    db.AddToRegistrations(registration);
                    WriteStatusLog("Registration has been added");
                }

                try
                {
                    // Commits whichever change was made, update or insert. A failure is logged
                    // with its message and reported as false.
                    context.SaveChanges();
                    return true;
                }
                catch (Exception ex)
                {
                    WriteErrorLog(string.Format("Can't save changes to db. Error: {0}", StringHelpers.GetExceptionMessage(ex)));
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        private enum LogSeverity
        { Info, Error }

        private static void WriteStatusLog(string message)
        {
            WriteLog(message, LogSeverity.Info);
        }

        private static void WriteErrorLog(string message)
        {
            WriteLog(message, LogSeverity.Error);
        }

        private static void WriteLog(string message, LogSeverity severity)
        {
            // For example, an Info message "Registration has been added" becomes "current time -
            // Info - Registration has been added" and goes to the status log. An Error message
            // goes to the exception log with a null exception object.
            string fomattedLogString = string.Format("{0} - {1} - {2}", DateTime.Now, severity.ToString(), message);
            switch (severity)
            {
                case LogSeverity.Info:
                    {
                        LogWriter.WriteStatusLog(fomattedLogString);
                        break;
                    }
                case LogSeverity.Error:
                    {
                        LogWriter.WriteExceptionLog(fomattedLogString, null);
                        break;
                    }
            }
        }
    }
}
