/*
 * Loads and reshapes the component records of a fixed-width Mail.dat job in SQL Server, with one
 * nested layout class per format version built on the shared CPT base. Each version's
 * InitTableInfo fills FieldMapping with offsets and lengths and then derives the create,
 * bulk-insert and output SQL from it, so it must run before any query builder, renumbering method
 * or changer that reads FieldMapping, TableNameFinal or SqlFixedLengthOutputString. Version
 * conversion chains the private copy-step builders, and each step rebuilds the final table under a
 * new column list. Merge renumbering first records every (JobID, ComponentID) pair against its
 * CPTID in a shared key store, then rewrites ComponentID through that store. The changer path
 * sends one table-wide UPDATE for owner IDs and the mobile barcode code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Text;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.DABOX.Properties;


namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Base for the component (CPT) table of each job format version. Each nested version class
    /// supplies its own record layout and the chain of SQL steps that reshapes the final table into
    /// another version's column set. The shared members handle merge renumbering and the optional
    /// owner ID and mobile barcode changes.
    /// </summary>
    public abstract class CPT : MailDatTableImportBase
    {
        /// <summary>
        /// Parameterless constructor that leaves all setup to the base default constructor; none of
        /// the nested layout classes here chain to it.
        /// </summary>
        public CPT() { }

		/// <summary>
		/// Passes the server instance and the file-required flag straight to the base; every nested
		/// layout class, from v0901 to v1901, offers a matching constructor.
		/// </summary>
		public CPT(string dbServerInstance, bool fileIsRequired)
			:base(dbServerInstance, fileIsRequired)
		{
		}

		/// <summary>
		/// Logger-based constructor, also offered by every nested layout class, so a layout can
		/// report through the caller's message logger.
		/// </summary>
		public CPT(MDMessageLogger msgLogger, bool fileIsRequired)
			:base(msgLogger, fileIsRequired)
		{
		}

        /// <summary>
        /// Flag-only constructor; v1301, v1402 and v1901 chain to it, while v0901 and v1101 offer
        /// no such constructor and must be built with a server instance or a logger.
        /// </summary>
        public CPT(bool fileIsRequired)
            : base(fileIsRequired)
        {

        }

        /// <summary>
        /// No nested class overrides this, so every version reports itself as the CPT file.
        /// </summary>
        public override MDFiles TableNameType { get { return MDFiles.CPT; } }

        /// <summary>
        /// Number of records handled per block during import.
        /// </summary>
        public override int BlockSize { get { return 10000; } }


        /// <summary>
        /// Builds the SELECT for a custom split by tray level. CPT rows are tied to MCR through
        /// ComponentID, and the remaining MCR condition comes from the shared query helper.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // The capacity of 512 is only a starting size; the builder grows if the fixed-length
            // column list is longer.
            StringBuilder sbFromClause = new StringBuilder(512);
            // SqlFixedLengthOutputString is assigned at the end of InitTableInfo and ends with
            // CPTID and ComponentID, so the layout must be initialised first. Because CPTID is
            // unique per row, DISTINCT still leaves one output row per CPT record even when the
            // joins repeat it.
            sbFromClause.Append(string.Format("SELECT DISTINCT {0}", SqlFixedLengthOutputString));
            sbFromClause.Append(Environment.NewLine);
            // Comma-style joins: CPT is tied to MCR only in the WHERE text below, so any condition
            // on SEG has to come from the helper's text.
            sbFromClause.Append(string.Format(" FROM {0},MCR,SEG", TableNameFinal));
            sbFromClause.Append(Environment.NewLine);
            // The helper's result is appended right after "MCR.", so it must begin with an MCR
            // column name; the split name, tray level and CSM container list are passed through
            // unchanged.
            sbFromClause.Append(string.Format(" WHERE {0}.ComponentID=MCR.ComponentID and MCR.{1}", TableNameFinal, MDSqlQueries.GetSQLCustomSplitTrayLevelMPUID(customSplitName, customTrayLevel, listOfCsmContainerLevels)));
            // Example result with TableNameFinal "CPT": "SELECT DISTINCT <record
            // columns>,[CPT].[CPTID],[CPT].[ComponentID]", a new line, " FROM CPT,MCR,SEG", a new
            // line, then " WHERE CPT.ComponentID=MCR.ComponentID and MCR.<helper text>".
            return sbFromClause.ToString();
        }

        /// <summary>
        /// Same shape as the tray-level query, but the MCR condition comes from the WBSP split
        /// helper.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            // Built the same way as the tray-level query, so a change to the FROM or join text
            // usually belongs in both methods.
            StringBuilder sbFromClause = new StringBuilder(512);
            sbFromClause.Append(string.Format("SELECT DISTINCT {0}", SqlFixedLengthOutputString));
            sbFromClause.Append(Environment.NewLine);
            // The same three tables are listed, and CPT rows again reach SEG only through whatever
            // the helper's condition adds.
            sbFromClause.Append(string.Format(" FROM {0},MCR,SEG", TableNameFinal));
            sbFromClause.Append(Environment.NewLine);
            // GetSQL_WBSP_MPUID receives the split name and the user options; its text is placed
            // after "MCR." and must start with an MCR column.
            sbFromClause.Append(string.Format(" WHERE {0}.ComponentID=MCR.ComponentID and MCR.{1}", TableNameFinal, MDSqlQueries.GetSQL_WBSP_MPUID(customSplitName, userOptions)));
            // Returns only the query text; nothing is executed here.
            return sbFromClause.ToString();
        }

        #region override abstract methods in MailDatImportBase
        /// <summary>
        /// The primary-key order follows the CPTID identity, which is load order. The other order
        /// sorts by ComponentID text.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // The leading space lets the caller append this clause directly to a query that does
            // not end in whitespace.
            string temp = " order by ";
            if (usePrimaryKey)
                temp = temp + string.Format("{0}.[CPTID]", TableNameFinal);
            else
                temp = temp + string.Format("{0}.[ComponentID]", TableNameFinal);
            // For example, with TableNameFinal "CPT", true returns " order by CPT.[CPTID]" and
            // false returns " order by CPT.[ComponentID]".
            return temp;
        }

        #endregion file depoent methods

        #region MergeRenumbering

        /// <summary>
        /// Records every JobID, ComponentID and CPTID row in the final table into the remap set, so
        /// later renumbering can map an original (JobID, ComponentID) pair. The direct casts
        /// require non-null JobID and ComponentID strings and an int CPTID. Any failure is rethrown
        /// with the table name, and the connection and command are released in finally either way.
        /// CommandTimeout 0 removes the time limit for large tables. The method returns true or
        /// throws.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            // Nothing in the body sets this to false, so a failure reaches the caller only as an
            // exception.
            bool storeRenumbered = true;
            // The command and connection are created before the try so the finally block can
            // always reach and release them.
            SqlCommand cmdSelect = new SqlCommand();
            // If Open below fails, the finally block still calls Close, which is allowed on a
            // connection that never opened.
            SqlConnection connection = new SqlConnection();
            try
            {
                connection.ConnectionString = dbConnectionStr;
                // A bad connection string or an unreachable server throws here, lands in the catch
                // and is rewrapped with the table name.
                connection.Open();
                cmdSelect.Connection = connection;
                // With a timeout of 0 the command waits as long as the server needs; there is no
                // client-side cutoff.
                cmdSelect.CommandTimeout = 0;
                // No filter or ORDER BY, so every row is stored, in whatever order SQL Server
                // returns them.
                cmdSelect.CommandText = string.Format("Select JobID,ComponentID,CPTID From {0}", TableNameFinal);

                // The reader is disposed by using before the finally block closes the connection,
                // so the reader never outlives its connection.
                using (IDataReader dr = cmdSelect.ExecuteReader())
                {
                    // One SetCPTID call per row; an empty table leaves the loop unrun and the key
                    // store unchanged. The int CPTID is stored as its decimal text, for example 12
                    // becomes "12".
                    while (dr.Read())
                    {
                        //we need to hold jobID here so that it could be used in case updater to rebuild the records when updating each record.
                        mdRemappedKeys.SetCPTID((string)dr["JobID"], (string)dr["ComponentID"],
                            ((int)dr["CPTID"]).ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The resource text is used as a format string with three arguments: the table
                // name, the caught exception's message and this method's name. Only the message
                // text travels on, because the caught exception is not passed as an inner
                // exception.
                throw new Exception(string.Format(Resources.FailedGetListMDForeignKeys, TableNameFinal, ex.GetExceptionMessage(), "CPT.StoreRenumberedKeyFieldValues"));
            }
            finally
            {
                // Close and the two Dispose calls run on success and also while the rewrapped
                // exception is leaving the method.
                connection.Close();
                connection.Dispose();
                cmdSelect.Dispose();
             }
            // Reached only when no exception occurred, so the caller always sees true here.
            return storeRenumbered;
        }
        /// <summary>
        /// Gets the merge-renumbered value of the field at the given position.
        /// </summary>
        /// <param name="fieldPosition">The field index from with the current MailDat type fieldmapping containing the field to be processed.</param>
        /// <param name="fieldDataIn">The field data before the new namespace is applied.</param>
        /// <param name="fieldDataOut">The field data after the new namespace is applied.</param>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // The position indexes FieldMapping of the active layout, so the caller's field
            // positions must follow that layout's order. In every layout here JobID is position 0
            // and ComponentID position 1, so for one record the JOBID case always runs before the
            // COMPONENTID lookup.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                // Keep the incoming JobID for the ComponentID lookup below before it is
                // overwritten.
                case "JOBID":
                    //we need to hold the JobID here so that it could be used in case the remapped field is used a lookup to renumber
                    //another record in the same file.
                    MDJobIDOrig = fieldDataIn;
                    // Every record's JobID becomes the single merge JobID, whichever job it came
                    // from.
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "COMPONENTID":
                    // Looks up the pair of original JobID and incoming ComponentID, the same pair
                    // StoreRenumberedKeyFieldValues passed to SetCPTID, and returns whatever the
                    // key store holds for it.
                    fieldDataOut = MDRenumberedKeys.GetCPTID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    // Every other field, including WeightEquivMailDatJobID and
                    // WeightEquivComponentID, is passed through unchanged.
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Builds one UPDATE per source row, and only when ComponentID actually changes under
        /// renumbering. JobID is read only to look up the new ComponentID and is not rewritten
        /// here. FieldMapping must list JobID before ComponentID, because the JOBID case sets
        /// MDJobIDOrig, which the COMPONENTID lookup then uses. Every field is cast to string, so
        /// the reader must return only string columns up to fieldCount.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            // Both are reset on each call; fieldDataUpdated is only read inside the COMPONENTID
            // case of this row.
            string fieldData = null;
            string fieldDataUpdated = null;

            // The caller's StringBuilder is reused across rows, so it is cleared before the header
            // is written.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append(("Update " + TableNameFinal + " set "));
            // Reads positions 0 to fieldCount-1, so fieldCount may not exceed the reader's column
            // count or the size of FieldMapping.
            for (int fieldPosition = 0; fieldPosition < fieldCount; fieldPosition++)
            {
                // A NULL column is read as an empty string, so a NULL JobID is looked up as ""
                // together with the row's ComponentID.
                fieldData = dataReaderIn.IsDBNull(fieldPosition) ? "" : (string)dataReaderIn[fieldPosition];
                switch (FieldMapping[fieldPosition].NameUpperCase)
                {
                    // JobID only primes MDJobIDOrig and adds no assignment, unlike
                    // GetMergeRenumberedFieldValue, which swaps in the merge JobID.
                    case "JOBID":
                        MDJobIDOrig = fieldData;
                        break;
                    case "COMPONENTID":
                        // Same key-store lookup as in GetMergeRenumberedFieldValue, keyed by this
                        // row's original JobID and ComponentID.
                        fieldDataUpdated = MDRenumberedKeys.GetCPTID(MDJobIDOrig, fieldData);
                        // String != compares the text, so an unchanged ComponentID appends
                        // nothing, and a row whose only candidate is unchanged produces no
                        // statement at all.
                        if (fieldDataUpdated != fieldData)
                            updateStatement.AppendFormat("ComponentID='{0}',", fieldDataUpdated);

                        break;
                }
            }

            // With TableNameFinal of CPT, the header "Update CPT set " is exactly 15 characters.
            // Anything longer means at least one assignment, ending in a comma, was appended. That
            // trailing comma is trimmed, and the row is then keyed by its CPTID identity.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // Removes the comma left by the last assignment, so "ComponentID='X'," becomes
                // "ComponentID='X'".
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // CPTID is read by name and cast to int, so the reader must return it even if it
                // lies beyond fieldCount. Example: a row with CPTID 12 whose ComponentID maps to X
                // yields "Update CPT set ComponentID='X' where CPTID=12;".
                updateStatement.AppendFormat(" where CPTID={0};", (int)dataReaderIn["CPTID"]);
                // Statements are appended back to back in the caller's builder, each closed by its
                // own semicolon.
                updateStatements.Append(updateStatement.ToString());
            }
        }
        #endregion
        #region Changer

        /// <summary>
        /// Runs on a worker thread. The changer options are optional. When
        /// "MailDatChangerProperties" is absent from CustomProcessOptionsMap, nothing changes and
        /// the thread still reports success. Exceptions are logged rather than propagated, so
        /// DoThreadProcessEpilogue always runs with the final status.
        /// </summary>
        public override void ProcessOptionalFeatures(object threadContext)
        {
            // Kept in a field so ChangeMiscInfo and the epilogue use the same context. The
            // argument must be an MDWorkerThreadContextBase, because its TableName is read just
            // below, before the try begins.
            _threadContextBase = threadContext as MDWorkerThreadContextBase;
            bool processOk = true;
            // Taken before any work, so the time handed to the epilogue covers the whole method.
            DateTime threadStart = DateTime.Now;
            string messageHeader = "CPT.ProcessOptionalFeatures " + _threadContextBase.TableName;
            try
            {
                // TryGetValue leaves the out value null when the key is absent, which is the
                // no-change path.
                object mailChangerFields = null;
                CustomProcessOptionsMap.TryGetValue("MailDatChangerProperties",
                    out mailChangerFields);

                if (mailChangerFields != null)
                {
                    // A non-null value of another type fails this cast; the exception is caught
                    // below and becomes a logged error and a false status.
                    processOk = ChangeMiscInfo((MailDatChangerProperties)mailChangerFields);
                }
            }
            catch (Exception ex)
            {
                // Logged under this method's name. ChangeMiscInfo catches and logs its own
                // failures and reports them only through its return value.
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CPT.ProcessOptionalFeatures");
                processOk = false;
            }

            // Runs after the try and catch with the combined status, so a false from
            // ChangeMiscInfo and a caught exception both end here as processOk false.
            DoThreadProcessEpilogue(messageHeader, processOk, threadStart);
        }

        #region private methods

        /// <summary>
        /// Builds a single UPDATE with no WHERE clause, so every row of the final table receives
        /// the same values. A field is set only when the current layout has that column and the
        /// option is supplied. An empty or null ID leaves the column untouched. Values are cut to
        /// the column's fixed length, and embedded quotes are doubled for the SQL literal. Errors
        /// are logged and reported as false rather than thrown.
        /// </summary>
        private bool ChangeMiscInfo(MailDatChangerProperties changerInfoFields)
        {
            // Starts true and turns false only in the catch, so building no update at all still
            // counts as success.
            bool tempOk = true;
            try
            {
                // Uses the connection string of the context stored by ProcessOptionalFeatures, so
                // this method depends on that method having set _threadContextBase first.
                DbHelperInstance dbHelperInstance = new DbHelperInstance(_threadContextBase.ConnStrInUse, "");
                StringBuilder sbUpdateString = new StringBuilder(512);
                // Walks the active layout's fields, so an option whose column is absent from this
                // version is never matched and changes nothing.
                foreach (FieldData fieldInfo in FieldMapping)
                {
                    switch (fieldInfo.NameUpperCase)
                    {
                        // MailOwnerCRID is 12 wide in every layout here, so a 14-character value
                        // keeps its first 12 characters. Left runs before Replace, so a quote is
                        // doubled after the cut: a value AB'C becomes 'AB''C' in the SQL text.
                        case "MAILOWNERCRID":
                            if (string.IsNullOrEmpty(changerInfoFields.MailOwnerCRID) == false)
                                sbUpdateString.AppendFormat("MailOwnerCRID='{0}',", changerInfoFields.MailOwnerCRID.Left(fieldInfo.Length).Replace("'", "''"));
                            break;
                        // MailOwnerMID is 9 wide in every layout here, so a 10-digit value keeps
                        // its first 9 digits.
                        case "MAILOWNERMID":
                            if (string.IsNullOrEmpty(changerInfoFields.MailOwnerMID) == false)
                                sbUpdateString.AppendFormat("MailOwnerMID='{0}',", changerInfoFields.MailOwnerMID.Left(fieldInfo.Length).Replace("'", "''"));
                            break;
                        // Among the layouts in this file, only 11-1 has this column, so on 09-1,
                        // 13-1, 14-2 and 19-1 the mobile barcode option writes nothing.
                        case "POSTALPRICEINCENTIVETYPE":
                            // The mobile barcode option writes the code MB into
                            // PostalPriceIncentiveType. Only layouts that list this field, such as
                            // 11-1, receive it.
                            if (changerInfoFields.ApplyMobileBarcodePromotion)
                                sbUpdateString.AppendFormat("PostalPriceIncentiveType='{0}',", "MB");
                            break;
                    }
                }
                // Each appended assignment ends with a comma, so a non-empty builder always has a
                // trailing comma to remove. An empty builder means no change, and no statement is
                // run.
                if (sbUpdateString.Length > 1)
                {
                    // Assignments follow FieldMapping order. Under 11-1, with both IDs set and the
                    // option on, the text before the cut is
                    // "MailOwnerMID='…',MailOwnerCRID='…',PostalPriceIncentiveType='MB',".
                    sbUpdateString.Remove(sbUpdateString.Length - 1, 1);
                    // The header is inserted only after the loop, so it is present only when at
                    // least one assignment exists.
                    sbUpdateString.Insert(0, "Update " + TableNameFinal + " Set ");
                    // A single UPDATE statement, so either all rows get the new values or the
                    // statement fails as a whole and the catch reports false.
                    dbHelperInstance.SqlExecuteNonQuery(sbUpdateString.ToString());
                }
            }
            catch (Exception ex)
            {
                // Logged under this method's name; the caller learns of the failure only through
                // the false return value.
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CPT.ChangeMiscInfo");
                tempOk = false;
            }
            return tempOk;
        }

        #endregion
        #endregion

        #region Version Functions
        /// <summary>
        /// Each copy step uses the same pattern. It selects the target column list into
        /// &lt;table&gt;_Target, ordered by the identity column, then drops the source and renames
        /// the target back to TableNameFinal. The select order defines the new table's column
        /// order, so it must follow the target version's FieldMapping order. This step omits the
        /// five fields that 11-1 added after ComponentTitle.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1101()
        {
            // The capacity of 4096 is only a starting size for the script builder.
            StringBuilder sbGetListMDForeignKeys = new StringBuilder(4096);
            // SELECT INTO creates this table, so a table already holding this name makes the step
            // fail.
            string tableNameUpdate = TableNameFinal + "_Target";
            try
            {
                // Alias T is the current final table, which must already have the 11-1 column set
                // when this step runs.
                sbGetListMDForeignKeys.Append("Select T.JobID");
                sbGetListMDForeignKeys.Append(",T.ComponentID");
                sbGetListMDForeignKeys.Append(",T.ComponentDesc");
                sbGetListMDForeignKeys.Append(",T.ComponentWeight");
                sbGetListMDForeignKeys.Append(",T.WeightSource");
                sbGetListMDForeignKeys.Append(",T.WeightStatus");
                sbGetListMDForeignKeys.Append(",T.ComponentLength");
                sbGetListMDForeignKeys.Append(",T.ComponentWidth");
                sbGetListMDForeignKeys.Append(",T.ComponentThickness");
                sbGetListMDForeignKeys.Append(",T.ComponentAdPercentage");
                sbGetListMDForeignKeys.Append(",T.ComponentAdPerStatus");
                sbGetListMDForeignKeys.Append(",T.MailClass");
                sbGetListMDForeignKeys.Append(",T.RateType");
                sbGetListMDForeignKeys.Append(",T.ProcessingCategory");
                sbGetListMDForeignKeys.Append(",T.MailOwnerIdentifier");
                sbGetListMDForeignKeys.Append(",T.MailOwnerMID");
                sbGetListMDForeignKeys.Append(",T.MailOwnerCRID");
                sbGetListMDForeignKeys.Append(",T.SiblingContainerMailing");
                sbGetListMDForeignKeys.Append(",T.MailOwnerRefID");
                sbGetListMDForeignKeys.Append(",T.PeriodicalAdTreatment");
                sbGetListMDForeignKeys.Append(",T.PeriodicalVolumeNumber");
                sbGetListMDForeignKeys.Append(",T.PeriodicalIssueNumber");
                sbGetListMDForeignKeys.Append(",T.PeriodicalIssueDate");
                sbGetListMDForeignKeys.Append(",T.PeriodicalFrequency");
				sbGetListMDForeignKeys.Append(",T.WeightVersionID");
                sbGetListMDForeignKeys.Append(",T.WeightEquivUserLicCode");
                sbGetListMDForeignKeys.Append(",T.WeightEquivMailDatJobID");
                sbGetListMDForeignKeys.Append(",T.WeightEquivComponentID");
                sbGetListMDForeignKeys.Append(",T.EquivComponentType");
                sbGetListMDForeignKeys.Append(",T.AdPercentBasis");
                sbGetListMDForeignKeys.Append(",T.ComponentTitle");
                sbGetListMDForeignKeys.Append(",T.UserOptionField");
                sbGetListMDForeignKeys.Append(",T.RecordStatus");
                sbGetListMDForeignKeys.Append(",T.Reserved");
                sbGetListMDForeignKeys.Append(",T.ClosingCharacter");
                // The identity column is selected plainly from a single table, so SELECT INTO
                // keeps its IDENTITY property and the rebuilt table still has CPTID.
                sbGetListMDForeignKeys.Append(",T." + TableNameFinal + "ID");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                // SELECT INTO takes its columns from this select list; indexes and constraints of
                // the old table are not copied to the new one.
                sbGetListMDForeignKeys.Append("Into " + tableNameUpdate);
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("From " + TableNameFinal + " T");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("Order By T." + TableNameFinal + "ID");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                // Each later statement starts with a semicolon, so the returned text holds three
                // statements in order: select into, drop and rename.
                sbGetListMDForeignKeys.Append(";Drop Table " + TableNameFinal);
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                // After the rename the new table carries the old name, so later steps and queries
                // keep using TableNameFinal unchanged. With "CPT" this reads "Exec sp_rename
                // 'CPT_Target','CPT'".
                sbGetListMDForeignKeys.Append(";Exec sp_rename '" + tableNameUpdate + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Only string building sits in the try; any failure is rethrown as a plain
                // Exception whose message Log.BuildLogMsg builds with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CPT.GetSqlCopyDataToMailDatVersion0901From1101", ex));
            }
            // Returns the script text only; nothing is executed here, and the caller collects it
            // into the conversion list.
            return sbGetListMDForeignKeys.ToString();
        }

        /// <summary>
        /// Adds the five 11-1 columns that 09-1 lacks, each filled with a single space. The field
        /// order must match the 11-1 layout, with the new columns between ComponentTitle and
        /// UserOptionField.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From0901()
        {
            // Same builder size and target-name pattern as the other copy steps.
            StringBuilder sbGetListMDForeignKeys = new StringBuilder(4096);
            string tableNameUpdate = TableNameFinal + "_Target";
            try
            {
                // The source must have the 09-1 set of 35 columns; the result has 40 columns plus
                // the identity, the field count of the 11-1 layout.
                sbGetListMDForeignKeys.Append("Select T.JobID");
                sbGetListMDForeignKeys.Append(",T.ComponentID");
                sbGetListMDForeignKeys.Append(",T.ComponentDesc");
                sbGetListMDForeignKeys.Append(",T.ComponentWeight");
                sbGetListMDForeignKeys.Append(",T.WeightSource");
                sbGetListMDForeignKeys.Append(",T.WeightStatus");
                sbGetListMDForeignKeys.Append(",T.ComponentLength");
                sbGetListMDForeignKeys.Append(",T.ComponentWidth");
                sbGetListMDForeignKeys.Append(",T.ComponentThickness");
                sbGetListMDForeignKeys.Append(",T.ComponentAdPercentage");
                sbGetListMDForeignKeys.Append(",T.ComponentAdPerStatus");
                sbGetListMDForeignKeys.Append(",T.MailClass");
                sbGetListMDForeignKeys.Append(",T.RateType");
                sbGetListMDForeignKeys.Append(",T.ProcessingCategory");
                sbGetListMDForeignKeys.Append(",T.MailOwnerIdentifier");
                sbGetListMDForeignKeys.Append(",T.MailOwnerMID");
                sbGetListMDForeignKeys.Append(",T.MailOwnerCRID");
                sbGetListMDForeignKeys.Append(",T.SiblingContainerMailing");
                sbGetListMDForeignKeys.Append(",T.MailOwnerRefID");
                sbGetListMDForeignKeys.Append(",T.PeriodicalAdTreatment");
                sbGetListMDForeignKeys.Append(",T.PeriodicalVolumeNumber");
                sbGetListMDForeignKeys.Append(",T.PeriodicalIssueNumber");
                sbGetListMDForeignKeys.Append(",T.PeriodicalIssueDate");
                sbGetListMDForeignKeys.Append(",T.PeriodicalFrequency");
				sbGetListMDForeignKeys.Append(",T.WeightVersionID");
                sbGetListMDForeignKeys.Append(",T.WeightEquivUserLicCode");
                sbGetListMDForeignKeys.Append(",T.WeightEquivMailDatJobID");
                sbGetListMDForeignKeys.Append(",T.WeightEquivComponentID");
                sbGetListMDForeignKeys.Append(",T.EquivComponentType");
                sbGetListMDForeignKeys.Append(",T.AdPercentBasis");
                sbGetListMDForeignKeys.Append(",T.ComponentTitle");
                // Each new column gets a single space, not padded to its 11-1 width, which is 10,
                // 2, 2, 1 and 1 for these five fields.
                sbGetListMDForeignKeys.Append(",' ' as PostalPriceIncentiveID");
                sbGetListMDForeignKeys.Append(",' ' as PostalPriceIncentiveType");
                sbGetListMDForeignKeys.Append(",' ' as MailContent");
                sbGetListMDForeignKeys.Append(",' ' as StandardParcelType");
                sbGetListMDForeignKeys.Append(",' ' as StandardFlatType");
                // The trailing fields carry over unchanged; Reserved keeps its 09-1 content,
                // although 11-1 gives that field 11 characters instead of 28.
                sbGetListMDForeignKeys.Append(",T.UserOptionField");
                sbGetListMDForeignKeys.Append(",T.RecordStatus");
                sbGetListMDForeignKeys.Append(",T.Reserved");
                sbGetListMDForeignKeys.Append(",T.ClosingCharacter");
                // Identity column last, as in every copy step, so each rebuilt table keeps CPTID
                // at the end.
                sbGetListMDForeignKeys.Append(",T." + TableNameFinal + "ID");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("Into " + tableNameUpdate);
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("From " + TableNameFinal + " T");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("Order By T." + TableNameFinal + "ID");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append(";Drop Table " + TableNameFinal);
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append(";Exec sp_rename '" + tableNameUpdate + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Rethrown with this method's name in the message, like the other steps.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CPT.GetSqlCopyDataToMailDatVersion1101From0901", ex));
            }
            // Returns the three-statement script without running it.
            return sbGetListMDForeignKeys.ToString();
        }

		/// <summary>
		/// 13-1 has no PostalPriceIncentiveID, PostalPriceIncentiveType or MailContent columns.
		/// These are re-created as single spaces, while the two Standard type columns are carried
		/// over.
		/// </summary>
		private string GetSqlCopyDataToMailDatVersion1101From1301()
		{
			// Same builder size and target-name pattern as the other copy steps.
			StringBuilder sbGetListMDForeignKeys = new StringBuilder(4096);
			string tableNameUpdate = TableNameFinal + "_Target";
			try
			{
				// The source must have the 13-1 set of 37 columns; the result has 40 plus the
				// identity.
				sbGetListMDForeignKeys.Append("Select T.JobID");
				sbGetListMDForeignKeys.Append(",T.ComponentID");
				sbGetListMDForeignKeys.Append(",T.ComponentDesc");
				sbGetListMDForeignKeys.Append(",T.ComponentWeight");
				sbGetListMDForeignKeys.Append(",T.WeightSource");
				sbGetListMDForeignKeys.Append(",T.WeightStatus");
				sbGetListMDForeignKeys.Append(",T.ComponentLength");
				sbGetListMDForeignKeys.Append(",T.ComponentWidth");
				sbGetListMDForeignKeys.Append(",T.ComponentThickness");
				sbGetListMDForeignKeys.Append(",T.ComponentAdPercentage");
				sbGetListMDForeignKeys.Append(",T.ComponentAdPerStatus");
				sbGetListMDForeignKeys.Append(",T.MailClass");
				sbGetListMDForeignKeys.Append(",T.RateType");
				sbGetListMDForeignKeys.Append(",T.ProcessingCategory");
				sbGetListMDForeignKeys.Append(",T.MailOwnerIdentifier");
				sbGetListMDForeignKeys.Append(",T.MailOwnerMID");
				sbGetListMDForeignKeys.Append(",T.MailOwnerCRID");
				sbGetListMDForeignKeys.Append(",T.SiblingContainerMailing");
				sbGetListMDForeignKeys.Append(",T.MailOwnerRefID");
				sbGetListMDForeignKeys.Append(",T.PeriodicalAdTreatment");
				sbGetListMDForeignKeys.Append(",T.PeriodicalVolumeNumber");
				sbGetListMDForeignKeys.Append(",T.PeriodicalIssueNumber");
				sbGetListMDForeignKeys.Append(",T.PeriodicalIssueDate");
				sbGetListMDForeignKeys.Append(",T.PeriodicalFrequency");
				sbGetListMDForeignKeys.Append(",T.WeightVersionID");
				sbGetListMDForeignKeys.Append(",T.WeightEquivUserLicCode");
				sbGetListMDForeignKeys.Append(",T.WeightEquivMailDatJobID");
				sbGetListMDForeignKeys.Append(",T.WeightEquivComponentID");
				sbGetListMDForeignKeys.Append(",T.EquivComponentType");
				sbGetListMDForeignKeys.Append(",T.AdPercentBasis");
				sbGetListMDForeignKeys.Append(",T.ComponentTitle");
				// Single-space fill, the same as in the 09-1 upgrade, because a 13-1 table holds
				// no data for these three fields.
				sbGetListMDForeignKeys.Append(",' ' as PostalPriceIncentiveID");
				sbGetListMDForeignKeys.Append(",' ' as PostalPriceIncentiveType");
				sbGetListMDForeignKeys.Append(",' ' as MailContent");
				// The two carried type columns stay just before UserOptionField, at offsets 285
				// and 286 of the 11-1 layout.
				sbGetListMDForeignKeys.Append(",T.StandardParcelType");
				sbGetListMDForeignKeys.Append(",T.StandardFlatType");
				sbGetListMDForeignKeys.Append(",T.UserOptionField");
				sbGetListMDForeignKeys.Append(",T.RecordStatus");
				sbGetListMDForeignKeys.Append(",T.Reserved");
				sbGetListMDForeignKeys.Append(",T.ClosingCharacter");
				sbGetListMDForeignKeys.Append(",T." + TableNameFinal + "ID");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("Into " + tableNameUpdate);
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("From " + TableNameFinal + " T");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("Order By T." + TableNameFinal + "ID");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append(";Drop Table " + TableNameFinal);
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append(";Exec sp_rename '" + tableNameUpdate + "','" + TableNameFinal + "'");
			}
			catch (Exception ex)
			{
				// Rethrown with this method's name in the message.
				throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CPT.GetSqlCopyDataToMailDatVersion1101From1301", ex));
			}
			// Returns the script without running it; a 09-1 target then runs the 0901-from-1101
			// step on the resulting table.
			return sbGetListMDForeignKeys.ToString();
		}

		/// <summary>
		/// Drops the three 11-1 columns that 13-1 does not have, and keeps StandardParcelType and
		/// StandardFlatType in their 13-1 position.
		/// </summary>
		private string GetSqlCopyDataToMailDatVersion1301From1101()
		{
			// Same builder size and target-name pattern as the other copy steps.
			StringBuilder sbGetListMDForeignKeys = new StringBuilder(4096);
			string tableNameUpdate = TableNameFinal + "_Target";
			try
			{
				// Starting from the 11-1 set of 40 columns, this keeps 37, the field count of the
				// 13-1 layout.
				sbGetListMDForeignKeys.Append("Select T.JobID");
				sbGetListMDForeignKeys.Append(",T.ComponentID");
				sbGetListMDForeignKeys.Append(",T.ComponentDesc");
				sbGetListMDForeignKeys.Append(",T.ComponentWeight");
				sbGetListMDForeignKeys.Append(",T.WeightSource");
				sbGetListMDForeignKeys.Append(",T.WeightStatus");
				sbGetListMDForeignKeys.Append(",T.ComponentLength");
				sbGetListMDForeignKeys.Append(",T.ComponentWidth");
				sbGetListMDForeignKeys.Append(",T.ComponentThickness");
				sbGetListMDForeignKeys.Append(",T.ComponentAdPercentage");
				sbGetListMDForeignKeys.Append(",T.ComponentAdPerStatus");
				sbGetListMDForeignKeys.Append(",T.MailClass");
				sbGetListMDForeignKeys.Append(",T.RateType");
				sbGetListMDForeignKeys.Append(",T.ProcessingCategory");
				sbGetListMDForeignKeys.Append(",T.MailOwnerIdentifier");
				sbGetListMDForeignKeys.Append(",T.MailOwnerMID");
				sbGetListMDForeignKeys.Append(",T.MailOwnerCRID");
				sbGetListMDForeignKeys.Append(",T.SiblingContainerMailing");
				sbGetListMDForeignKeys.Append(",T.MailOwnerRefID");
				sbGetListMDForeignKeys.Append(",T.PeriodicalAdTreatment");
				sbGetListMDForeignKeys.Append(",T.PeriodicalVolumeNumber");
				sbGetListMDForeignKeys.Append(",T.PeriodicalIssueNumber");
				sbGetListMDForeignKeys.Append(",T.PeriodicalIssueDate");
				sbGetListMDForeignKeys.Append(",T.PeriodicalFrequency");
				sbGetListMDForeignKeys.Append(",T.WeightVersionID");
				sbGetListMDForeignKeys.Append(",T.WeightEquivUserLicCode");
				sbGetListMDForeignKeys.Append(",T.WeightEquivMailDatJobID");
				sbGetListMDForeignKeys.Append(",T.WeightEquivComponentID");
				sbGetListMDForeignKeys.Append(",T.EquivComponentType");
				sbGetListMDForeignKeys.Append(",T.AdPercentBasis");
				sbGetListMDForeignKeys.Append(",T.ComponentTitle");
				// The two type columns follow ComponentTitle directly, matching offsets 271 and
				// 272 of the 13-1 layout.
				sbGetListMDForeignKeys.Append(",T.StandardParcelType");
				sbGetListMDForeignKeys.Append(",T.StandardFlatType");
				sbGetListMDForeignKeys.Append(",T.UserOptionField");
				sbGetListMDForeignKeys.Append(",T.RecordStatus");
				sbGetListMDForeignKeys.Append(",T.Reserved");
				sbGetListMDForeignKeys.Append(",T.ClosingCharacter");
				sbGetListMDForeignKeys.Append(",T." + TableNameFinal + "ID");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("Into " + tableNameUpdate);
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("From " + TableNameFinal + " T");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("Order By T." + TableNameFinal + "ID");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append(";Drop Table " + TableNameFinal);
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append(";Exec sp_rename '" + tableNameUpdate + "','" + TableNameFinal + "'");
			}
			catch (Exception ex)
			{
				// Rethrown with this method's name in the message.
				throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CPT.GetSqlCopyDataToMailDatVersion1301From1101", ex));
			}
			// Returns the script; the 14-2 and 19-1 targets follow it with the 1402-from-1301
			// step.
			return sbGetListMDForeignKeys.ToString();
		}

        /// <summary>
        /// The fixed widths given to Space() (15, 1, 50, 20, 1) match the field lengths in the 13-1
        /// layout, so a blank column has the same width as one loaded from a file.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1301From1402()
        {
            // Same builder size and target-name pattern as the other copy steps.
            StringBuilder sbGetListMDForeignKeys = new StringBuilder(4096);
            string tableNameUpdate = TableNameFinal + "_Target";
            try
            {
                // We add back following fields that do not exist in 14-2 file version.
                //MailOwnerIdentifier,MailOwnerRefID,SiblingContainerMailing,WeightVersionID,StandardFlatType
                //==============================================================
                sbGetListMDForeignKeys.Append("Select T.JobID");
                sbGetListMDForeignKeys.Append(",T.ComponentID");
                sbGetListMDForeignKeys.Append(",T.ComponentDesc");
                sbGetListMDForeignKeys.Append(",T.ComponentWeight");
                sbGetListMDForeignKeys.Append(",T.WeightSource");
                sbGetListMDForeignKeys.Append(",T.WeightStatus");
                sbGetListMDForeignKeys.Append(",T.ComponentLength");
                sbGetListMDForeignKeys.Append(",T.ComponentWidth");
                sbGetListMDForeignKeys.Append(",T.ComponentThickness");
                sbGetListMDForeignKeys.Append(",T.ComponentAdPercentage");
                sbGetListMDForeignKeys.Append(",T.ComponentAdPerStatus");
                sbGetListMDForeignKeys.Append(",T.MailClass");
                sbGetListMDForeignKeys.Append(",T.RateType");
                sbGetListMDForeignKeys.Append(",T.ProcessingCategory");
                // MailOwnerIdentifier returns between ProcessingCategory and MailOwnerMID, its
                // offset-84 position in 13-1.
                sbGetListMDForeignKeys.Append(",Space(15) as MailOwnerIdentifier");
                sbGetListMDForeignKeys.Append(",T.MailOwnerMID");
                sbGetListMDForeignKeys.Append(",T.MailOwnerCRID");
                // SiblingContainerMailing and then MailOwnerRefID follow MailOwnerCRID, at offsets
                // 120 and 121 of 13-1.
                sbGetListMDForeignKeys.Append(",Space(1) as SiblingContainerMailing");
                sbGetListMDForeignKeys.Append(",Space(50) as MailOwnerRefID");
                sbGetListMDForeignKeys.Append(",T.PeriodicalAdTreatment");
                sbGetListMDForeignKeys.Append(",T.PeriodicalVolumeNumber");
                sbGetListMDForeignKeys.Append(",T.PeriodicalIssueNumber");
                sbGetListMDForeignKeys.Append(",T.PeriodicalIssueDate");
                sbGetListMDForeignKeys.Append(",T.PeriodicalFrequency");
                // WeightVersionID returns after PeriodicalFrequency, at offset 194 of 13-1.
                sbGetListMDForeignKeys.Append(",Space(20) as WeightVersionID");
                sbGetListMDForeignKeys.Append(",T.WeightEquivUserLicCode");
                sbGetListMDForeignKeys.Append(",T.WeightEquivMailDatJobID");
                sbGetListMDForeignKeys.Append(",T.WeightEquivComponentID");
                sbGetListMDForeignKeys.Append(",T.EquivComponentType");
                sbGetListMDForeignKeys.Append(",T.AdPercentBasis");
                sbGetListMDForeignKeys.Append(",T.ComponentTitle");
                // Only named columns are selected, so when the source is a 19-1 table,
                // ApprovedPieceDesignType and ApprovedPieceDesign are left behind with their data.
                sbGetListMDForeignKeys.Append(",T.StandardParcelType");
                // StandardFlatType returns right after StandardParcelType, so the result has the
                // 37 columns of 13-1.
                sbGetListMDForeignKeys.Append(",Space(1) as StandardFlatType");
                sbGetListMDForeignKeys.Append(",T.UserOptionField");
                sbGetListMDForeignKeys.Append(",T.RecordStatus");
                sbGetListMDForeignKeys.Append(",T.Reserved");
                sbGetListMDForeignKeys.Append(",T.ClosingCharacter");
                sbGetListMDForeignKeys.Append(",T." + TableNameFinal + "ID");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("Into " + tableNameUpdate);
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("From " + TableNameFinal + " T");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("Order By T." + TableNameFinal + "ID");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append(";Drop Table " + TableNameFinal);
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append(";Exec sp_rename '" + tableNameUpdate + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Rethrown with this method's name in the message.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CPT.GetSqlCopyDataToMailDatVersion1301From1402", ex));
            }
            // Returns the script; 11-1 and 09-1 targets chain further steps after it.
            return sbGetListMDForeignKeys.ToString();
        }

		/// <summary>
		/// Only the columns that exist in the 14-2 layout are selected, in that layout's order.
		/// </summary>
		private string GetSqlCopyDataToMailDatVersion1402From1301()
		{
			// Same builder size and target-name pattern as the other copy steps.
			StringBuilder sbGetListMDForeignKeys = new StringBuilder(4096);
			string tableNameUpdate = TableNameFinal + "_Target";
			try
			{
				// We remove following fields that do not exist in 14-2 file version.
				//MailOwnerIdentifier,MailOwnerRefID,SiblingContainerMailing,WeightVersionID,StandardFlatType
				//==============================================================
				sbGetListMDForeignKeys.Append("Select T.JobID");
				// The result keeps 32 of the 37 columns, the field count of the 14-2 layout, plus
				// the identity.
				sbGetListMDForeignKeys.Append(",T.ComponentID");
				sbGetListMDForeignKeys.Append(",T.ComponentDesc");
				sbGetListMDForeignKeys.Append(",T.ComponentWeight");
				sbGetListMDForeignKeys.Append(",T.WeightSource");
				sbGetListMDForeignKeys.Append(",T.WeightStatus");
				sbGetListMDForeignKeys.Append(",T.ComponentLength");
				sbGetListMDForeignKeys.Append(",T.ComponentWidth");
				sbGetListMDForeignKeys.Append(",T.ComponentThickness");
				sbGetListMDForeignKeys.Append(",T.ComponentAdPercentage");
				sbGetListMDForeignKeys.Append(",T.ComponentAdPerStatus");
				sbGetListMDForeignKeys.Append(",T.MailClass");
				sbGetListMDForeignKeys.Append(",T.RateType");
				sbGetListMDForeignKeys.Append(",T.ProcessingCategory");
				// MailOwnerMID now follows ProcessingCategory directly, because
				// MailOwnerIdentifier is not selected.
				sbGetListMDForeignKeys.Append(",T.MailOwnerMID");
				sbGetListMDForeignKeys.Append(",T.MailOwnerCRID");
				sbGetListMDForeignKeys.Append(",T.PeriodicalAdTreatment");
				sbGetListMDForeignKeys.Append(",T.PeriodicalVolumeNumber");
				sbGetListMDForeignKeys.Append(",T.PeriodicalIssueNumber");
				sbGetListMDForeignKeys.Append(",T.PeriodicalIssueDate");
				sbGetListMDForeignKeys.Append(",T.PeriodicalFrequency");
				sbGetListMDForeignKeys.Append(",T.WeightEquivUserLicCode");
				sbGetListMDForeignKeys.Append(",T.WeightEquivMailDatJobID");
				sbGetListMDForeignKeys.Append(",T.WeightEquivComponentID");
				sbGetListMDForeignKeys.Append(",T.EquivComponentType");
				sbGetListMDForeignKeys.Append(",T.AdPercentBasis");
				sbGetListMDForeignKeys.Append(",T.ComponentTitle");
				// StandardParcelType stays; StandardFlatType, which follows it in 13-1, is not
				// selected and its data is dropped.
				sbGetListMDForeignKeys.Append(",T.StandardParcelType");
				sbGetListMDForeignKeys.Append(",T.UserOptionField");
				sbGetListMDForeignKeys.Append(",T.RecordStatus");
				sbGetListMDForeignKeys.Append(",T.Reserved");
				sbGetListMDForeignKeys.Append(",T.ClosingCharacter");
				sbGetListMDForeignKeys.Append(",T." + TableNameFinal + "ID");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("Into " + tableNameUpdate);
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("From " + TableNameFinal + " T");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append("Order By T." + TableNameFinal + "ID");
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append(";Drop Table " + TableNameFinal);
				sbGetListMDForeignKeys.Append(Environment.NewLine);
				sbGetListMDForeignKeys.Append(";Exec sp_rename '" + tableNameUpdate + "','" + TableNameFinal + "'");
			}
			catch (Exception ex)
			{
				// Rethrown with this method's name in the message.
				throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CPT.GetSqlCopyDataToMailDatVersion1402From1301", ex));
			}
			// Returns the script; targets of 19-1 and later add the 1901-from-1402 step after it.
			return sbGetListMDForeignKeys.ToString();
		}

        /// <summary>
        /// StandardFlatType is not carried forward. The two approved-piece columns are created as
        /// empty strings between StandardParcelType and UserOptionField, which matches the 19-1
        /// field order.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1901From1402()
        {
            // Same builder size and target-name pattern as the other copy steps.
            StringBuilder sbGetListMDForeignKeys = new StringBuilder(4096);
            string tableNameUpdate = TableNameFinal + "_Target";
            try
            {
                // We will set default value ApprovedPieceDesignType and ApprovedPieceDesign when copy fields.
                //==============================================================
                sbGetListMDForeignKeys.Append("Select T.JobID");
                // The source must have the 14-2 column set; the result has 34 columns plus the
                // identity, the field count of the 19-1 layout.
                sbGetListMDForeignKeys.Append(",T.ComponentID");
                sbGetListMDForeignKeys.Append(",T.ComponentDesc");
                sbGetListMDForeignKeys.Append(",T.ComponentWeight");
                sbGetListMDForeignKeys.Append(",T.WeightSource");
                sbGetListMDForeignKeys.Append(",T.WeightStatus");
                sbGetListMDForeignKeys.Append(",T.ComponentLength");
                sbGetListMDForeignKeys.Append(",T.ComponentWidth");
                sbGetListMDForeignKeys.Append(",T.ComponentThickness");
                sbGetListMDForeignKeys.Append(",T.ComponentAdPercentage");
                sbGetListMDForeignKeys.Append(",T.ComponentAdPerStatus");
                sbGetListMDForeignKeys.Append(",T.MailClass");
                sbGetListMDForeignKeys.Append(",T.RateType");
                sbGetListMDForeignKeys.Append(",T.ProcessingCategory");
                sbGetListMDForeignKeys.Append(",T.MailOwnerMID");
                sbGetListMDForeignKeys.Append(",T.MailOwnerCRID");
                sbGetListMDForeignKeys.Append(",T.PeriodicalAdTreatment");
                sbGetListMDForeignKeys.Append(",T.PeriodicalVolumeNumber");
                sbGetListMDForeignKeys.Append(",T.PeriodicalIssueNumber");
                sbGetListMDForeignKeys.Append(",T.PeriodicalIssueDate");
                sbGetListMDForeignKeys.Append(",T.PeriodicalFrequency");
                sbGetListMDForeignKeys.Append(",T.WeightEquivUserLicCode");
                sbGetListMDForeignKeys.Append(",T.WeightEquivMailDatJobID");
                sbGetListMDForeignKeys.Append(",T.WeightEquivComponentID");
                sbGetListMDForeignKeys.Append(",T.EquivComponentType");
                sbGetListMDForeignKeys.Append(",T.AdPercentBasis");
                sbGetListMDForeignKeys.Append(",T.ComponentTitle");
                sbGetListMDForeignKeys.Append(",T.StandardParcelType");
                // These two columns get empty strings rather than the spaces used in the other
                // steps; 19-1 gives them lengths 1 and 7.
                sbGetListMDForeignKeys.Append(",'' as ApprovedPieceDesignType");
                sbGetListMDForeignKeys.Append(",'' as ApprovedPieceDesign");
                sbGetListMDForeignKeys.Append(",T.UserOptionField");
                sbGetListMDForeignKeys.Append(",T.RecordStatus");
                sbGetListMDForeignKeys.Append(",T.Reserved");
                sbGetListMDForeignKeys.Append(",T.ClosingCharacter");
                sbGetListMDForeignKeys.Append(",T." + TableNameFinal + "ID");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("Into " + tableNameUpdate);
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("From " + TableNameFinal + " T");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append("Order By T." + TableNameFinal + "ID");
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append(";Drop Table " + TableNameFinal);
                sbGetListMDForeignKeys.Append(Environment.NewLine);
                sbGetListMDForeignKeys.Append(";Exec sp_rename '" + tableNameUpdate + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Rethrown with this method's name in the message.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CPT.GetSqlCopyDataToMailDatVersion1901From1402", ex));
            }
            // Returns the script without running it.
            return sbGetListMDForeignKeys.ToString();
        }
        #endregion

        #region MailDat File v 09-1


        /// <summary>
        /// Layout for format 09-1. Each record is 320 characters, and RateType is a single
        /// character at offset 79.
        /// </summary>
        public class v0901 : CPT
        {
            /// <summary>
            /// Version text reported for this layout.
            /// </summary>
            public override string MDVersion { get { return "09-1"; } }
            public override int RecordSize { get { return 320; } }

            /// <summary>
            /// Chains to the server-instance constructor of CPT.
            /// </summary>
            public v0901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Chains to the logger constructor of CPT.
            /// </summary>
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Builds the ordered list of SQL steps that turn a 09-1 final table into the target
            /// version's shape. Each step consumes the table left by the one before it, so the
            /// order of the Add calls matters. A target outside these ranges, such as 09-1 itself,
            /// clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Example: a target of v1202 falls in this first range and gets just one step,
                // which leaves the table with the 11-1 column set.
                if (mdVersionTarget >= MailDatVersionIDTypes.v1101 &&
                    mdVersionTarget <= MailDatVersionIDTypes.v1202)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1301 &&
                    mdVersionTarget <= MailDatVersionIDTypes.v1301_1)
                {
                    // For 13-1 targets: first add the five 11-1 columns, then drop three of them.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1402 &&
                    mdVersionTarget < MailDatVersionIDTypes.v1901)
                {
                    // For 14-2 targets up to, but not including, 19-1, a third step removes the
                    // five columns that 14-2 lacks.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1901)
                {
                    // Four steps in all. Each builder reads TableNameFinal when it is called here,
                    // so InitTableInfo must have set that name first.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1402());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Offsets and lengths must match the fixed record exactly. The last field starts at
            /// 319 with length 1, which fills RecordSize 320. The table creation and bulk-insert
            /// SQL are generated from FieldMapping, so the Set calls must come after every field is
            /// added.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // The names are set before the field list, because the output string at the end of
                // the method embeds TableNameFinal.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // FieldData takes offset, then length, then name and code, so JobID covers
                // characters 0 to 7.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(16, 30, "ComponentDesc", "1101"));
                FieldMapping.Add(new FieldData(46, 6, "ComponentWeight", "1102"));
                FieldMapping.Add(new FieldData(52, 1, "WeightSource", "1103"));
                FieldMapping.Add(new FieldData(53, 1, "WeightStatus", "1104"));
                FieldMapping.Add(new FieldData(54, 7, "ComponentLength", "1105"));
                FieldMapping.Add(new FieldData(61, 6, "ComponentWidth", "1106"));
                FieldMapping.Add(new FieldData(67, 6, "ComponentThickness", "1107"));
                FieldMapping.Add(new FieldData(73, 5, "ComponentAdPercentage", "1108"));
                FieldMapping.Add(new FieldData(78, 1, "ComponentAdPerStatus", "1109"));
                // MailClass is one character at offset 79 and RateType one character at offset 80,
                // so ProcessingCategory starts at 81.
                FieldMapping.Add(new FieldData(79, 1, "MailClass", "1110"));
                FieldMapping.Add(new FieldData(80, 1, "RateType", "1111"));
                FieldMapping.Add(new FieldData(81, 2, "ProcessingCategory", "1112"));
                // MailOwnerIdentifier, 15 characters at 83, exists in the 09-1, 11-1 and 13-1
                // layouts but not in 14-2 or 19-1.
                FieldMapping.Add(new FieldData(83, 15, "MailOwnerIdentifier", "1126"));
                FieldMapping.Add(new FieldData(98, 9, "MailOwnerMID", "1148"));
                FieldMapping.Add(new FieldData(107, 12, "MailOwnerCRID", "1149"));
                FieldMapping.Add(new FieldData(119, 1, "SiblingContainerMailing", "1129"));
                FieldMapping.Add(new FieldData(120, 50, "MailOwnerRefID", "1137"));
                FieldMapping.Add(new FieldData(170, 1, "PeriodicalAdTreatment", "1138"));
                FieldMapping.Add(new FieldData(171, 5, "PeriodicalVolumeNumber", "1139"));
                FieldMapping.Add(new FieldData(176, 6, "PeriodicalIssueNumber", "1140"));
                FieldMapping.Add(new FieldData(182, 8, "PeriodicalIssueDate", "1141"));
                FieldMapping.Add(new FieldData(190, 3, "PeriodicalFrequency", "1142"));
                // WeightVersionID, 20 characters at 193, likewise exists only up to the 13-1
                // layout.
                FieldMapping.Add(new FieldData(193, 20, "WeightVersionID", "1143"));
                FieldMapping.Add(new FieldData(213, 4, "WeightEquivUserLicCode", "1144"));
                FieldMapping.Add(new FieldData(217, 8, "WeightEquivMailDatJobID", "1145"));
                FieldMapping.Add(new FieldData(225, 8, "WeightEquivComponentID", "1146"));
                FieldMapping.Add(new FieldData(233, 1, "EquivComponentType", "1151"));
                FieldMapping.Add(new FieldData(234, 6, "AdPercentBasis", "1152"));
                FieldMapping.Add(new FieldData(240, 30, "ComponentTitle", "1147"));
                // UserOptionField follows ComponentTitle directly, at 270 (240 + 30).
                FieldMapping.Add(new FieldData(270, 20, "UserOptionField", "1150"));
                FieldMapping.Add(new FieldData(290, 1, "RecordStatus", "2000"));
                // Reserved is 28 wide, so 291 + 28 places ClosingCharacter at 319.
                FieldMapping.Add(new FieldData(291, 28, "Reserved", "1130"));
                FieldMapping.Add(new FieldData(319, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                // All three SQL texts come from the completed field list, so any field added after
                // them would be missing from the tables.
                SetSqlBulkInsertTempToFinal();
                // The file carries these numbers with implied decimals, and the division restores
                // them in the temp table before the copy to final. For example, a raw weight of
                // 012345 becomes 1.2345, and a raw ad percentage of 05000 becomes 50.00. These
                // scalings are added only for 09-1.
                _ListPostImportTempTableSQL.Add(this.SqlUpdateHeaderTemp + "SET COMPONENTWEIGHT=(COMPONENTWEIGHT/10000)");
                // Length, width and thickness use the same divisor of 10000 as the weight.
                _ListPostImportTempTableSQL.Add(this.SqlUpdateHeaderTemp + "SET COMPONENTLENGTH=(COMPONENTLENGTH/10000)");
                _ListPostImportTempTableSQL.Add(this.SqlUpdateHeaderTemp + "SET COMPONENTWIDTH=(COMPONENTWIDTH/10000)");
                _ListPostImportTempTableSQL.Add(this.SqlUpdateHeaderTemp + "SET COMPONENTTHICKNESS=(COMPONENTTHICKNESS/10000)");
                // The ad percentage is divided by 100, not 10000.
                _ListPostImportTempTableSQL.Add(this.SqlUpdateHeaderTemp + "SET COMPONENTADPERCENTAGE=(COMPONENTADPERCENTAGE/100)");
                // The all-zero date 00010101 is stored as NULL, so that an empty issue date is not
                // kept as a real date.
                _ListPostImportTempTableSQL.Add(this.SqlUpdateHeaderTemp + "SET PERIODICALISSUEDATE=null WHERE PERIODICALISSUEDATE='00010101'");
                // CPTID and ComponentID are appended after the fixed-length record columns. This
                // lets the flat-file queries select and order by them beside the rebuilt record
                // text.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + string.Format(",[{0}].[CPTID],[{0}].[ComponentID]", TableNameFinal);
            }
        }
        #endregion

        #region MailDat File v 11-1(11-2)
        /// <summary>
        /// Layout for format 11-1, also used for 11-2. It differs from 09-1 in several ways.
        /// RateType widens to 2, which shifts every later field by one. Five incentive and type
        /// fields are added after ComponentTitle. Reserved shrinks to 11, so the record length
        /// stays at 320.
        /// </summary>
        public class v1101 : CPT
        {
            /// <summary>
            /// Version text reported for this layout.
            /// </summary>
            public override string MDVersion { get { return "11-1"; } }
            public override int RecordSize { get { return 320; } }

            /// <summary>
            /// Chains to the server-instance constructor of CPT.
            /// </summary>
            public v1101(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Chains to the logger constructor of CPT.
            /// </summary>
            public v1101(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Targets below 11-1 need only the single downgrade step. Later targets chain upward
            /// through 13-1 and 14-2. Targets that match none of these ranges, such as this version
            /// itself, clear the list so that nothing runs.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Example: a 09-1 target, below v1101, gets only the 0901-from-1101 step, which
                // drops the five columns after ComponentTitle.
                if (mdVersionTarget < MailDatVersionIDTypes.v1101)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1301 &&
                    mdVersionTarget <= MailDatVersionIDTypes.v1301_1)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1402 &&
                    mdVersionTarget < MailDatVersionIDTypes.v1901)
                {
                    // For 14-2 targets the table first takes the 13-1 shape and then loses five
                    // more columns.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1901)
                {
                    // Targets of 19-1 and later add the approved-piece step as a third step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1402());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Sets the table names and compliance level, fills the 11-1 field list, then derives
            /// the create, bulk-insert and output SQL from it. Unlike 09-1, it adds no post-import
            /// updates to the temp table.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(16, 30, "ComponentDesc", "1101"));
                FieldMapping.Add(new FieldData(46, 6, "ComponentWeight", "1102"));
                FieldMapping.Add(new FieldData(52, 1, "WeightSource", "1103"));
                FieldMapping.Add(new FieldData(53, 1, "WeightStatus", "1104"));
                FieldMapping.Add(new FieldData(54, 7, "ComponentLength", "1105"));
                FieldMapping.Add(new FieldData(61, 6, "ComponentWidth", "1106"));
                FieldMapping.Add(new FieldData(67, 6, "ComponentThickness", "1107"));
                FieldMapping.Add(new FieldData(73, 5, "ComponentAdPercentage", "1108"));
                FieldMapping.Add(new FieldData(78, 1, "ComponentAdPerStatus", "1109"));
                FieldMapping.Add(new FieldData(79, 1, "MailClass", "1110"));
                // RateType ends at 82 (80 + 2). From here each offset is one more than in 09-1;
                // for example, MailOwnerCRID moves from 107 to 108.
                FieldMapping.Add(new FieldData(80, 2, "RateType", "1111"));
                FieldMapping.Add(new FieldData(82, 2, "ProcessingCategory", "1112"));
                FieldMapping.Add(new FieldData(84, 15, "MailOwnerIdentifier", "1126"));
                FieldMapping.Add(new FieldData(99, 9, "MailOwnerMID", "1148"));
                FieldMapping.Add(new FieldData(108, 12, "MailOwnerCRID", "1149"));
                FieldMapping.Add(new FieldData(120, 1, "SiblingContainerMailing", "1129"));
                FieldMapping.Add(new FieldData(121, 50, "MailOwnerRefID", "1137"));
                FieldMapping.Add(new FieldData(171, 1, "PeriodicalAdTreatment", "1138"));
                FieldMapping.Add(new FieldData(172, 5, "PeriodicalVolumeNumber", "1139"));
                FieldMapping.Add(new FieldData(177, 6, "PeriodicalIssueNumber", "1140"));
                FieldMapping.Add(new FieldData(183, 8, "PeriodicalIssueDate", "1141"));
                FieldMapping.Add(new FieldData(191, 3, "PeriodicalFrequency", "1142"));
                FieldMapping.Add(new FieldData(194, 20, "WeightVersionID", "1143"));
                FieldMapping.Add(new FieldData(214, 4, "WeightEquivUserLicCode", "1144"));
                FieldMapping.Add(new FieldData(218, 8, "WeightEquivMailDatJobID", "1145"));
                FieldMapping.Add(new FieldData(226, 8, "WeightEquivComponentID", "1146"));
                FieldMapping.Add(new FieldData(234, 1, "EquivComponentType", "1151"));
                FieldMapping.Add(new FieldData(235, 6, "AdPercentBasis", "1152"));
                FieldMapping.Add(new FieldData(241, 30, "ComponentTitle", "1147"));
                // The incentive fields start at 271, right after ComponentTitle (241 + 30).
                FieldMapping.Add(new FieldData(271, 10, "PostalPriceIncentiveID", "1153"));
                FieldMapping.Add(new FieldData(281, 2, "PostalPriceIncentiveType", "1154"));
                FieldMapping.Add(new FieldData(283, 2, "MailContent", "1155"));
                FieldMapping.Add(new FieldData(285, 1, "StandardParcelType", "1156"));
                // StandardFlatType at 286 is the last of the five new fields, and UserOptionField
                // follows at 287.
                FieldMapping.Add(new FieldData(286, 1, "StandardFlatType", "1157"));
                FieldMapping.Add(new FieldData(287, 20, "UserOptionField", "1150"));
                FieldMapping.Add(new FieldData(307, 1, "RecordStatus", "2000"));
                // 308 + 11 places ClosingCharacter at 319.
                FieldMapping.Add(new FieldData(308, 11, "Reserved", "1130"));
                FieldMapping.Add(new FieldData(319, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Every layout here appends the same CPTID and ComponentID columns, so the
                // flat-file queries work alike for all versions.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + string.Format(",[{0}].[CPTID],[{0}].[ComponentID]", TableNameFinal);
            }
        }
        #endregion

        #region MailDat File v13-1(13-2)
        /// <summary>
        /// Layout for format 13-1, also used for 13-2. The four 11-1 incentive and content fields
        /// are gone. StandardParcelType and StandardFlatType move up to 271, and Reserved widens to
        /// 25 so the record stays at 320 characters.
        /// </summary>
        public class v1301 : CPT
        {
            /// <summary>
            /// Version text reported for this layout.
            /// </summary>
            public override string MDVersion { get { return "13-1"; } }
            public override int RecordSize { get { return 320; } }

            /// <summary>
            /// Chains to the server-instance constructor of CPT.
            /// </summary>
            public v1301(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Chains to the logger constructor of CPT.
            /// </summary>
            public v1301(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Chains to the flag-only constructor of CPT.
            /// </summary>
            public v1301(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// To reach 09-1, this first drops to the 11-1 shape and then to 09-1, because each
            /// step only knows the columns of its own source version. Targets that match none of
            /// these ranges clear the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // For a 09-1 target, the first step re-adds the three 11-1 fields as spaces and
                // the second drops all five post-title fields, so the blanks exist only between
                // the two steps.
                if (mdVersionTarget < MailDatVersionIDTypes.v1101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1101 &&
                    mdVersionTarget <= MailDatVersionIDTypes.v1202)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1402 &&
                    mdVersionTarget < MailDatVersionIDTypes.v1901)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301());
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1901)
                {
                    // Targets of 19-1 and later first drop to the 14-2 columns, then add the two
                    // approved-piece columns.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1402());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }


            /// <summary>
            /// Fills the 13-1 field list and derives the table SQL from it; like 11-1, it adds no
            /// post-import updates.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(16, 30, "ComponentDesc", "1101"));
                FieldMapping.Add(new FieldData(46, 6, "ComponentWeight", "1102"));
                FieldMapping.Add(new FieldData(52, 1, "WeightSource", "1103"));
                FieldMapping.Add(new FieldData(53, 1, "WeightStatus", "1104"));
                FieldMapping.Add(new FieldData(54, 7, "ComponentLength", "1105"));
                FieldMapping.Add(new FieldData(61, 6, "ComponentWidth", "1106"));
                FieldMapping.Add(new FieldData(67, 6, "ComponentThickness", "1107"));
                FieldMapping.Add(new FieldData(73, 5, "ComponentAdPercentage", "1108"));
                FieldMapping.Add(new FieldData(78, 1, "ComponentAdPerStatus", "1109"));
                FieldMapping.Add(new FieldData(79, 1, "MailClass", "1110"));
                FieldMapping.Add(new FieldData(80, 2, "RateType", "1111"));
                FieldMapping.Add(new FieldData(82, 2, "ProcessingCategory", "1112"));
                FieldMapping.Add(new FieldData(84, 15, "MailOwnerIdentifier", "1126"));
                FieldMapping.Add(new FieldData(99, 9, "MailOwnerMID", "1148"));
                FieldMapping.Add(new FieldData(108, 12, "MailOwnerCRID", "1149"));
                FieldMapping.Add(new FieldData(120, 1, "SiblingContainerMailing", "1129"));
                FieldMapping.Add(new FieldData(121, 50, "MailOwnerRefID", "1137"));
                FieldMapping.Add(new FieldData(171, 1, "PeriodicalAdTreatment", "1138"));
                FieldMapping.Add(new FieldData(172, 5, "PeriodicalVolumeNumber", "1139"));
                FieldMapping.Add(new FieldData(177, 6, "PeriodicalIssueNumber", "1140"));
                FieldMapping.Add(new FieldData(183, 8, "PeriodicalIssueDate", "1141"));
                FieldMapping.Add(new FieldData(191, 3, "PeriodicalFrequency", "1142"));
                FieldMapping.Add(new FieldData(194, 20, "WeightVersionID", "1143"));
                FieldMapping.Add(new FieldData(214, 4, "WeightEquivUserLicCode", "1144"));
                FieldMapping.Add(new FieldData(218, 8, "WeightEquivMailDatJobID", "1145"));
                FieldMapping.Add(new FieldData(226, 8, "WeightEquivComponentID", "1146"));
                FieldMapping.Add(new FieldData(234, 1, "EquivComponentType", "1151"));
                FieldMapping.Add(new FieldData(235, 6, "AdPercentBasis", "1152"));
                FieldMapping.Add(new FieldData(241, 30, "ComponentTitle", "1147"));
                // StandardParcelType starts at 271, directly after ComponentTitle (241 + 30).
                FieldMapping.Add(new FieldData(271, 1, "StandardParcelType", "1156"));
                FieldMapping.Add(new FieldData(272, 1, "StandardFlatType", "1157"));
                FieldMapping.Add(new FieldData(273, 20, "UserOptionField", "1150"));
                FieldMapping.Add(new FieldData(293, 1, "RecordStatus", "2000"));
                // 294 + 25 places ClosingCharacter at 319.
                FieldMapping.Add(new FieldData(294, 25, "Reserved", "1130"));
                FieldMapping.Add(new FieldData(319, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Same trailing CPTID and ComponentID columns as the other layouts.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + string.Format(",[{0}].[CPTID],[{0}].[ComponentID]", TableNameFinal);
            }
        }
        #endregion

        #region MailDat File v14-2
        /// <summary>
        /// Layout for format 14-2. Each record is 256 characters. MailOwnerIdentifier,
        /// SiblingContainerMailing, MailOwnerRefID, WeightVersionID and StandardFlatType are
        /// dropped, and Reserved grows to 48.
        /// </summary>
        public class v1402 : CPT
        {
            /// <summary>
            /// Version text reported for this layout.
            /// </summary>
            public override string MDVersion { get { return "14-2"; } }
            /// <summary>
            /// 64 characters shorter than the 320 of the earlier layouts.
            /// </summary>
            public override int RecordSize { get { return 256; } }

            /// <summary>
            /// Chains to the server-instance constructor of CPT.
            /// </summary>
            public v1402(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Chains to the logger constructor of CPT.
            /// </summary>
            public v1402(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Chains to the flag-only constructor of CPT.
            /// </summary>
            public v1402(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Steps run in list order, and each step assumes the column set left by the one before
            /// it. For example, going to 09-1 runs 14-2→13-1, then 13-1→11-1, then 11-1→09-1.
            /// Targets that match none of these ranges clear the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.v1101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1101 &&
                    mdVersionTarget <= MailDatVersionIDTypes.v1202)
                {
                    // Targets of 11-x and 12-x run two steps and stop at the 11-1 column set.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1301 &&
                    mdVersionTarget <= MailDatVersionIDTypes.v1301_1)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402());
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1901)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1402());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }


            /// <summary>
            /// Fills the 14-2 field list with running offsets and derives the table SQL from it.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;

                // Offsets are built cumulatively. Worked through: JobID 0, ComponentID 8,
                // ComponentDesc 16, and so on up to Reserved at 207 with length 48. That places
                // ClosingCharacter at 255, and 255 + 1 = RecordSize 256. Inserting or resizing a
                // field shifts every later offset.
                int size = 0;
                MDComplianceLevel = mdComplianceLevel;
                FieldMapping.Add(new FieldData(size, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(size += 8, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(size += 8, 30, "ComponentDesc", "1101"));
                FieldMapping.Add(new FieldData(size += 30, 6, "ComponentWeight", "1102"));
                FieldMapping.Add(new FieldData(size += 6, 1, "WeightSource", "1103"));
                FieldMapping.Add(new FieldData(size += 1, 1, "WeightStatus", "1104"));
                FieldMapping.Add(new FieldData(size += 1, 7, "ComponentLength", "1105"));
                FieldMapping.Add(new FieldData(size += 7, 6, "ComponentWidth", "1106"));
                FieldMapping.Add(new FieldData(size += 6, 6, "ComponentThickness", "1107"));
                FieldMapping.Add(new FieldData(size += 6, 5, "ComponentAdPercentage", "1108"));
                FieldMapping.Add(new FieldData(size += 5, 1, "ComponentAdPerStatus", "1109"));
                FieldMapping.Add(new FieldData(size += 1, 1, "MailClass", "1110"));
                FieldMapping.Add(new FieldData(size += 1, 2, "RateType", "1111"));
                FieldMapping.Add(new FieldData(size += 2, 2, "ProcessingCategory", "1112"));
                // MailOwnerMID sits at 84 (82 + 2), directly after ProcessingCategory, because
                // MailOwnerIdentifier is absent.
                FieldMapping.Add(new FieldData(size += 2, 9, "MailOwnerMID", "1148"));
                FieldMapping.Add(new FieldData(size += 9, 12, "MailOwnerCRID", "1149"));
                FieldMapping.Add(new FieldData(size += 12, 1, "PeriodicalAdTreatment", "1138"));
                FieldMapping.Add(new FieldData(size += 1, 5, "PeriodicalVolumeNumber", "1139"));
                FieldMapping.Add(new FieldData(size += 5, 6, "PeriodicalIssueNumber", "1140"));
                FieldMapping.Add(new FieldData(size += 6, 8, "PeriodicalIssueDate", "1141"));
                FieldMapping.Add(new FieldData(size += 8, 3, "PeriodicalFrequency", "1142"));
                // WeightEquivUserLicCode sits at 128 (125 + 3), because WeightVersionID is absent.
                FieldMapping.Add(new FieldData(size += 3, 4, "WeightEquivUserLicCode", "1144"));
                FieldMapping.Add(new FieldData(size += 4, 8, "WeightEquivMailDatJobID", "1145"));
                FieldMapping.Add(new FieldData(size += 8, 8, "WeightEquivComponentID", "1146"));
                FieldMapping.Add(new FieldData(size += 8, 1, "EquivComponentType", "1151"));
                FieldMapping.Add(new FieldData(size += 1, 6, "AdPercentBasis", "1152"));
                FieldMapping.Add(new FieldData(size += 6, 30, "ComponentTitle", "1147"));
                // StandardParcelType sits at 185 (155 + 30), and UserOptionField follows at 186.
                FieldMapping.Add(new FieldData(size += 30, 1, "StandardParcelType", "1156"));
                FieldMapping.Add(new FieldData(size += 1, 20, "UserOptionField", "1150"));
                FieldMapping.Add(new FieldData(size += 20, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(size += 1, 48, "Reserved", "1130"));
                FieldMapping.Add(new FieldData(size += 48, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Same trailing CPTID and ComponentID columns as the other layouts.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + string.Format(",[{0}].[CPTID],[{0}].[ComponentID]", TableNameFinal);
            }
        }
        #endregion

        #region MailDat File v19-1(19-2)
        /// <summary>
        /// Layout for format 19-1, also used for 19-2. Each record is 264 characters.
        /// StandardFlatType has gone, and ApprovedPieceDesignType and ApprovedPieceDesign follow
        /// StandardParcelType.
        /// </summary>
        public class v1901 : CPT
        {
            /// <summary>
            /// Version text reported for this layout.
            /// </summary>
            public override string MDVersion { get { return "19-1"; } }
            /// <summary>
            /// 8 characters longer than 14-2, the combined width of the two approved-piece fields
            /// (1 + 7).
            /// </summary>
            public override int RecordSize { get { return 264; } }

            /// <summary>
            /// Chains to the server-instance constructor of CPT.
            /// </summary>
            public v1901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Chains to the logger constructor of CPT.
            /// </summary>
            public v1901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Chains to the flag-only constructor of CPT.
            /// </summary>
            public v1901(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Downgrades first go through 13-1 and 11-1 and then to 09-1 as needed. Targets up to
            /// 12-2 and targets in the 13-1 range start with the 13-1-from-14-2 step, because the
            /// final table already lacks the columns that 13-1 re-adds. Every other target,
            /// including this same version, clears the list so that no conversion runs.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // A 09-1 target runs three steps; the first leaves the approved-piece columns
                // behind, because only named columns are copied.
                if (mdVersionTarget < MailDatVersionIDTypes.v1101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget <= MailDatVersionIDTypes.v1202)
                {
                    // Only an upper bound is tested here, because targets below v1101 were taken
                    // by the first branch.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1301 &&
                    mdVersionTarget <= MailDatVersionIDTypes.v1301_1)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Fills the 19-1 field list with running offsets and derives the table SQL from it.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;

                // Each offset is the previous offset plus the previous field's length. A field's
                // length must therefore be added where the next field is declared, not where the
                // field itself is declared. The running total ends at 263 for ClosingCharacter,
                // which gives the 264-character RecordSize.
                int size = 0;
                MDComplianceLevel = mdComplianceLevel;
                FieldMapping.Add(new FieldData(size, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(size += 8, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(size += 8, 30, "ComponentDesc", "1101"));
                FieldMapping.Add(new FieldData(size += 30, 6, "ComponentWeight", "1102"));
                FieldMapping.Add(new FieldData(size += 6, 1, "WeightSource", "1103"));
                FieldMapping.Add(new FieldData(size += 1, 1, "WeightStatus", "1104"));
                FieldMapping.Add(new FieldData(size += 1, 7, "ComponentLength", "1105"));
                FieldMapping.Add(new FieldData(size += 7, 6, "ComponentWidth", "1106"));
                FieldMapping.Add(new FieldData(size += 6, 6, "ComponentThickness", "1107"));
                FieldMapping.Add(new FieldData(size += 6, 5, "ComponentAdPercentage", "1108"));
                FieldMapping.Add(new FieldData(size += 5, 1, "ComponentAdPerStatus", "1109"));
                FieldMapping.Add(new FieldData(size += 1, 1, "MailClass", "1110"));
                FieldMapping.Add(new FieldData(size += 1, 2, "RateType", "1111"));
                FieldMapping.Add(new FieldData(size += 2, 2, "ProcessingCategory", "1112"));
                FieldMapping.Add(new FieldData(size += 2, 9, "MailOwnerMID", "1148"));
                FieldMapping.Add(new FieldData(size += 9, 12, "MailOwnerCRID", "1149"));
                FieldMapping.Add(new FieldData(size += 12, 1, "PeriodicalAdTreatment", "1138"));
                FieldMapping.Add(new FieldData(size += 1, 5, "PeriodicalVolumeNumber", "1139"));
                FieldMapping.Add(new FieldData(size += 5, 6, "PeriodicalIssueNumber", "1140"));
                FieldMapping.Add(new FieldData(size += 6, 8, "PeriodicalIssueDate", "1141"));
                FieldMapping.Add(new FieldData(size += 8, 3, "PeriodicalFrequency", "1142"));
                FieldMapping.Add(new FieldData(size += 3, 4, "WeightEquivUserLicCode", "1144"));
                FieldMapping.Add(new FieldData(size += 4, 8, "WeightEquivMailDatJobID", "1145"));
                FieldMapping.Add(new FieldData(size += 8, 8, "WeightEquivComponentID", "1146"));
                FieldMapping.Add(new FieldData(size += 8, 1, "EquivComponentType", "1151"));
                FieldMapping.Add(new FieldData(size += 1, 6, "AdPercentBasis", "1152"));
                FieldMapping.Add(new FieldData(size += 6, 30, "ComponentTitle", "1147"));
                // StandardParcelType stays at 185, as in 14-2.
                FieldMapping.Add(new FieldData(size += 30, 1, "StandardParcelType", "1156"));
                // ApprovedPieceDesignType reuses element code 1157, which earlier layouts gave to
                // StandardFlatType.
                FieldMapping.Add(new FieldData(size += 1, 1, "ApprovedPieceDesignType", "1157"));
                // ApprovedPieceDesign sits at 187 and is 7 wide, which pushes UserOptionField to
                // 194 and RecordStatus to 214.
                FieldMapping.Add(new FieldData(size += 1, 7, "ApprovedPieceDesign", "1158"));
                FieldMapping.Add(new FieldData(size += 7, 20, "UserOptionField", "1150"));
                FieldMapping.Add(new FieldData(size += 20, 1, "RecordStatus", "2000"));
                // Reserved starts at 215 (214 + 1) and keeps the 48-character width of 14-2.
                FieldMapping.Add(new FieldData(size += 1, 48, "Reserved", "1130"));
                FieldMapping.Add(new FieldData(size += 48, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Same trailing CPTID and ComponentID columns as the other layouts.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + string.Format(",[{0}].[CPTID],[{0}].[ComponentID]", TableNameFinal);
            }
        }
        #endregion



    }
}
