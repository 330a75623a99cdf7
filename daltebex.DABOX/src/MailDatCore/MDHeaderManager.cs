/*
 * Loads a fixed-width header file into a DataTable and typed MDHeaderRecord objects, and can
 * append a new history record and rewrite the whole file. ReadHeaderFile must run first: it builds
 * the table layout for the detected version, has a worker fill headerTable, then maps each row
 * onto an MDHeaderRecord by matching column captions to property names. WriteNewRecordToHeaderFile
 * depends on the headerTable left by that read, marks the last row as historical, appends the new
 * row and writes every row back. CreateNewRecordFromCurrent deep-copies the current record to seed
 * the next one, using the ObjectCopier extensions defined below.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    public class MDHeaderManager : MailDatCore
    {
        #region fields
        /// <summary>
        /// Holds the rows parsed by the last ReadHeaderFile call; WriteNewRecordToHeaderFile
        /// appends to it and regenerates the file from it, so it must stay in step with the file on
        /// disk.
        /// </summary>
        System.Data.DataTable headerTable;
        string headerFileFullName;
        /// <summary>
        /// Passed through to the read worker as its batch size; this class does not use it
        /// otherwise.
        /// </summary>
        int numRecordsPerBatch;
        #endregion

        #region properties

        /// <summary>
        /// Rebuilt from scratch by each read, one entry per header table row in row order.
        /// </summary>
        public List<MDHeaderRecord> HeaderRecordsList { get; private set; }

        /// <summary>
        /// Set by ReadHeaderFile to the first record whose HistoryStatus is "c" in any case, or
        /// null when none matches; CreateNewRecordFromCurrent needs it to be non-null.
        /// </summary>
        public MDHeaderRecord CurrentRecord { get; set; }

        #endregion

        #region constructor

        public MDHeaderManager(string headerFileFullName, int numRecordsPerBatch = 10000)
        {
            this.headerFileFullName = headerFileFullName;
            this.numRecordsPerBatch = numRecordsPerBatch;

            HeaderRecordsList = new List<MDHeaderRecord>();
            _MsgLogger = new MDMessageLogger();
        }

        #endregion

        #region public methods

        /// <summary>
        /// Validation failures for the path or file throw before the try block, so they are logged
        /// but not timed. A false result from ReaderStoreMailDatMetaData skips the inner block and
        /// reaches the throw at the end. The finally block logs success or failure and the duration
        /// for every outcome inside the try, including rethrown errors.
        /// </summary>
        public List<MDHeaderRecord> ReadHeaderFile(bool includeIDEAllianceInfoInColumnHeaders)
        {
            var isSuccessful = true;
            var startTime = DateTime.Now; 
            var errorMessage = string.Empty;

            if (string.IsNullOrEmpty(headerFileFullName))
            {
                errorMessage = "Header file full name is empty";
                LogMessageProcessError(errorMessage);
                throw new Exception(errorMessage);
            }

            var file = new FileInfo(headerFileFullName);
            if (!file.Exists)
            {
                errorMessage = string.Format("Header file {0} does not exists", headerFileFullName);
                LogMessageProcessError(errorMessage);
                throw new FileNotFoundException(errorMessage, headerFileFullName);
            }

            try
            {
                // This call must succeed first because it sets the values read below: MDVersion,
                // MDFileSetName, LineTerminators and the input path.
                if (ReaderStoreMailDatMetaData(headerFileFullName))
                {
                    try
                    {
                        // The table definition for the detected version supplies the field mapping
                        // that sets the column count, widths and captions.
                        var mdTable = GetHeaderTableForVersionInitialized(MDVersion, string.Empty);
                        headerTable = CreateHeaderDataTableForMDFile(mdTable, includeIDEAllianceInfoInColumnHeaders);
                        if (headerTable == null)
                        {
                            throw new Exception("Could not create Header DataTable for Mail.dat file.");
                        }

                        // headerTable is handed to the worker as MailDatDataTable, so the rows it
                        // parses land in this instance's field.
                        var workerContext = new ThreadContextReadMDData(mdTable.MsgLogger)
                        {
                            BatchNum = 0,
                            MDFileSetName = MDFileSetName,
                            LineTerminators = LineTerminators,
                            LineTerminatorSize = _LineTerminatorSize,
                            MailDatDataTable = headerTable,
                            MDInputFilesPath = _mdInputFilesPath,
                            NumRecordsPerBatch = numRecordsPerBatch,
                            Table = mdTable,
                            TextDataFileFullName = headerFileFullName,
                            WorkerProcessingCanceled = WorkerProcessingCanceled
                        };

                        var worker = new ThreadReadMDData();
                        worker.DoWork(workerContext);

                        // Runs only after DoWork returns and reads whatever rows are in
                        // headerTable at that point.
                        FillMDHeaderRecords();

                        // When several records have status "c", only the first in file order
                        // becomes current.
                        if (HeaderRecordsList.Count > 0)
                            CurrentRecord = (from r in HeaderRecordsList where r.HistoryStatus.ToLower() == "c" select r).FirstOrDefault();

                        return HeaderRecordsList;

                    }
                    catch (Exception ex)
                    {
                        LogMessageProcessError(string.Format("Errors occurred. {0}", ex.GetExceptionMessage()));
                        isSuccessful = false;
                        throw;
                    }
                }

                errorMessage = "Could not store MailDat Meta data";
                LogMessageProcessError(errorMessage);
                isSuccessful = false;
                throw new Exception(errorMessage);
            }
            finally
            {
                LogMessageInfo(string.Format("Reading header file {0} for JobID {1}. Duration: {2}, start time: {3}", 
                    isSuccessful.FinishedNowMsg(), MDJobIDOriginal, (DateTime.Now - startTime).DurationInSeconds(), startTime));
            }
        }

        /// <summary>
        /// Rewrites the entire file rather than appending, so every row already in headerTable is
        /// written again with the new one last. All checks run before anything is changed; a
        /// failure inside the try is logged and rethrown, and the file may be left partly written
        /// if the error happens while writing.
        /// </summary>
        public void WriteNewRecordToHeaderFile(MDHeaderRecord newRecord)
        {
            var errorMessage = string.Empty;

            if (string.IsNullOrEmpty(headerFileFullName))
            {
                errorMessage = "Header file full name is empty";
                LogMessageProcessError(errorMessage);
                throw new Exception(errorMessage);
            }

            var file = new FileInfo(headerFileFullName);
            if (!file.Exists)
            {
                errorMessage = "Header file does not exist";
                LogMessageProcessError(errorMessage);
                throw new FileNotFoundException(errorMessage, headerFileFullName);
            }

            // The previous-record update below indexes Rows.Count - 1, so at least one row must
            // already be loaded.
            if (headerTable == null || headerTable.Rows.Count < 1)
            {
                errorMessage = "Header file must be read before adding new records. HeaderTable could not be found or does not contain rows.";
                LogMessageProcessError(errorMessage);
                throw new Exception(errorMessage);
            }

            if (newRecord == null)
            {
                errorMessage = "New header record is null. Parameter MDHeaderRecord newRecord should be initialized.";
                LogMessageProcessError(errorMessage);
                throw new ArgumentNullException(errorMessage);
            }

            try
            {
                var headerDataRow = headerTable.NewRow();
                // Captions, not column names, drive the property match, so a table built with
                // IDEAlliance info in the captions still matches as long as each caption begins
                // with the field caption.
                var colsList = (from System.Data.DataColumn c in headerTable.Columns select c.Caption).ToList();
                var propListRaw = newRecord.GetType().GetProperties();
                foreach (var col in colsList)
                {
                    // IndexOf gives the position of the first column with this caption.
                    var colIndex = colsList.IndexOf(col);
                    var colMaxLength = headerTable.Columns[colIndex].MaxLength;
                    // Any column whose caption contains "historystatus" sets the current last row
                    // to "H" before the new row is added, so the new record follows the row that
                    // was current until now.
                    if (col.ToLower().Contains("historystatus"))
                    {
                        // the previous last record becomes historical
                        headerTable.Rows[headerTable.Rows.Count - 1][colIndex] = "H";
                    }

                    // Picks the first property whose name is a case-insensitive prefix of the
                    // caption; property declaration order therefore matters when one name is a
                    // prefix of another.
                    var pi = (from PropertyInfo p in propListRaw where col.ToLower()
                        .StartsWith(p.Name.ToLower()) select p).FirstOrDefault();

                    // Column 0 is the LineNumber column, which no record property maps to, so a
                    // missing property is tolerated only there.
                    if (pi == null && colIndex > 0)
                    {
                        errorMessage = string.Format("Could not find property named {0} in header DataTable. Please check MDHeaderManager is support version {1}", col, newRecord.IDEAllianceVersion);
                        LogMessageProcessError(errorMessage);
                        throw new Exception(errorMessage);
                    }

                    if (pi != null)
                    {
                        if (colIndex > -1)
                        {
                            var objRaw = pi.GetValue(newRecord, null);
                            // A null string property leaves the cell as DBNull, and the writer
                            // below then skips it entirely, so that field takes up no width in the
                            // output line.
                            if (objRaw != null)
                            {
                                // Numbers are zero-padded on the left to the field width, e.g.
                                // HistorySeqNumber 2 with MaxLength 4 becomes "0002"; a number
                                // longer than the width is not shortened.
                                if (pi.PropertyType == typeof(int))
                                {
                                    headerDataRow[colIndex] = ((int) objRaw).ToString().PadLeft(colMaxLength, '0');
                                }
                                else if (pi.PropertyType == typeof(long))
                                {
                                    headerDataRow[colIndex] = ((long) objRaw).ToString().PadLeft(colMaxLength, '0');
                                }
                                else
                                {
                                    // limit the string by the max length
                                    var strVal = (string) objRaw;
                                    if (strVal.Length > colMaxLength)
                                    {
                                        var strTruncated = strVal.Substring(0, colMaxLength);
                                        LogMessageProcessError(string.Format(
                                            "Value {0} has been truncated to {1}, because Maximum Length for property '{2}' is {3}",
                                            strVal, strTruncated, pi.Name, colMaxLength));
                                        strVal = strTruncated;
                                    }
                                    headerDataRow[colIndex] = strVal.PadRight(colMaxLength);
                                }
                            }
                        }
                    }
                }

                // now add the data row to the header table
                headerTable.Rows.Add(headerDataRow);
                // Commits the modified previous row and the new row together, leaving every row in
                // an unchanged state before the rewrite.
                headerTable.AcceptChanges();

                // now resave the header file
                using (var writer = new StreamWriter(headerFileFullName, false))
                {
                    // Each line is the concatenation of columns 1 and onward with no separators,
                    // relying on the fixed widths; the LineNumber column is never written, and
                    // WriteLine ends each row with the platform newline.
                    foreach (System.Data.DataRow r in headerTable.Rows)
                    {
                        for (var i = 1; i < headerTable.Columns.Count; i++)
                        {
                            if (!r.IsNull(i))
                            {
                                writer.Write(r[i].ToString());    
                            }
                        }

                        writer.WriteLine();
                    }
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessError(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns a deep copy of CurrentRecord with HistorySeqNumber lowered by one, e.g. a
        /// current sequence of 5 gives 4; the copy is not added to the list or file until it is
        /// passed to WriteNewRecordToHeaderFile.
        /// </summary>
        public MDHeaderRecord CreateNewRecordFromCurrent()
        {
            if (CurrentRecord != null)
            {
                try
                {
                    // Goes through serialization, so the new record shares no references with
                    // CurrentRecord.
                    var newRecord = CurrentRecord.Clone<MDHeaderRecord>();
                    newRecord.HistorySeqNumber -= 1;

                    return newRecord;
                }
                catch (Exception ex)
                {
                    throw new Exception("Could not create new record from current.", ex);
                }
            }
            // Reached when no read has run yet or the file has no record with status "c".
            throw new Exception(string.Format("Could not find Current record for header file {0}. Please check header has been read and contians current record", headerFileFullName));
        }

        #endregion

        #region private methods

        /// <summary>
        /// Replaces HeaderRecordsList with one record per row. Property values that cannot be
        /// parsed abort the whole fill with an exception, leaving the list holding only the rows
        /// mapped before the failure.
        /// </summary>
        private void FillMDHeaderRecords()
        {
            HeaderRecordsList = new List<MDHeaderRecord>();
            if (headerTable != null && headerTable.Rows.Count > 0)
            {
                var cols = (from System.Data.DataColumn c in headerTable.Columns select c.Caption).ToList();
                var propListRaw = new MDHeaderRecord().GetType().GetProperties();

                foreach (System.Data.DataRow r in headerTable.Rows)
                {
                    var newHeaderItem = new MDHeaderRecord();
                   
                    for (var i = 0; i < propListRaw.Length; i++)
                    {
                        var pi = propListRaw[i];
                        // Same prefix rule as the writer, applied from the property side: the
                        // first caption that starts with the property name, ignoring case;
                        // properties with no matching column keep their defaults.
                        var col = (from c in cols where c.ToLower().StartsWith(pi.Name.ToLower()) select c).FirstOrDefault();

                        if (string.IsNullOrEmpty(col)) continue;

                        var colIndex = cols.IndexOf(col);

                        var columnValue = r[colIndex].ToString();

                        // An empty numeric cell is skipped, so the property stays 0; string
                        // properties always get the cell text, even when it is empty.
                        if (string.IsNullOrEmpty(columnValue) && pi.PropertyType != typeof(string)) continue;

                        if (pi.PropertyType == typeof(int))
                        {
                            int iColVal;
                            // NumberStyles.Any with en-US allows leading zeros, surrounding
                            // spaces, signs and thousands separators, so "  0012" parses to 12.
                            var parsed = int.TryParse(columnValue, NumberStyles.Any, CultureInfo.GetCultureInfo("en-US"), out iColVal);

                            if (parsed)
                            {
                                pi.SetValue(newHeaderItem, iColVal, null);
                                continue;
                            }
                            var conversionErrorMsg = string.Format("Could not parse value '{0}' as Int for property {1}", columnValue, pi.Name);
                            LogMessageProcessError(conversionErrorMsg);
                            throw new Exception(conversionErrorMsg);
                        }

                        if (pi.PropertyType == typeof(long))
                        {
                            long longColVal;
                            var parsed = long.TryParse(columnValue, NumberStyles.Any, CultureInfo.GetCultureInfo("en-US"), out longColVal);

                            if (parsed)
                            {
                                pi.SetValue(newHeaderItem, longColVal, null);
                                continue;
                            }

                            var conversionErrorMsg = string.Format("Could not parse value '{0}' as Int64 for property {1}", columnValue, pi.Name);
                            LogMessageProcessError(conversionErrorMsg);
                            throw new Exception(conversionErrorMsg);
                        }

                        // String cells are assigned as read, so any trailing padding from the
                        // fixed-width file is kept.
                        pi.SetValue(newHeaderItem, columnValue, null);
                    }
                    HeaderRecordsList.Add(newHeaderItem);
                }
            }
        }

        /// <summary>
        /// Builds the empty header layout: an int LineNumber column at index 0, then one column per
        /// field mapping entry in order, each limited to the field length. With IDEAlliance info
        /// the caption gets a second line with the 1-based inclusive positions, e.g. Position 0 and
        /// Length 8 give "Pos 1-8", followed by the table type and IDEAlliance code.
        /// </summary>
        private System.Data.DataTable CreateHeaderDataTableForMDFile(MailDatTableImportBase mdTable, bool includeIDEAllianceInfoInColumnHeaders)
        {
            var dt = new System.Data.DataTable(mdTable.TableNameType.ToString());
            dt.Columns.Add(new System.Data.DataColumn("LineNumber", typeof(int)));
            for (int i = 0; i < mdTable.FieldMapping.Count; i++)
            {
                MailDatTableImportBase.FieldData fd = mdTable.FieldMapping[i];
                var col = new System.Data.DataColumn(fd.Name);
                col.MaxLength = fd.Length;
                dt.Columns.Add(col);
                if (includeIDEAllianceInfoInColumnHeaders)
                {
                    col.Caption = string.Format("{0}{1}Pos {2}-{3} {4}-{5}", fd.Caption, Environment.NewLine,
                        fd.Position + 1,
                        fd.Position + fd.Length, mdTable.TableNameType.ToString(), fd.IDEAllianceCode);
                }
            }
            return dt;
        }
        #endregion
    }

    /// <summary>
    /// One row of the header file; each property name must be a case-insensitive prefix of its
    /// column caption for both reading and writing. Properties typed int or long are parsed from
    /// text and zero-padded when written, while all others are stored as text. The Serializable
    /// attribute is what lets Clone accept this type.
    /// </summary>
    [Serializable]
    public class MDHeaderRecord
    {
        // History Report
        public string JobID { get; set; }
        public string IDEAllianceVersion { get; set; }
        public int HistorySeqNumber { get; set; }
        public string HistoryStatus { get; set; }
        public string HistoricalJobID { get; set; }
        public string JobNumber { get; set; }
        public string JobName { get; set; }
        public string FileSource { get; set; }
        public string UserLicenseCode { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        public string DatePrepared { get; set; }
        public string TimePrepared { get; set; }
        public string SegmentingCriteria { get; set; }
        public int SegmentRecordCount { get; set; }
        public string SegmentFileStatus { get; set; }
        public int MailPieceUnitRecCount { get; set; }
        public string MailPieceUnitFileStatus { get; set; }
        public int MPUCRelationRecCount { get; set; }
        public string MPUCRelationFileStatus { get; set; }
        public int MailerPostageRecCount { get; set; }
        public string MailerPostageFileStatus { get; set; }
        public int ComponentRecordCount { get; set; }
        public string ComponentFileStatus { get; set; }
        public int ComponentCharacteristicRecordCount { get; set; }
        public string ComponentCharacteristicFileStatus { get; set; }
        public int ContSummaryRecCount { get; set; }
        public string ContSummaryFileStatus { get; set; }
        public string Reserved { get; set; }
        public int ContQuantityRecCount { get; set; }
        public string ContQuantityFileStatus { get; set; }
        public int PackQuantityRecCount { get; set; }
        public string PackQuantityFileStatus { get; set; }
        public int WalkSequenceRecCount { get; set; }
        public string WalkSequenceFileStatus { get; set; }
        public int SeedNameRecordCount { get; set; }
        public string SeedNameFileStatus { get; set; }
        public int PackageLabelRecCount { get; set; }
        public string PackageLabelFileStatus { get; set; }
        public int IJCRelationRecCount { get; set; }
        public string IJCRelationFileStatus { get; set; }
        public long PieceDetailRecCount { get; set; }
        public string PieceDetailFileStatus { get; set; }
        public long PieceBarcodeRecCount { get; set; }
        public string PieceBarcodeFileStatus { get; set; }
        public long SpecialFeeRecordCount { get; set; }
        public string SpecialFeeFileStatus { get; set; }
        public long ManifestIndividualRecCount { get; set; }
        public string ManifestIndividualFileStatus { get; set; }
        public long ManifestSummaryRecCount { get; set; }
        public string ManifestSummaryFileStatus { get; set; }
        public int PostageAdjRecCount { get; set; }
        public string PostageAdjFileStatus { get; set; }
        public int PostageStatementRecCount { get; set; }
        public string PostageStatementFileStatus { get; set; }
        public long IntelligentMailRangeRecCount { get; set; }
        public string IntelligentMailRangeFileStatus { get; set; }
        public int OriginalContainerIdentRecCount { get; set; }
        public string OriginalContainerIdentFileStatus { get; set; }
        public string XMLPDRFileStatus { get; set; }
        public int UncodedParcelAddressRecordCount { get; set; }
        public string UncodedParcelAddressFileStatus { get; set; }
        public string MDPresentationCategory { get; set; }
        public string OriginalSoftwareVendorName { get; set; }
        public string OriginalSoftwareProductName { get; set; }
        public string OriginalSoftwareVersion { get; set; }
        public string OriginalSoftwareVendorEmail { get; set; }
        public string MDSoftwareVendorName { get; set; }
        public string MDSoftwareProductName { get; set; }
        public string MDSoftwareversion { get; set; }
        public string MDSoftwareVendorEMail { get; set; }
        public string LicensedUsersEMail { get; set; }
        public string EventManagerAuditCode { get; set; }
        public string SoftwareVendorZAPLevel { get; set; }
        public string ZoneMatrixDate { get; set; }
        public string eDocSenderCRID { get; set; }
        public string InformationExchange { get; set; }
        public string UserOption { get; set; }
        public string ClosingCharacter { get; set; }
    }

    /// <summary>
    /// Copy helpers: Clone&lt;T&gt; does a serializer round trip, CopyTo copies matching properties
    /// by name, and CloneObject and Clone&lt;T&gt;(source, target) copy writable properties by
    /// reflection and recurse into reference-typed ones.
    /// </summary>
    public static class ObjectCopier
    {
        /// <summary>
        /// The serializable check runs before the null check, so even a null source of a
        /// non-serializable type throws. DataContractSerializer writes the object into memory and
        /// reads it back from position 0, giving a separate object graph.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object
            if (ReferenceEquals(source, null))
            {
                return default(T);
            }

            var serializer = new DataContractSerializer(typeof(T));
            Stream stream = new MemoryStream();
            using (stream)
            {
                serializer.WriteObject(stream, source);
                stream.Seek(0, SeekOrigin.Begin);
                return (T)serializer.ReadObject(stream);
            }
        }

      

        /// <summary>
        /// Pairs properties by exact, case-sensitive name across the runtime types of both objects,
        /// reading each value from the first object and setting it on the second.
        /// </summary>
        public static void CopyTo<T>(this T first, T second)
        {
            // now update the input parameters using the jobs master object
            foreach (PropertyInfo pJob in first.GetType().GetProperties())
            {
                foreach (PropertyInfo pInput in second.GetType().GetProperties())
                {
                    if (pInput.Name == pJob.Name)
                    {
                        pInput.GetSetMethod()
                            .Invoke(second, new object[] {pJob.GetGetMethod().Invoke(first, null)});
                    }
                }
            }
        }

        /// <summary>
        /// Creates the target with Activator.CreateInstance, so the source type needs a
        /// parameterless constructor. Public and non-public instance properties that can be written
        /// are copied; value types and strings are assigned directly, null references stay null,
        /// and other objects are cloned recursively with this same method.
        /// </summary>
        public static object CloneObject(object opSource)
        {
            //grab the type and create a new instance of that type
            Type opSourceType = opSource.GetType();
            object opTarget = Activator.CreateInstance(opSourceType);

            // grab the properties
            PropertyInfo[] opPropertyInfo = opSourceType.GetProperties(
                BindingFlags.Public |
                BindingFlags.Instance |
                BindingFlags.NonPublic);


            //iterate over the properties and if it has a 'set' method assign it from the source TO the target
            foreach (PropertyInfo pi in opPropertyInfo)
            {
                if (pi.CanWrite)
                {
                    //value type or string - can be copied directly
                    if (pi.PropertyType.IsValueType | pi.PropertyType.IsEnum | pi.PropertyType.Equals(typeof(string)))
                    {
                        pi.SetValue(opTarget, pi.GetValue(opSource, null), null);
                    }
                    else
                    {
                        object objPropertyValue = pi.GetValue(opSource, null);
                        if (objPropertyValue == null)
                            pi.SetValue(opTarget, null, null);
                        else
                            pi.SetValue(opTarget, CloneObject(objPropertyValue), null); //<== recurse here for reference types (classes)
                    }
                }
            }

            return opTarget;
        }

        /// <summary>
        /// Same copy rules as CloneObject, but it fills the supplied target and returns it instead
        /// of creating a new instance. Properties are read from the runtime type of source, so
        /// target must have those same properties.
        /// </summary>
        public static T Clone<T>(this T source, T target)
        {
            // grab the properties
            PropertyInfo[] opPropertyInfo = source.GetType().GetProperties(
                BindingFlags.Public |
                BindingFlags.Instance |
                BindingFlags.NonPublic);


            //iterate over the properties and if it has a 'set' method assign it from the source TO the target
            foreach (PropertyInfo pi in opPropertyInfo)
            {
                if (pi.CanWrite)
                {
                    //value type or string - can be copied directly
                    if (pi.PropertyType.IsValueType | pi.PropertyType.IsEnum | pi.PropertyType.Equals(typeof(string)))
                    {
                        pi.SetValue(target, pi.GetValue(source, null), null);
                    }
                    else
                    {
                        object objPropertyValue = pi.GetValue(source, null);
                        if (objPropertyValue == null)
                            pi.SetValue(target, null, null);
                        else
                            pi.SetValue(target, CloneObject(objPropertyValue), null); //<== recurse here for reference types (classes)
                    }
                }
            }

            return target;
        }
    }
}
