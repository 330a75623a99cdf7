/*
 * Copies a Mail.dat set into a temporary folder owned by this instance, loads its record files
 * into a temporary SQL Server database, and removes both on Dispose. Load runs CopyFileLocally,
 * starts the import, then blocks until the import's completion callback sets IsLoaded. The
 * instance GUID names the temporary folder, and CopyFileLocally and Dispose both build that path
 * from it. TempDBName is fixed at construction and names the database that the import fills and
 * Dispose drops. Manager exists only after Load reaches the import step.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Authentication;
using System.Threading;
using draleRex.Core.IoC;
using draleRex.Core.Model;
using draleRex.Core.Shell.Errors;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOEF;
using daltebex.DABOX.MailDatCore;
using daltebex.CompressHelper;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace draleRex.Core.Fields
{
    public class MDFile : IDisposable
    {
        /// <summary>
        /// Set in the constructor; the Logger property falls back to the current class logger only
        /// when this is null.
        /// </summary>
        private NLog.Logger logger;
        private readonly string mdSetName;
        /// <summary>
        /// Created once per instance so each MDFile gets its own temporary folder; CopyFileLocally
        /// and Dispose must derive the same path from it.
        /// </summary>
        private readonly Guid guid;
        /// <summary>
        /// Completion callback handed to the import; its only effect is setting IsLoaded, which
        /// ends the wait loop in Load.
        /// </summary>
        private readonly MailDatCore.MDReaderDataIsLoadedEvent dataLoadedToDB;
        public readonly string TempDBName;

        protected NLog.Logger Logger { get { return ( logger ?? LogManager.GetCurrentClassLogger() ); } }

        public IFile File { get; private set; }
        public string TempFilePath { get; private set; }
        public bool IsLoaded { get; private set; }
        public MDImportManager Manager { get; private set; }

        public MDFile( IFile file )
        {
            this.logger = LogManager.GetCurrentClassLogger();
            this.File = file;
            this.guid = Guid.NewGuid();
            this.mdSetName = Path.GetFileNameWithoutExtension( this.File.FileName );
            // Set name from the file name without extension, an underscore, then a date and time
            // stamp to the second taken at construction.
            this.TempDBName = string.Format( "{0}_{1}", this.mdSetName, DateTime.Now.ToString( "yyyyMMdd_hhmmss" ) );
            this.dataLoadedToDB = ( sender, evt ) => this.IsLoaded = true;
        }

        /// <summary>
        /// Returns true once the import has signalled completion, and false when the local copy is
        /// missing; any exception is logged and rethrown. Null or empty requiredFields means the
        /// default list of six record types.
        /// </summary>
        public bool Load( IEnumerable<MDFiles> requiredFields )
        {
            bool result = false;
            try
            {
                this.CopyFileLocally();

                // For plain files TempFilePath is the copied file; for zip sets it is the .hdr
                // found after extraction.
                FileInfo fi = new FileInfo( this.TempFilePath );
                if( fi.Exists )
                {
                    this.LoadMailDatDataIntoDBAsync( this.TempFilePath, requiredFields );

                    //ожидание загрузки
                    while( !this.IsLoaded )
                    {
                        // Polls every 100 ms, and the loop ends only when dataLoadedToDB runs, so
                        // the calling thread is held for the whole import.
                        Thread.Sleep( 100 );
                    }

                    result = true;
                }
                else
                {
                    Logger.Error( string.Format( "File {0} isn't exist", fi.FullName ) );
                }
            }
            catch( Exception ex )
            {
                var eMsg = string.Format( "Errors occurred while processing '{0}' for input Mail.dat set '{1}",
                                          Path.GetDirectoryName( this.TempFilePath ), this.File.Path );
                this.Logger.DebugException( string.Format( "[{0}] {1}", "Load", eMsg ), ex );
                // Plain rethrow keeps the original stack trace after logging.
                throw;
            }
            return result;
        }

        /// <summary>
        /// Загрузка MailDatSet в SQL R-DB
        /// </summary>
        private void LoadMailDatDataIntoDBAsync( string headerFileToOpen, IEnumerable<MDFiles> requiredFiles )
        {
            DbHelperInstance helper = new DbHelperInstance();

            // The server instance comes from the XML file the helper locates plus the current
            // MSSQLSERVER instance; lookup errors go to LogWriter.WriteExceptionLog.
            var xmlPath = helper.GetWbDBXmlFileFullName( LogWriter.WriteExceptionLog );
            var sqlInstanceType = helper.GetCurrentSQLInstance( SQLInstanceProduct.MSSQLSERVER, LogWriter.WriteExceptionLog );
            var serverInstance = helper.GetServerInstance( xmlPath, sqlInstanceType );

            // Kept on the instance because Dispose uses it later to drop TempDBName.
            this.Manager = new MDImportManager( "wbDBModel", "wbDB", serverInstance, string.Empty );

            string originalDbConnString = SqlConnectionsModule.GetConnectionString( TempDBName );
            List<MDFiles> requiredFilesToLoad;

            // Null or empty input falls back to these six record types; the trailing comments name
            // their target tables.
            if( requiredFiles == null || requiredFiles.Count() == 0 )
            {
                requiredFilesToLoad = new List<MDFiles>
                                      {
                                          MDFiles.MPU,    //[dbo].[mpu_file]
                                          MDFiles.MPA,    //[dbo].[mpa_file]
                                          MDFiles.SEG,    //[dbo].[seg_file]
                                          MDFiles.CSM,    //[dbo].[csm_file]
                                          MDFiles.UPA,    //[dbo].[upa_file]
                                          MDFiles.PAR     //[dbo].[par_file]
                                      };
            }
            else
            {
                requiredFilesToLoad = requiredFiles.ToList();
            }

            try
            {
                // Completion is reported only through dataLoadedToDB, which Load waits on.
                Manager.EditorLoadMailDatDataIntoDBListOfFilesAsync( originalDbConnString, TempDBName, dataLoadedToDB, headerFileToOpen, false, requiredFilesToLoad );
            }
            catch( ArgumentException argEx )
            {
                // An ArgumentException from the import is reported as a failed database
                // connection, with the original kept as the inner exception.
                throw new SqlConnectionFailedException( null, "Connection to database was failed.", argEx );
            }
            catch( Exception ex )
            {
                logger.DebugException( "[LoadMailDatDataIntoDBAsync] method failed", ex );
                throw;
            }
        }

        /// <summary>
        /// Copies file to local folder
        /// </summary>
        private void CopyFileLocally()
        {
            // CommonApplicationData, fixed subfolders, Temp, then this instance's GUID; Dispose
            // rebuilds the identical path to delete it.
            var tempFolder = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ), @"Sample Vendor\Scheduler\AWAMRM",
                                                                                      "Temp",
                                                                                      guid.ToString() );

            DirectoryInfo di = new DirectoryInfo( tempFolder );
            if( !di.Exists )
            {
                di.Create();
            }

            var fileInfo = new FileInfo( this.File.Path );
            this.TempFilePath = Path.Combine( di.FullName, fileInfo.Name );
            try
            {
                if( System.IO.File.Exists( this.TempFilePath ) )
                {
                    // Resets attributes first so that Delete does not fail on a read-only leftover
                    // copy.
                    System.IO.File.SetAttributes( this.TempFilePath, FileAttributes.Normal );
                    System.IO.File.Delete( this.TempFilePath );
                }

                // Zip sets are extracted and TempFilePath is moved to the extracted .hdr; other
                // files are copied under their own name with overwrite.
                if( File is FileZip )
                {
                    this.TempFilePath = UnzipOriginalMailDatSet(this.File.Path, di.FullName);
                }
                else
                {
                    File.CopyTo(di.FullName, true);
                }
            }
            catch( Exception ex )
            {
                var msg = ex.GetExceptionMessage();
                this.Logger.DebugException( string.Format( "[CopyFileLocally] failed for [{0}].", "MDFile" ), ex );
                throw;
            }
        }

        #region Untils

        /// <summary>
        /// Returns the full path of a .hdr file in targetFolder. A .zip input, matched without
        /// regard to case, is extracted there. Any other existing file brings every sibling with
        /// the same base name; e.g. JOB1.seg copies JOB1.hdr, JOB1.seg and JOB1.mpu. A missing
        /// non-zip input copies nothing and throws unless targetFolder already holds a .hdr.
        /// </summary>
        public string UnzipOriginalMailDatSet(string mdInputFileName, string targetFolder)
        {
            if (!Directory.Exists(targetFolder))
            {
                Directory.CreateDirectory(targetFolder);
            }

            if (mdInputFileName.ToLower().EndsWith(".zip"))
                Compression.UnCompress(mdInputFileName, targetFolder);
            else
            {
                string inputFolder = mdInputFileName;

                if (System.IO.File.Exists(inputFolder))
                {
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(inputFolder);

                    if (!FileHelpers.CopyFilesToFolder(Path.GetDirectoryName(mdInputFileName), targetFolder, fileNameWithoutExtension + ".*", false))
                        throw new Exception($"[{"UnzipOriginalMailDatSet"}] Can not copy files to target folder {targetFolder}");
                }
            }
            // If several .HDR files are present, only the first one returned by the file system is
            // used. The extension is matched without regard to case (a "*.HDR" pattern misses .hdr
            // where file names keep their case).
            string mdFile = Directory.GetFiles(targetFolder).FirstOrDefault(p => Path.GetExtension(p).ToLowerInvariant() == ".hdr");
            // No .hdr after extraction or copying means there is no set to load, so it throws.
            if (string.IsNullOrEmpty(mdFile))
                throw new Exception($"[{"UnzipOriginalMailDatSet" }] No Mail.dat flat files exist to process in folder '{targetFolder}'.");

            return mdFile;
        }

        #endregion //Util methods

        #region Dispose

        /// <summary>
        /// Deletes the temporary folder, then drops TempDBName; each step logs its own failure so
        /// one cannot stop the other, and no exception leaves Dispose. If Load never created a
        /// Manager, the drop step fails and is logged.
        /// </summary>
        public void Dispose()
        {
            try
            {
                //очистка временной папки
                try
                {
                    var tempFolder = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ), @"Sample Vendor\Scheduler\AWAMRM", "Temp", guid.ToString() );

                    var folder = new DirectoryInfo( tempFolder );
                    // Recursive delete removes the extracted or copied files along with the
                    // folder.
                    folder.Delete( true );
                }
                catch( Exception ex )
                {
                    logger.DebugException( string.Format( "[{0}] Throwed exception: {1}", "Dispose", ex.Message ), ex );
                }
                //удаление временной БД
                try
                {
                    this.Manager.DropDatabase( TempDBName );
                }
                catch( Exception ex )
                {
                    this.logger.DebugException( string.Format( "[{0}] Throwed exception: {1}", "Dispose", ex.Message ), ex );
                }
                //освобождение менаджера
                this.Manager = null;
            }
            catch( Exception ex )
            {
                this.logger.DebugException( string.Format( "[{0}] Throwed exception: {1}", "Dispose", ex.Message ), ex );
            }
        }

        #endregion //Dispose
    }
}
