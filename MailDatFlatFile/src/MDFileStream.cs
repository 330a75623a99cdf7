/*
 * Wraps a Mail.dat set, given as a .hdr file or a .zip archive, in a private temp folder and keeps
 * one stream per record file found there. Initialize or InitializeNew must run first. Each makes a
 * GUID-named subfolder, fixes MDFileName and Version, and fills Files with a stream for each table
 * of that version whose file exists. CreateFile adds streams for record kinds still missing. Save
 * disposes the streams and writes the folder back to FilePath as loose files or a zip, and Dispose
 * deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;

using daltebex.DABOX.MailDatCore;
using daltebex.CommonX;
using Enumerations = daltebex.CommonX.Enumerations;

using draleRex.Core.Model;
using NLog;
using MailDatFlatFile.Model;
using MailDatFlatFile.Helpers;

namespace MailDatFlatFile
{
    /// <summary>
    /// Owns both the temp folder and every stream in Files, and disposing releases both, so changes
    /// are lost unless Save runs first.
    /// </summary>
    public class MDFileStream : IDisposable
    {
        #region Properties

        /// <summary>
        /// Set by the first Dispose(bool) call so that later calls do nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Both the source of the set and the target of Save; its extension picks the Save branch.
        /// </summary>
        public string FilePath { get; private set; }
        /// <summary>
        /// Initialize and InitializeNew replace it with a fresh subfolder of the base they are
        /// given, and Dispose deletes whatever folder it points to, recursively.
        /// </summary>
        public string TempFolder { get; set; }
        /// <summary>
        /// Either the four characters at byte offsets 8 to 11 of the header or the mdVersion passed
        /// to InitializeNew; it selects the table set used everywhere below.
        /// </summary>
        public string Version { get; private set; }
        /// <summary>
        /// Base name of the header file; every record file is this name plus the lowercase kind as
        /// extension, e.g. "JOB1" and kind PBC give "JOB1.pbc".
        /// </summary>
        public string MDFileName { get; private set; }
        public long ValidationErrorsCount { get; set; }

        /// <summary>
        /// Keyed by record kind and holding only kinds whose file existed or was made by
        /// CreateFile; null until an initializer runs.
        /// </summary>
        public DefaultDictionary<Enumerations.MDFiles, FixedFileStream<ColumnDefinition>> Files { get; private set; }
        /// <summary>
        /// Each accessor of this kind reads or replaces the Files entry for the record kind of the
        /// same name through the dictionary's indexer.
        /// </summary>
        public FixedFileStream<ColumnDefinition> CCR
        {
            get { return Files[Enumerations.MDFiles.CCR]; }
            set { Files[Enumerations.MDFiles.CCR] = value; }
        }
        public FixedFileStream<ColumnDefinition> CPT
        {
            get { return Files[Enumerations.MDFiles.CPT]; }
            set { Files[Enumerations.MDFiles.CPT] = value; }
        }
        public FixedFileStream<ColumnDefinition> CQT
        {
            get { return Files[Enumerations.MDFiles.CQT]; }
            set { Files[Enumerations.MDFiles.CQT] = value; }
        }
        public FixedFileStream<ColumnDefinition> CSM
        {
            get { return Files[Enumerations.MDFiles.CSM]; }
            set { Files[Enumerations.MDFiles.CSM] = value; }
        }
        public FixedFileStream<ColumnDefinition> EPD
        {
            get { return Files[Enumerations.MDFiles.EPD]; }
            set { Files[Enumerations.MDFiles.EPD] = value; }
        }
        public FixedFileStream<ColumnDefinition> HDR
        {
            get { return Files[Enumerations.MDFiles.HDR]; }
            set { Files[Enumerations.MDFiles.HDR] = value; }
        }
        public FixedFileStream<ColumnDefinition> IAK
        {
            get { return Files[Enumerations.MDFiles.IAK]; }
            set { Files[Enumerations.MDFiles.IAK] = value; }
        }
        public FixedFileStream<ColumnDefinition> ICR
        {
            get { return Files[Enumerations.MDFiles.ICR]; }
            set { Files[Enumerations.MDFiles.ICR] = value; }
        }
        public FixedFileStream<ColumnDefinition> IMR
        {
            get { return Files[Enumerations.MDFiles.IMR]; }
            set { Files[Enumerations.MDFiles.IMR] = value; }
        }
        public FixedFileStream<ColumnDefinition> MCR
        {
            get { return Files[Enumerations.MDFiles.MCR]; }
            set { Files[Enumerations.MDFiles.MCR] = value; }
        }
        public FixedFileStream<ColumnDefinition> MIR
        {
            get { return Files[Enumerations.MDFiles.MIR]; }
            set { Files[Enumerations.MDFiles.MIR] = value; }
        }
        public FixedFileStream<ColumnDefinition> MPA
        {
            get { return Files[Enumerations.MDFiles.MPA]; }
            set { Files[Enumerations.MDFiles.MPA] = value; }
        }
        public FixedFileStream<ColumnDefinition> MPU
        {
            get { return Files[Enumerations.MDFiles.MPU]; }
            set { Files[Enumerations.MDFiles.MPU] = value; }
        }
        public FixedFileStream<ColumnDefinition> MSR
        {
            get { return Files[Enumerations.MDFiles.MSR]; }
            set { Files[Enumerations.MDFiles.MSR] = value; }
        }
        public FixedFileStream<ColumnDefinition> OCI
        {
            get { return Files[Enumerations.MDFiles.OCI]; }
            set { Files[Enumerations.MDFiles.OCI] = value; }
        }
        public FixedFileStream<ColumnDefinition> PAR
        {
            get { return Files[Enumerations.MDFiles.PAR]; }
            set { Files[Enumerations.MDFiles.PAR] = value; }
        }
        public FixedFileStream<ColumnDefinition> PBC
        {
            get { return Files[Enumerations.MDFiles.PBC]; }
            set { Files[Enumerations.MDFiles.PBC] = value; }
        }
        public FixedFileStream<ColumnDefinition> PDR
        {
            get { return Files[Enumerations.MDFiles.PDR]; }
            set { Files[Enumerations.MDFiles.PDR] = value; }
        }
        public FixedFileStream<ColumnDefinition> PLR
        {
            get { return Files[Enumerations.MDFiles.PLR]; }
            set { Files[Enumerations.MDFiles.PLR] = value; }
        }
        public FixedFileStream<ColumnDefinition> PQT
        {
            get { return Files[Enumerations.MDFiles.PQT]; }
            set { Files[Enumerations.MDFiles.PQT] = value; }
        }
        public FixedFileStream<ColumnDefinition> RMB
        {
            get { return Files[Enumerations.MDFiles.RMB]; }
            set { Files[Enumerations.MDFiles.RMB] = value; }
        }
        public FixedFileStream<ColumnDefinition> RMR
        {
            get { return Files[Enumerations.MDFiles.RMR]; }
            set { Files[Enumerations.MDFiles.RMR] = value; }
        }
        public FixedFileStream<ColumnDefinition> RMS
        {
            get { return Files[Enumerations.MDFiles.RMS]; }
            set { Files[Enumerations.MDFiles.RMS] = value; }
        }
        public FixedFileStream<ColumnDefinition> SEG
        {
            get { return Files[Enumerations.MDFiles.SEG]; }
            set { Files[Enumerations.MDFiles.SEG] = value; }
        }
        public FixedFileStream<ColumnDefinition> SFB
        {
            get { return Files[Enumerations.MDFiles.SFB]; }
            set { Files[Enumerations.MDFiles.SFB] = value; }
        }
        public FixedFileStream<ColumnDefinition> SFR
        {
            get { return Files[Enumerations.MDFiles.SFR]; }
            set { Files[Enumerations.MDFiles.SFR] = value; }
        }
        public FixedFileStream<ColumnDefinition> SNR
        {
            get { return Files[Enumerations.MDFiles.SNR]; }
            set { Files[Enumerations.MDFiles.SNR] = value; }
        }
        public FixedFileStream<ColumnDefinition> TCR
        {
            get { return Files[Enumerations.MDFiles.TCR]; }
            set { Files[Enumerations.MDFiles.TCR] = value; }
        }
        public FixedFileStream<ColumnDefinition> TCS
        {
            get { return Files[Enumerations.MDFiles.TCS]; }
            set { Files[Enumerations.MDFiles.TCS] = value; }
        }
        public FixedFileStream<ColumnDefinition> TDR
        {
            get { return Files[Enumerations.MDFiles.TDR]; }
            set { Files[Enumerations.MDFiles.TDR] = value; }
        }
        public FixedFileStream<ColumnDefinition> TGR
        {
            get { return Files[Enumerations.MDFiles.TGR]; }
            set { Files[Enumerations.MDFiles.TGR] = value; }
        }
        public FixedFileStream<ColumnDefinition> TSR
        {
            get { return Files[Enumerations.MDFiles.TSR]; }
            set { Files[Enumerations.MDFiles.TSR] = value; }
        }
        public FixedFileStream<ColumnDefinition> UPA
        {
            get { return Files[Enumerations.MDFiles.UPA]; }
            set { Files[Enumerations.MDFiles.UPA] = value; }
        }
        public FixedFileStream<ColumnDefinition> WSR
        {
            get { return Files[Enumerations.MDFiles.WSR]; }
            set { Files[Enumerations.MDFiles.WSR] = value; }
        }
        /// <summary>
        /// Used only by the unzip helper for debug tracing.
        /// </summary>
        private Logger logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region Public

        /// <summary>
        /// Leaves Files null, so the record accessors throw until Initialize or InitializeNew has
        /// run.
        /// </summary>
        public MDFileStream() { }

        public MDFileStream Initialize(string filePath, string tempFolder)
        {
            this.FilePath = filePath;
            // The lowercased extension is the key for resolving an IFile; a failed lookup or a
            // null from its Initialize leads to the exception below.
            var file = IocContainer.Get<IFile>(Path.GetExtension(filePath).ToLower())?.Initialize(filePath);
            if (file == null)
            {
                throw new ArgumentException(filePath, "File is not a Mail.dat file: " + filePath);
            }

            // The GUID subfolder keeps instances sharing one tempFolder apart, and it is the unit
            // that Dispose deletes.
            TempFolder = Path.Combine(tempFolder, Guid.NewGuid().ToString());
            if (!Directory.Exists(TempFolder))
                Directory.CreateDirectory(TempFolder);

            // A header is copied with overwrite, and a zip goes through the unzip helper; for any
            // other IFile type nothing is placed in the folder.
            if (file is FileHdr)
            {
                file.CopyTo(TempFolder, true);
            }
            else if (file is FileZip)
            {
                UnzipOriginalMailDatSet(filePath, TempFolder);
            }


            // A .hdr must exist by now; the first one found gives MDFileName, so with several
            // headers the pick depends on file-system order.
            string hdrName = Directory.GetFiles(TempFolder, "*.hdr").FirstOrDefault();
            MDFileName = Path.GetFileNameWithoutExtension(hdrName);
            using (var stream = new StreamReader(hdrName, Encoding.ASCII))
            {
                // At least 12 bytes are needed so offsets 8 to 11 exist. Seeking the base stream
                // before the reader has buffered anything makes ReadBlock start at byte 8, and
                // ASCII maps one byte to one char.
                if (stream.BaseStream.Length > 11)
                {
                    char[] buf = new char[4];
                    stream.BaseStream.Seek(8, SeekOrigin.Begin);
                    stream.ReadBlock(buf, 0, 4);
                    Version = new string(buf);
                }
                else
                    throw new ArgumentException("filePath", ".HDR filer is empty");
            }

            Files = new DefaultDictionary<Enumerations.MDFiles, FixedFileStream<ColumnDefinition>>();
            // Each table's kind gives its file extension, e.g. kind SEG looks for MDFileName.seg
            // in the temp folder.
            var tables = MailDatCore.GetTablesForVersion(null, Version);
            foreach (var table in tables)
            {
                table.InitTableInfo(null);
                var extension = "." + table.TableNameType.ToString().ToLowerInvariant();
                
                var filenameFull = Path.Combine(TempFolder, MDFileName + extension);
                // Kinds whose file is absent get no entry in Files here; CreateFile can add them
                // later.
                if (File.Exists(filenameFull))
                {
                    Files.Add(table.TableNameType, new FixedFileStream<ColumnDefinition>().Initialize(table).OpenFile(filenameFull));
                }
            }

            // Runs after Files is filled, so overrides can already use the streams.
            OnInitialize(filePath);
            return this;
        }

        /// <summary>
        /// Starts an empty set: the header name comes from filePath's base name, and the version
        /// comes from mdVersion rather than being read from a file.
        /// </summary>
        public MDFileStream InitializeNew(string filePath, string tempFolder, string mdVersion)
        {
            this.FilePath = filePath;

            TempFolder = Path.Combine(tempFolder, Guid.NewGuid().ToString());
            if (!Directory.Exists(TempFolder))
                Directory.CreateDirectory(TempFolder);

            string hdrName = Path.Combine(TempFolder, Path.GetFileNameWithoutExtension(filePath) + ".hdr");
            // Makes a zero-length header and closes the handle at once so a stream can reopen the
            // file.
            File.Create(hdrName).Close();
            MDFileName = Path.GetFileNameWithoutExtension(hdrName);
            Version = mdVersion;

            Files = new DefaultDictionary<Enumerations.MDFiles, FixedFileStream<ColumnDefinition>>();
            var tables = MailDatCore.GetTablesForVersion(null, Version);
            // The folder is brand new and holds only the empty .hdr, so this loop opens at most
            // the header table's stream.
            foreach (var table in tables)
            {
                table.InitTableInfo(null);
                var extension = "." + table.TableNameType.ToString().ToLowerInvariant();

                var filenameFull = Path.Combine(TempFolder, MDFileName + extension);
                if (File.Exists(filenameFull))
                {
                    Files.Add(table.TableNameType, new FixedFileStream<ColumnDefinition>().Initialize(table).OpenFile(filenameFull));
                }
            }

            OnInitialize(filePath);
            return this;
        }

        /// <summary>
        /// Opens an existing file for the kind, or creates an empty one, and registers its stream
        /// in Files.
        /// </summary>
        public virtual FixedFileStream<ColumnDefinition> CreateFile(Enumerations.MDFiles file)
        {
            FixedFileStream<ColumnDefinition> result = null;
            // Relies on the indexer giving null for a record kind with no stream. When a stream
            // already exists, result stays null and the existing stream is not returned. The lock is
            // the one the indexer takes, as the merge creates target files from parallel tasks.
            lock (Files)
            if (Files[file] == null)
            {
                // result also stays null when the version's table list has no entry of the
                // requested kind.
                var tables = MailDatCore.GetTablesForVersion(null, Version);
                foreach (var table in tables)
                {
                    if (table.TableNameType == file)
                    {
                        table.InitTableInfo(null);
                        var extension = "." + table.TableNameType.ToString().ToLowerInvariant();

                        var filenameFull = Path.Combine(TempFolder, MDFileName + extension);
                        if (File.Exists(filenameFull))
                        {
                            Files.Add(table.TableNameType, result = new FixedFileStream<ColumnDefinition>().Initialize(table).OpenFile(filenameFull));
                        }
                        else
                        {
                            // The open FileStream is handed to OpenStream and is not closed in
                            // this method.
                            var strm = File.Create(filenameFull);
                            Files.Add(table.TableNameType, result = new FixedFileStream<ColumnDefinition>().Initialize(table).OpenStream(strm));
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region Protected

        /// <summary>
        /// Empty extension point, called last by both initializers with the caller's filePath.
        /// </summary>
        protected virtual void OnInitialize(string filePath)
        {
        }

        #endregion

        #region Private

        /// <summary>
        /// Fills targetFolder from the input. A .zip name is extracted; any other name copies the
        /// sibling files that share its base name, e.g. JOB1.hdr brings JOB1.pbc. The method
        /// returns the first .hdr path, which Initialize ignores and then searches for again.
        /// </summary>
        private string UnzipOriginalMailDatSet(string mdInputFileName, string targetFolder)
        {
            logger.Debug($"[{nameof(UnzipOriginalMailDatSet)}] begin for file {mdInputFileName}");

            if (!Directory.Exists(targetFolder))
            {
                logger.Debug($"[{nameof(UnzipOriginalMailDatSet)}] create target folder {targetFolder}");
                Directory.CreateDirectory(targetFolder);
            }

            if (mdInputFileName.ToLower().EndsWith(".zip"))
            {
                daltebex.CompressHelper.Compression.UnCompress(mdInputFileName, targetFolder);
                logger.Debug($"[{nameof(UnzipOriginalMailDatSet) }] Uncompressing was finished");
            }
            else
            {
                logger.Debug($"[{nameof(UnzipOriginalMailDatSet) }] File {mdInputFileName} is not compressed. ");
                var unCompressPath = mdInputFileName;
                // A missing source is only logged; the header check below then throws unless the
                // folder already holds a .hdr.
                if (File.Exists(unCompressPath))
                {
                    string mdName = Path.GetFileNameWithoutExtension(unCompressPath);
                    logger.Debug($"[{nameof(UnzipOriginalMailDatSet) }] Copying files to target folder {targetFolder}");
                    if (!daltebex.Helpers.Files.FileHelpers.CopyFilesToFolder(Path.GetDirectoryName(mdInputFileName), targetFolder, $"{ mdName}.*", false))
                    {
                        throw new Exception($"[{ nameof(UnzipOriginalMailDatSet)}] Can not copy files to target folder {targetFolder}");
                    }
                }
                else
                    logger.Debug($"[{nameof(UnzipOriginalMailDatSet)}] Source file isn't existed {unCompressPath}");
            }

            // The match is case-insensitive, so JOB1.HDR also counts.
            var hdrFile = Directory.GetFiles(targetFolder).FirstOrDefault(f => f.EndsWith(".hdr", StringComparison.OrdinalIgnoreCase));
            if (string.IsNullOrEmpty(hdrFile))
            {
                throw new Exception(string.Format("[{0}] No Mail.dat flat files exist to process in folder '{1}'.", nameof(UnzipOriginalMailDatSet), targetFolder));
            }

            logger.Debug($"[{nameof(UnzipOriginalMailDatSet)}] finished for file {mdInputFileName}");
            return hdrFile;
        }

        /// <summary>
        /// Writes the temp set back to FilePath and returns that path, or null when no initializer
        /// has run.
        /// </summary>
        public string Save()
        {
            if (Files != null)
            {
                // The streams are disposed before any copy or zip reads the files in TempFolder.
                foreach (var file in Files)
                {
                    file.Value.Dispose();
                }
                var extension = Path.GetExtension(FilePath).ToLower();
                switch (extension)
                {
                    // Copies every MDFileName.* file into FilePath's directory, overwriting files
                    // of the same name; the copied set keeps MDFileName, not FilePath's own base
                    // name.
                    case ".hdr":
                        var dest = Path.GetDirectoryName(FilePath);
                        foreach(var filename in Directory.GetFiles(TempFolder, MDFileName + ".*"))
                            File.Copy(filename, Path.Combine(dest, Path.GetFileName(filename)), true);
                        break;
                    // The whole TempFolder, including any file not named after MDFileName, goes
                    // into the archive at FilePath.
                    case ".zip":
                        ZipFileHelper.Zip(TempFolder, FilePath);
                        break;
                }
                // Any extension other than .hdr or .zip writes nothing but still returns FilePath.
                return FilePath;
            }
            return null;
        }
        /// <summary>
        /// Only the disposing path does work: it disposes the streams and removes the temp folder.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (Files != null)
                    {
                        foreach (var file in Files)
                        {
                            file.Value.Dispose();
                        }
                    }
                    // A null TempFolder fails the Exists check, so disposing an uninitialized
                    // instance deletes nothing.
                    if (Directory.Exists(TempFolder))
                        Directory.Delete(TempFolder, true);
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Не изменяйте этот код. Разместите код очистки в методе "Dispose(bool disposing)".
            Dispose(true);
        }
        #endregion
    }
}
