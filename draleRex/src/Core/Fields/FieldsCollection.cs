/*
 * Loads named values from MD files copied into a temporary SQL Server database and exposes them as
 * a read-only dictionary keyed by field name. The main constructor first works out which files the
 * requested names need and has the MDFile load them. It then reads HDR before the other files,
 * because the value HDR yields under "HDR-1101" selects which columns of CSM, TMP, BMA and OPR are
 * queried. CSM and TMP are filled from their first row. BMA and OPR become comma-joined distinct
 * values, and the percentage names in FUNC_FIELDS come from one aggregate query over CSM and CQT.
 * Afterwards entries can only be added through Initialize, and every IDictionary mutator throws
 * ReadOnlyException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using draleRex.Core.Helper;
using draleRex.Core.IoC;
using draleRex.Core.Operands;
using draleRex.Core.Shell.Errors;
using NLog;
using daltebex.CommonX.Enumerations;

namespace draleRex.Core.Fields {

    /// <summary>
    /// Коллекция, содержащая уже прочитанные свойства (IReadOnlyDictionary)
    /// </summary>
    public class FieldsCollection : IDictionary<string, object> {

        /// <summary>
        /// Backing store for every value; keys are field names, and values are trimmed strings,
        /// comma-joined strings, doubles for the percentage fields, or null.
        /// </summary>
        private readonly Dictionary<string, object> _Data;
        /// <summary>
        /// Used only by Initialize to note a null argument.
        /// </summary>
        readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Names that are computed by the aggregate query near the end of the main constructor
        /// rather than read from a column. Each maps to the files that must be loaded for it, and
        /// TMP is always added alongside them.
        /// </summary>
        public static readonly Dictionary<string, MDFiles[]> FUNC_FIELDS = new Dictionary<string, MDFiles[]> {
            { "Total Pieces", new[] { MDFiles.Tmp } },
            { "5 Digit percent", new[] { MDFiles.Cqt } },
            { "NDC percent", new[] { MDFiles.Cqt } },
            { "SCF percent", new[] { MDFiles.Cqt } },
            { "ADC percent", new[] { MDFiles.Cqt } },
            { "DDU percent", new[] { MDFiles.Cqt } },
            { "ORIGIN percent", new[] { MDFiles.Cqt } },
            { "Total FSS Discount Percent", new[] { MDFiles.Cqt } },
            { "Total FSS Rate Percent", new[] { MDFiles.Cqt } }
        };
        /// <summary>
        /// Shared by both public constructors through this(), so _Data exists before anything is
        /// added.
        /// </summary>
        private FieldsCollection() {
            _Data = new Dictionary<string, object>();
        }

        /// <summary>
        /// Инициализация прочитанных свойство по одному, содержащемуся в mdFile. DbName
        /// </summary>
        public FieldsCollection(MDFile mdFile, IEnumerable<string> fields)
            : this() {
            //Перечень файлов содержащих упомянутые поля
            var files = new List<MDFiles> { };
            // A non-null list loads only the files its names need. For example, {"NDC percent", X}
            // where X belongs to BMA yields the files Cqt, Tmp, Bma, then HDR.
            if (fields != null) {
                // Distinct keeps a repeated name from being looked up twice. Duplicates would
                // still reach _Data.Add in the final aggregate loop, which iterates the original
                // list.
                foreach (var field in fields.Distinct()) {
                    //проверка является параметр агрегатной функцией
                    if (FUNC_FIELDS.ContainsKey(field)) {
                        //добавление перечня файлов для функции
                        foreach (var item in FUNC_FIELDS[field]) {
                            // Contains checks keep the list free of duplicates, because Load
                            // receives it as is.
                            if (!files.Contains(item))
                                files.Add(item);

                            // Tmp is added for every function field, even when its FUNC_FIELDS
                            // entry lists only Cqt.
                            if (!files.Contains(MDFiles.Tmp))
                                files.Add(MDFiles.Tmp);
                        }

                        // Function names are never in AvailableFields by this path, so the lookup
                        // below is skipped for them.
                        continue;
                    }

                    // Names with no matching FieldInfo are ignored here and are later filtered out
                    // of infos as well.
                    var fieldInfo = MiscHelper.AvailableFields.FirstOrDefault(p => p.Name == field);
                    if ((fieldInfo != null) && !files.Contains(fieldInfo.MDFile))
                        files.Add(fieldInfo.MDFile);
                }

                // The version read from HDR selects the columns of every other file.
                if (files.Count > 0 && !files.Contains(MDFiles.HDR))
                    files.Add(MDFiles.HDR);
            } else {
                // A null field list means everything, so all six files are loaded.
                files.Add(MDFiles.Opr);
                files.Add(MDFiles.HDR);
                files.Add(MDFiles.Bma);
                files.Add(MDFiles.Csm);
                files.Add(MDFiles.Tmp);
                files.Add(MDFiles.Cqt);
            }

            //Прочитать Md файлы в sql TEMP DB
            if (!mdFile.IsLoaded)
                mdFile.Load(files);

            // Runs after the file list is built; a null field list takes every known field, and
            // every per-file query below depends on infos.
            var infos = (fields ?? MiscHelper.AvailableFields.Select(f => f.Name)).Select(p => MiscHelper.AvailableFields.FirstOrDefault(f => f.Name == p))
                .Where(p => p != null);
            // The connection targets the temporary database that Load filled. The using block
            // closes it after every query below, including when a query throws.
            using (var connection = SqlConnectionsModule.GetConnectionToCustomDB(mdFile.TempDBName)) {
                try {
                    // Opening is wrapped on its own so that a connection failure surfaces as
                    // SqlConnectionFailedException carrying the connection string, separate from
                    // later query errors.
                    connection.Open();
                } catch (Exception excp) {
                    throw new SqlConnectionFailedException(connection.ConnectionString, "Failed connection to database", excp);
                }

                #region HDR
                if (files.Contains(MDFiles.HDR)) {
                    // HDR is read with SELECT * and its first row only. The filter on the next
                    // call uses every AvailableFields entry of HDR rather than infos, so all HDR
                    // fields are stored, not just the requested ones.
                    var hdrSql = string.Format("SELECT TOP 1 * FROM [{0}].[dbo].[HDR]", QuoteName(mdFile.TempDBName));
                    if (!string.IsNullOrEmpty(hdrSql)) {
                        using (var cmd = new SqlCommand(hdrSql, connection))
                        using (var reader = cmd.ExecuteReader()) {
                            FillFromRecord(reader, MiscHelper.AvailableFields.Where(p => p.MDFile == MDFiles.HDR));
                        }
                    }
                }
                #endregion

                //Версия файла полученная из только что прочитанного HDR файла. 
                //Последующие поля будут выбираться, исходя из этой версии.
                var version = this["HDR-1101"] as string;
                #region CSM
                // CSM, TMP, BMA and OPR only select columns whose FieldInfo lists the HDR version.
                // If no requested field qualifies, the SQL builder returns null and the file is
                // skipped without storing anything.
                if (files.Contains(MDFiles.Csm)) {
                    var csmSql = GetSqlForFileByVersion(mdFile, MDFiles.Csm, infos, version);
                    if (!string.IsNullOrEmpty(csmSql)) {
                        using (var cmd = new SqlCommand(csmSql, connection)) 
                        using (var reader = cmd.ExecuteReader()) {
                            FillFromRecord(reader, infos.Where(p => p.MDFile == MDFiles.Csm));
                        }
                    }
                }
                #endregion

                #region TMP
                // TMP, like CSM, keeps only its first row via TOP 1 and FillFromRecord.
                if (files.Contains(MDFiles.Tmp)) {
                    var tmpSql = GetSqlForFileByVersion(mdFile, MDFiles.Tmp, infos, version);
                    if (!string.IsNullOrEmpty(tmpSql)) {
                        using (var cmd = new SqlCommand(tmpSql, connection))
                        using (var reader = cmd.ExecuteReader()) {
                            FillFromRecord(reader, infos.Where(p => p.MDFile == MDFiles.Tmp));
                        }
                    }
                }
                #endregion

                #region BMA
                // BMA can hold many rows, so SELECT DISTINCT is used and every row's value is
                // collected into one comma-joined string per field.
                if (files.Contains(MDFiles.Bma)) {
                    var bmaSql = GetDistinctSqlForFileByVersion(mdFile, MDFiles.Bma, infos, version);
                    if (!string.IsNullOrEmpty(bmaSql)) {
                        using (var cmd = new SqlCommand(bmaSql, connection))
                        using (var reader = cmd.ExecuteReader()) {
                            FillManyFromRecord(reader, infos.Where(p => p.MDFile == MDFiles.Bma));
                        }
                    }
                }
                #endregion

                #region OPR
                // OPR follows the same distinct, many-row path as BMA.
                if (files.Contains(MDFiles.Opr)) {
                    var bmaSql = GetDistinctSqlForFileByVersion(mdFile, MDFiles.Opr, infos, version);
                    if (!string.IsNullOrEmpty(bmaSql)) {
                        using (var cmd = new SqlCommand(bmaSql, connection))
                        using (var reader = cmd.ExecuteReader()) {
                            FillManyFromRecord(reader, infos.Where(p => p.MDFile == MDFiles.Opr));
                        }
                    }
                }
                #endregion

                // queryColumns holds the inner SELECT list of raw sums, and queryFrom holds the
                // outer SELECT list that turns them into percentages.
                var queryColumns = new List<string>();
                var queryFrom = new List<string>();
                // With a null list, every FUNC_FIELDS name is computed, matching the all-files
                // branch above.
                var parameterFileds = fields;
                if (fields == null)
                    parameterFileds = FUNC_FIELDS.Select(p => p.Key);
                // The aggregate query is built only when at least one requested name is a function
                // field.
                if (parameterFileds.FirstOrDefault(p => FUNC_FIELDS.ContainsKey(p)) != null) {
                    // _TotalPieces sums NumberOfPieces over CSM rows with an empty or null
                    // ParentContainerID, skipping empty or null counts. Every percentage below
                    // divides by it.
                    queryColumns.Add(string.Format(@"(SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{0}].[dbo].[CSM] as csm
  WHERE (([NumberOfPieces] != '') AND ([NumberOfPieces] IS NOT NULL)) AND ((csm.[ParentContainerID] is NULL) OR (csm.[ParentContainerID] = ''))) AS _TotalPieces", QuoteName(mdFile.TempDBName)));
                    // The total is also passed through to the outer SELECT unchanged, so the
                    // result row has a _TotalPieces column next to the percentages.
                    queryFrom.Add("[TMP]._TotalPieces as _TotalPieces");

                    var subParameterFileds = fields;
                    if (fields == null)
                        subParameterFileds = FUNC_FIELDS.Select(p => p.Key);
                    foreach (var field in subParameterFileds.Where(p => FUNC_FIELDS.ContainsKey(p))) {
                        switch (field) {
                            case "5 Digit percent":
                                // Each case adds a CQT sum with its own WHERE filter, defaulting
                                // to 0 through ISNULL, plus an outer expression for sum / total *
                                // 100. For example, 30 matching pieces out of 120 gives 25. The
                                // alias is the field name with spaces removed and a leading
                                // underscore, which the reading loop depends on.
                                queryColumns.Add(string.Format(@"ISNULL((SELECT (SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{2}].[dbo].[CQT] as cqt
  WHERE ({0}) AND [NumberOfPieces] != ''  AND [NumberOfPieces] IS NOT NULL)), 0) as {1}",
                                    @"cqt.[RateCategory] = 'E'",
                                    @"_5Digitpercent",
                                    QuoteName(mdFile.TempDBName)));
                                queryFrom.Add(@"[TMP]._5Digitpercent / [TMP]._TotalPieces * 100 AS _5Digitpercent");
                                break;
                            // Same pattern as the case above, with the filter on DestinationEntry
                            // 'B'.
                            case "NDC percent":
                                queryColumns.Add(string.Format(@"ISNULL((SELECT (SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{2}].[dbo].[CQT] as cqt
  WHERE ({0}) AND [NumberOfPieces] != ''  AND [NumberOfPieces] IS NOT NULL)), 0) as {1}",
                                    @"cqt.[DestinationEntry] = 'B'",
                                    @"_NDCpercent",
                                    QuoteName(mdFile.TempDBName)));
                                queryFrom.Add(@"[TMP]._NDCpercent / [TMP]._TotalPieces * 100 AS _NDCpercent");
                                break;
                            // Same pattern, filtering DestinationEntry 'S'.
                            case "SCF percent":
                                queryColumns.Add(string.Format(@"ISNULL((SELECT (SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{2}].[dbo].[CQT] as cqt
  WHERE ({0}) AND [NumberOfPieces] != ''  AND [NumberOfPieces] IS NOT NULL)), 0) as {1}",
                                    @"cqt.[DestinationEntry] = 'S'",
                                    @"_SCFpercent",
                                    QuoteName(mdFile.TempDBName)));
                                queryFrom.Add(@"[TMP]._SCFpercent / [TMP]._TotalPieces * 100 AS _SCFpercent");
                                break;
                            // Same pattern, filtering DestinationEntry 'A'.
                            case "ADC percent":
                                queryColumns.Add(string.Format(@"ISNULL((SELECT (SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{2}].[dbo].[CQT] as cqt
  WHERE ({0}) AND [NumberOfPieces] != ''  AND [NumberOfPieces] IS NOT NULL)), 0) as {1}",
                                    @"cqt.[DestinationEntry] = 'A'",
                                    @"_ADCpercent",
                                    QuoteName(mdFile.TempDBName)));
                                queryFrom.Add(@"[TMP]._ADCpercent / [TMP]._TotalPieces * 100 AS _ADCpercent");
                                break;
                            // Same pattern, filtering DestinationEntry 'D'.
                            case "DDU percent":
                                queryColumns.Add(string.Format(@"ISNULL((SELECT (SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{2}].[dbo].[CQT] as cqt
  WHERE ({0}) AND [NumberOfPieces] != ''  AND [NumberOfPieces] IS NOT NULL)), 0) as {1}",
                                    @"cqt.[DestinationEntry] = 'D'",
                                    @"_DDUpercent",
                                    QuoteName(mdFile.TempDBName)));
                                queryFrom.Add(@"[TMP]._DDUpercent / [TMP]._TotalPieces * 100 AS _DDUpercent");
                                break;
                            // Same pattern, filtering DestinationEntry 'N'.
                            case "ORIGIN percent":
                                queryColumns.Add(string.Format(@"ISNULL((SELECT (SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{2}].[dbo].[CQT] as cqt
  WHERE ({0}) AND [NumberOfPieces] != ''  AND [NumberOfPieces] IS NOT NULL)), 0) as {1}",
                                     @"cqt.[DestinationEntry] = 'N'",
                                     @"_ORIGINpercent",
                                     QuoteName(mdFile.TempDBName)));
                                queryFrom.Add(@"[TMP]._ORIGINpercent / [TMP]._TotalPieces * 100 AS _ORIGINpercent");
                                break;
                            // Same pattern, filtering DestinationEntry 'P'.
                            case "Total FSS Discount Percent":
                                queryColumns.Add(string.Format(@"ISNULL((SELECT (SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{2}].[dbo].[CQT] as cqt
  WHERE ({0}) AND [NumberOfPieces] != ''  AND [NumberOfPieces] IS NOT NULL)), 0) as {1}",
                                    @"cqt.[DestinationEntry] = 'P'",
                                    @"_TotalFSSDiscountPercent",
                                    QuoteName(mdFile.TempDBName)));
                                queryFrom.Add(@"[TMP]._TotalFSSDiscountPercent / [TMP]._TotalPieces * 100 AS _TotalFSSDiscountPercent");
                                break;
                            // Unlike the other cases, this sums CQT rows whose RateCategory is any
                            // of eight listed codes.
                            case "Total FSS Rate Percent":
                                queryColumns.Add(string.Format(@"ISNULL((SELECT (SELECT SUM(CAST([NumberOfPieces] AS DECIMAL(38,12)))
  FROM [{2}].[dbo].[CQT] as cqt
  WHERE ({0}) AND [NumberOfPieces] != ''  AND [NumberOfPieces] IS NOT NULL)), 0) as {1}",
                                    @"cqt.[RateCategory] IN ('FS', 'FC', 'FN', 'FF', 'FG', 'FH', 'FI', 'FJ')",
                                    @"_TotalFSSRatePercent",
                                    QuoteName(mdFile.TempDBName)));
                                queryFrom.Add(@"[TMP]._TotalFSSRatePercent / [TMP]._TotalPieces * 100 AS _TotalFSSRatePercent");
                                break;
                        }
                    }
                }
                // The inner SELECT has no FROM, so the derived table [TMP] is always exactly one
                // row of scalar subquery results. The outer SELECT then computes the percentages
                // from that row.
                if (queryColumns.Count > 0) {
                    using (var cmd = new SqlCommand(@"SELECT " + string.Join(",", queryFrom) + 
                                            " FROM (SELECT " + string.Join(", ", queryColumns) + ") AS [TMP]", connection))
                    using (var reader = cmd.ExecuteReader()) {
                        if (reader.HasRows) {
                            // Only the single row is read.
                            if (reader.Read()) {
                                var columns = reader.GetColumns();
                                var parameterFileds1 = fields;
                                if (fields == null)
                                    parameterFileds1 = FUNC_FIELDS.Select(p => p.Key);
                                // The column is found by rebuilding the alias, so "5 Digit
                                // percent" becomes "_5Digitpercent". A NULL result is stored as
                                // null, and any other value is read as a decimal and stored as a
                                // double.
                                foreach (var field in parameterFileds1.Where(p => FUNC_FIELDS.ContainsKey(p)))
                                    _Data.Add(field, reader.IsDBNull(columns["_" + field.Replace(" ", "")]) ? (object)null : (double)reader.GetDecimal(columns["_" + field.Replace(" ", "")]));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies an existing dictionary into a new collection. Since the source keys are unique,
        /// Add cannot collide here.
        /// </summary>
        public FieldsCollection(IDictionary<string, object> items)
            : this() {
            foreach (var item in items)
                _Data.Add(item.Key, item.Value);
        }

        /// <summary>
        /// Adds entries to an already built collection and returns the same instance so calls can
        /// be chained. A key that is already present makes Dictionary.Add throw ArgumentException,
        /// and a null argument only logs a debug message.
        /// </summary>
        public FieldsCollection Initialize(IDictionary<string, object> dataFields) {
            if (dataFields != null) {
                foreach (var item in dataFields) {
                    _Data.Add(item.Key, item.Value);
                }
            } else {
                logger.Debug("[Initialize] dataFields is null");
            }
            return this;
        }

        /// <summary>
        /// Doubles every closing bracket so a name wrapped in [ ] stays one SQL Server identifier.
        /// For example, "a]b" becomes "a]]b". Null passes through as null.
        /// </summary>
        private static string QuoteName(string name) {
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// Builds a TOP 1 query over the bracketed DbName columns of the given file whose Versions
        /// include version. It returns null when no column qualifies, and the callers use that null
        /// to skip the file.
        /// </summary>
        private static string GetSqlForFileByVersion(MDFile mdFile, MDFiles mdFileName, IEnumerable<FieldInfo> fieldInfoList,
            string version) {
            var bmaFields = string.Join(",", fieldInfoList.Where(p => p.MDFile == mdFileName && p.Versions.Contains(version)).Select(p => string.Format("[{0}]", QuoteName(p.DbName))));
            return !string.IsNullOrWhiteSpace(bmaFields) ? string.Format("SELECT TOP 1 {0} FROM [{1}].[dbo].[{2}]", bmaFields, QuoteName(mdFile.TempDBName), mdFileName.ToString()) : null;
        }

        /// <summary>
        /// Same column selection as GetSqlForFileByVersion, but with SELECT DISTINCT and no row
        /// limit, for the many-row files.
        /// </summary>
        private static string GetDistinctSqlForFileByVersion(MDFile mdFile, MDFiles mdFileName, IEnumerable<FieldInfo> fieldInfoList,
            string version) {
            var bmaFields = string.Join(",", fieldInfoList.Where(p => p.MDFile == mdFileName && p.Versions.Contains(version)).Select(p => string.Format("[{0}]", QuoteName(p.DbName))));
            return !string.IsNullOrWhiteSpace(bmaFields) ? string.Format("SELECT DISTINCT {0} FROM [{1}].[dbo].[{2}]", bmaFields, QuoteName(mdFile.TempDBName), mdFileName.ToString()) : null;
        }

        /// <summary>
        /// Stores one value per FieldInfo from the first row only. The return inside the loop stops
        /// before any further rows. The caller passes fields of a single file, which First() relies
        /// on below.
        /// </summary>
        private void FillFromRecord(SqlDataReader reader, IEnumerable<FieldInfo> fields) {
            if (fields.FirstOrDefault() == null)
                return;

            // With no rows, every AvailableFields entry of that file gets a null value, not just
            // the requested ones, so lookups return null instead of missing.
            if (!reader.HasRows) {
                foreach (var item in MiscHelper.AvailableFields.Where(p => p.MDFile == fields.First().MDFile)) {
                    _Data.Add(item.Name, null);
                }
                return;
            }

            foreach (IDataRecord rec in reader) {
                var columns = rec.GetColumns();
                foreach (var field in fields) {
                    var columnName = field.DbName;
                    // A column absent from the result is stored as null rather than skipped, so
                    // every requested field still gets a key.
                    if (!columns.ContainsKey(columnName)) {
                        _Data.Add(field.Name, null);
                    } else if (rec.IsDBNull(columns[columnName])) {
                        _Data.Add(field.Name, null);
                    } else {
                        // Values are read with GetString and trimmed, so trailing padding from
                        // fixed-width columns does not reach callers.
                        _Data.Add(field.Name, rec.GetString(columns[columnName]).Trim());
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Collects values across all rows and stores one comma-joined string per field. For
        /// example, rows "A ", NULL and "B" give "A,B".
        /// </summary>
        private void FillManyFromRecord(SqlDataReader reader, IEnumerable<FieldInfo> fields) {
            if (fields.FirstOrDefault() == null)
                return;

            // The no-rows case matches FillFromRecord: each known field of the file gets null.
            if (!reader.HasRows) {
                foreach (var item in MiscHelper.AvailableFields.Where(p => p.MDFile == fields.First().MDFile)) {
                    _Data.Add(item.Name, null);
                }
                return;
            }

            // One list per requested field is created up front, so a field whose column is missing
            // still ends up with an empty string.
            var loadedValues = new Dictionary<string, List<string>>{ };
            foreach(var fieldInfo in fields)
                loadedValues.Add(fieldInfo.Name, new List<string>{});

            foreach (IDataRecord rec in reader) {
                var columns = rec.GetColumns();
                foreach (var field in fields) {
                    var columnName = field.DbName;
                    if (!columns.ContainsKey(columnName)) 
                        continue;

                    if (rec.IsDBNull(columns[columnName])) {
                        loadedValues[field.Name].Add(null);
                    } else {
                        loadedValues[field.Name].Add(rec.GetString(columns[columnName]).Trim());
                    }
                }
            }

            foreach (var item in loadedValues) {
                // Nulls are dropped before joining, so a field with only NULL rows becomes ""
                // rather than null.
                _Data.Add(item.Key, string.Join(",", item.Value.Where(p => p != null).ToArray()));
            }
        }

        #region IDictionary, ICollection, IEnumerable realization

        /// <summary>
        /// Explicit implementations hide the mutators from the public surface and throw
        /// ReadOnlyException, so after construction only Initialize can add entries.
        /// </summary>
        void IDictionary<string, object>.Add(string key, object value) {
            throw new ReadOnlyException();
        }

        public bool ContainsKey(string key) {
            return _Data.ContainsKey(key);
        }

        public ICollection<string> Keys {
            get { return _Data.Keys; }
        }

        bool IDictionary<string, object>.Remove(string key) {
            throw new ReadOnlyException();
        }

        /// <summary>
        /// Returns false with a null value for a missing key, the same null that the indexer
        /// returns.
        /// </summary>
        public bool TryGetValue(string key, out object value) {
            bool result = false;
            if (_Data.ContainsKey(key)) {
                value = _Data[key];
                result = true;
            } else {
                value = null;
            }

            return result;
        }

        public ICollection<object> Values {
            get { return _Data.Values; }
        }

        /// <summary>
        /// The interface indexer reads like the public one but throws on assignment.
        /// </summary>
        object IDictionary<string, object>.this[string key] {
            get {
                if (_Data.ContainsKey(key))
                    return _Data[key];
                return null;
            }
            set { throw new ReadOnlyException(); }
        }

        /// <summary>
        /// Returns null for an unknown key instead of throwing, so a null result cannot tell a
        /// missing field from a stored null. Use ContainsKey to tell them apart.
        /// </summary>
        public object this[string key] {
            get {
                if (_Data.ContainsKey(key))
                    return _Data[key];
                return null;
            }
        }

        void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item) {
            throw new ReadOnlyException();
        }

        void ICollection<KeyValuePair<string, object>>.Clear() {
            throw new ReadOnlyException();
        }

        /// <summary>
        /// Delegates to Dictionary, which matches a pair only when both the key and the value are
        /// equal.
        /// </summary>
        public bool Contains(KeyValuePair<string, object> item) {
            return _Data.Contains(item);
        }

        /// <summary>
        /// Copies the pairs in the backing dictionary's enumeration order.
        /// </summary>
        void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int arrayIndex) {
            ((ICollection<KeyValuePair<string, object>>)_Data).CopyTo(array, arrayIndex);
        }

        public int Count {
            get { return _Data.Count; }
        }

        /// <summary>
        /// Reports true to match the throwing mutators, even though Initialize can still add
        /// entries.
        /// </summary>
        public bool IsReadOnly {
            get { return true; }
        }

        bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item) {
            throw new ReadOnlyException();
        }

        /// <summary>
        /// Enumerates the backing dictionary directly, so its order is Dictionary's and not the
        /// order in which the files were read.
        /// </summary>
        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() {
            return _Data.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return _Data.GetEnumerator();
        }
        #endregion
    }
}
