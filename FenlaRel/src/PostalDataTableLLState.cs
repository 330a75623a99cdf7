/*
 * Compares two versions of the LLState table, a list of state IDs and names, and records added,
 * deleted and renamed states. The constructor sets the names, the key and the column map, then
 * calls StoreSqlStatementDuplicateDataToNewVersion. GetChangeLogData matches rows across versions
 * by StateID and appends one PostalDataChangeInfo to PostalDataChangesInfoList for each row worth
 * reporting.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using daltebex.Helpers.Misc;
using daltebex.wbPlugInX;

namespace FenlaRel
{
    public class PostalDataTableLLState : PostalDataTableBase
    {
        public PostalDataTableLLState(string postalDataVersion,
            string dataVersionCurrent)
            : base(postalDataVersion, dataVersionCurrent, "LL")
        {
            DataFileBaseName = "LLST";
            DBTableName = "LLState";
            _primaryKeyFieldName = "LLStateID";

            // Indexes run from 0 to 4 in order. StateID is the join key for change detection.
            FieldNamesFieldDataMap = new System.Collections.Generic.Dictionary<string, PostalDataField>
                                         {
                                             {"PRIMARYKEY", new PostalDataField(0, "LLStateID", SqlDbType.Int, 0)},
                                             {"STATECODE", new PostalDataField(1, "StateID", SqlDbType.VarChar, 2)},
                                             {"STATENAME", new PostalDataField(2, "NameState", SqlDbType.VarChar, 30)},
                                             {"VERSION", new PostalDataField(3, "LLVersion", SqlDbType.VarChar, 6)},
                                             {"Unused", new PostalDataField(4, "Concurrency", SqlDbType.DateTime, 0)}
                                         };

            StoreSqlStatementDuplicateDataToNewVersion();
        }

        #region overrides

        protected override void GetChangeLogData(SqlCommand dbCmdReader, string dataVersionLeft, string dataVersionRight,
                                                 bool leftSideIsNewVersion)
        {
            var changeLog = new StringBuilder(1024);

            // With leftSideIsNewVersion false, only old StateIDs that are missing from the new
            // version are returned. A StateID with several distinct names in the right version
            // gives one result row per name.
            dbCmdReader.CommandText = "Select distinct LS.NameState as stateNameLS,RS.NameState as stateNameRS," +
                                      "LS.StateID as stateIdLS,RS.StateID as stateIdRS" + Environment.NewLine +
                                      " from " + DBTableName + " LS left join" + Environment.NewLine +
                                      " ( Select distinct StateID,NameState from " + DBTableName + " where LLVersion=@versionRight" +
                                      " ) RS" + Environment.NewLine + " on ( LS.StateID=RS.StateID )" +
                                      Environment.NewLine + " where LS.LLVersion=@versionLeft" +
                                      (leftSideIsNewVersion ? "" : " and RS.StateID is null") + Environment.NewLine +
                                      " order by LS.StateID";
            dbCmdReader.Parameters.Clear();
            dbCmdReader.Parameters.AddWithValue("@versionLeft", (object)dataVersionLeft ?? string.Empty);
            // Null versions are sent as empty strings.
            dbCmdReader.Parameters.AddWithValue("@versionRight", (object)dataVersionRight ?? string.Empty);

            using (IDataReader dbCmdReaderReader = dbCmdReader.ExecuteReader())
            {
                while (dbCmdReaderReader.Read())
                {
                    bool bFacilityWasChanged = false;
                    bool bFacilityWasAdded = false;
                    bool bFacilityWasDeleted = false;
                    // The builder is reused for every row, so it is cleared first.
                    changeLog.Remove(0, changeLog.Length);

                    var stateNameLeft = dbCmdReaderReader["stateNameLS"].ToString().Trim();
                    var stateNameRight = dbCmdReaderReader["stateNameRS"].ToString().Trim();
                    var stateIDLeft = dbCmdReaderReader["stateIdLS"].ToString().Trim();
                    // An unmatched right side is DBNull and reads as an empty string here.
                    var stateIDRight = dbCmdReaderReader["stateIdRS"].ToString().Trim();

                    // An empty right ID means no match. It is a deletion when the left side is old
                    // and an addition when the left side is new.
                    if (string.IsNullOrEmpty(stateIDRight) && !leftSideIsNewVersion)
                    {
                        changeLog.Append(RecordWasDeletedMsg);
                        bFacilityWasDeleted = true;
                    }
                    else if (string.IsNullOrEmpty(stateIDRight) && leftSideIsNewVersion)
                    {
                        changeLog.Append(RecordWasAddedMsg);
                        bFacilityWasAdded = true;
                    }
                    else if (leftSideIsNewVersion && !stateNameLeft.EqualsIgnoreCase(stateNameRight))
                    {
                        // Only the name can change, since StateID is the join key. Example: old
                        // name 'OLD NAME' and new name 'NEW NAME' log "State name changed from
                        // 'OLD NAME' to 'NEW NAME'. "
                        changeLog.AppendFormat("State name changed from '{0}' to '{1}'. ", stateNameRight, stateNameLeft);
                        bFacilityWasChanged = true;
                    }

                    // Matched rows with the same name add nothing.
                    if (!bFacilityWasChanged && !bFacilityWasAdded && !bFacilityWasDeleted) continue;

                    // The state ID goes into FacilitySiteZip and the name into FacilityName; for a
                    // rename, both come from the old (right) row.
                    var storeChangeInfo = new PostalDataChangeInfo
                    {
                        DataFileName = DBTableName,
                        FacilityName = (bFacilityWasChanged ? stateNameRight : stateNameLeft),
                        FacilitySiteZip = (bFacilityWasChanged ? stateIDRight : stateIDLeft),
                        Changes = changeLog.ToString()
                    };
                    // Accumulates in the inherited list; nothing in this method clears it.
                    PostalDataChangesInfoList.Add(storeChangeInfo);
                }
                dbCmdReaderReader.Close();
            }
        }

        #endregion //overrides
    }
}
