/*
 * Compares two versions of the LLCSZ table, which are stored side by side and told apart by
 * LLVersion, and records how individual rows differ. The constructor sets the data file name,
 * table name, primary key and column map, then calls StoreSqlStatementDuplicateDataToNewVersion.
 * GetChangeLogData runs one self-join query per call and appends a PostalDataChangeInfo to the
 * inherited PostalDataChangesInfoList for each added, deleted or changed record; rows with no
 * difference add nothing. Additions and changes are found only when leftSideIsNewVersion is true
 * and deletions only when it is false, so both calls are needed to cover every kind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using daltebex.Helpers.Misc;
using daltebex.wbPlugInX;

namespace FenlaRel
{
    public class PostalDataTableLLCSZ : PostalDataTableBase
    {
        public PostalDataTableLLCSZ(string postalDataVersion,
            string dataVersionCurrent)
            : base(postalDataVersion, dataVersionCurrent, "LL")
        {
            DataFileBaseName = "LLCSZ";
            DBTableName = "LLCSZ";
            _primaryKeyFieldName = "LLCSZID";

            // Maps each file field name to its column. The first argument counts up from 0 to 11
            // with no gaps, so a new entry takes the next number. ZipKey, RecType and ZipTag
            // together form the key that the change query joins on.
            FieldNamesFieldDataMap = new System.Collections.Generic.Dictionary<string, PostalDataField>
                                         {
                                             {"PRIMARYKEY", new PostalDataField(0, "LLCSZID", SqlDbType.Int, 0)},
                                             {"RECORDTYPE", new PostalDataField(1, "RecType", SqlDbType.VarChar, 10)},
                                             {"ZIPKEY", new PostalDataField(2, "ZipKey", SqlDbType.VarChar, 5)},
                                             {"CITY", new PostalDataField(3, "NameCity", SqlDbType.VarChar, 50)},
                                             {"STATEID", new PostalDataField(4, "StateID", SqlDbType.VarChar, 2)},
                                             {"ZIPCODE", new PostalDataField(5, "ZipCode", SqlDbType.VarChar, 5)},
                                             {"ZIPTAG", new PostalDataField(6, "ZipTag", SqlDbType.VarChar, 20)},
                                             {"CONDITION", new PostalDataField(7, "Condition", SqlDbType.VarChar, 2)},
                                             {"SOURCE", new PostalDataField(8, "Source", SqlDbType.Int, 0)},
                                             {"DATESOURCE", new PostalDataField(9, "DateSource", SqlDbType.DateTime, 0)},
                                             {"VERSION", new PostalDataField(10, "LLVersion", SqlDbType.VarChar, 6)},
                                             {"Unused", new PostalDataField(11, "Concurrency", SqlDbType.DateTime, 0)}
                                         };

            // Runs only after the table name, key name and field map are assigned, so anything it
            // reads from them is already set for LLCSZ.
            StoreSqlStatementDuplicateDataToNewVersion();
        }

        #region overrides

        /// <summary>
        /// With leftSideIsNewVersion true, the left side is the new version and the right side the
        /// old one; each new row is paired with old rows that share ZipKey, RecType and ZipTag.
        /// With false, the left side is the old version and the query keeps only old rows that have
        /// no match in the new version.
        /// </summary>
        protected override void GetChangeLogData(SqlCommand dbCmdReader, string dataVersionLeft, string dataVersionRight,
                                                 bool leftSideIsNewVersion)
        {
            var changeLog = new StringBuilder(1024);

            // The right side is a DISTINCT subquery over one version. It is left-joined, so
            // unmatched left rows still come back, with NULLs on the right. A left row that
            // matches several distinct right rows yields one result row per match, and each is
            // judged on its own.
            dbCmdReader.CommandText = "Select distinct LS.RecType,LS.NameCity as cityLS,RS.NameCity as cityRS," +
                                      "LS.StateID as stateLS,RS.StateID as stateRS,LS.ZipKey as zipKeyLS,RS.ZipKey as zipKeyRS," +
                                      "LS.ZipCode as zipCodeLS,RS.ZipCode as zipCodeRS," +
                                      "(LS.ZipCode+','+LS.RecType+','+LS.ZipTag) as labelZipLS,(RS.ZipCode+','+RS.RecType+','+RS.ZipTag) as labelZipRS," +
                                      "LS.ZipTag as zipTagLS,RS.ZipTag as zipTagRS,LS.Condition as conditionLS,RS.Condition as conditionRS" +
                                      Environment.NewLine + " from " + DBTableName + " LS left join" + Environment.NewLine +
                                      " ( Select distinct NameCity,StateID,ZipKey,ZipCode,RecType,ZipTag,Condition from " +
                                      DBTableName + " where LLVersion=@versionRight ) RS" + Environment.NewLine +
                                      " on ( LS.ZipKey=RS.ZipKey and LS.RecType=RS.RecType and LS.ZipTag=RS.ZipTag )" +
                                      Environment.NewLine + " where LS.LLVersion=@versionLeft" +
                                      (leftSideIsNewVersion ? "" : " and RS.ZipKey is null") + Environment.NewLine +
                                      " order by LS.ZipKey,LS.RecType";
            dbCmdReader.Parameters.Clear();
            // A null version becomes an empty string, so each parameter always carries a value.
            dbCmdReader.Parameters.AddWithValue("@versionLeft", (object)dataVersionLeft ?? string.Empty);
            dbCmdReader.Parameters.AddWithValue("@versionRight", (object)dataVersionRight ?? string.Empty);

            using (IDataReader dbCmdReaderReader = dbCmdReader.ExecuteReader())
            {
                while (dbCmdReaderReader.Read())
                {
                    bool bFacilityWasChanged = false;
                    bool bFacilityWasAdded = false;
                    bool bFacilityWasDeleted = false;
                    // One builder serves every row, so it is emptied before each one.
                    changeLog.Remove(0, changeLog.Length);

                    // An unmatched right side is DBNull, and ToString turns it into an empty
                    // string; the key tests below rely on this.
                    var cityLeft = dbCmdReaderReader["cityLS"].ToString().Trim();
                    var cityRight = dbCmdReaderReader["cityRS"].ToString().Trim();
                    var conditionLeft = dbCmdReaderReader["conditionLS"].ToString().Trim();
                    var conditionRight = dbCmdReaderReader["conditionRS"].ToString().Trim();
                    var labelZipLeft = dbCmdReaderReader["labelZipLS"].ToString().Trim();
                    var labelZipRight = dbCmdReaderReader["labelZipRS"].ToString().Trim();
                    var stateIDLeft = dbCmdReaderReader["stateLS"].ToString().Trim();
                    var stateIDRight = dbCmdReaderReader["stateRS"].ToString().Trim();
                    var zipCodeLeft = dbCmdReaderReader["zipCodeLS"].ToString().Trim();
                    var zipCodeRight = dbCmdReaderReader["zipCodeRS"].ToString().Trim();
                    var zipKeyLeft = dbCmdReaderReader["zipKeyLS"].ToString().Trim();
                    var zipKeyRight = dbCmdReaderReader["zipKeyRS"].ToString().Trim();
                    var zipTagLeft = dbCmdReaderReader["zipTagLS"].ToString().Trim();
                    var zipTagRight = dbCmdReaderReader["zipTagRS"].ToString().Trim();

                    // When the left side is old, the query has already kept only unmatched rows,
                    // so every row ends up here as a deletion.
                    if (string.IsNullOrEmpty(zipKeyRight) && !leftSideIsNewVersion)
                    {
                        changeLog.Append(RecordWasDeletedMsg);
                        bFacilityWasDeleted = true;
                    }
                    else if (string.IsNullOrEmpty(zipKeyRight) && leftSideIsNewVersion)
                    {
                        // A new-version row with no old match counts as an addition.
                        changeLog.Append(RecordWasAddedMsg);
                        bFacilityWasAdded = true;
                    }
                    else if (leftSideIsNewVersion)
                    {
                        // For a matched row, each differing field appends one sentence with the
                        // old value first. Example: old city 'OLDTOWN' and new city 'NEWTOWN' give
                        // "City changed from 'OLDTOWN' to 'NEWTOWN'. " and mark the row as
                        // changed.
                        if (!cityLeft.EqualsIgnoreCase(cityRight))
                        {
                            changeLog.AppendFormat("City changed from '{0}' to '{1}'. ", cityRight, cityLeft);
                            bFacilityWasChanged = true;
                        }

                        if (!stateIDLeft.EqualsIgnoreCase(stateIDRight))
                        {
                            changeLog.AppendFormat("State changed from '{0}' to '{1}'. ", stateIDRight, stateIDLeft);
                            bFacilityWasChanged = true;
                        }

                        if (!zipCodeLeft.EqualsIgnoreCase(zipCodeRight))
                        {
                            changeLog.AppendFormat("ZIP code changed from '{0}' to '{1}'. ", zipCodeRight, zipCodeLeft);
                            bFacilityWasChanged = true;
                        }

                        if (!zipTagLeft.EqualsIgnoreCase(zipTagRight))
                        {
                            changeLog.AppendFormat("ZIP tag changed from '{0}' to '{1}'. ", zipTagRight, zipTagLeft);
                            bFacilityWasChanged = true;
                        }

                        if (!conditionLeft.EqualsIgnoreCase(conditionRight))
                        {
                            changeLog.AppendFormat("Condition changed from '{0}' to '{1}'. ", conditionRight, conditionLeft);
                            bFacilityWasChanged = true;
                        }
                    }

                    // Matched rows whose compared fields all agree produce no entry.
                    if (!bFacilityWasChanged && !bFacilityWasAdded && !bFacilityWasDeleted) continue;

                    // For a change, the identifying fields come from the old (right) row. For an
                    // addition or deletion they come from the left row, the only side present.
                    var storeChangeInfo = new PostalDataChangeInfo
                                              {
                                                  DataFileName = DBTableName,
                                                  FacilitySiteKey = (bFacilityWasChanged ? zipKeyRight : zipKeyLeft),
                            FacilityName = (bFacilityWasChanged ? cityRight : cityLeft),
                            FacilityState = (bFacilityWasChanged ? stateIDRight : stateIDLeft),
                            FacilitySiteZip = (bFacilityWasChanged ? zipCodeRight : zipCodeLeft),
                            FacilityLabelZip = (bFacilityWasChanged ? labelZipRight : labelZipLeft),
                                                  Changes = changeLog.ToString()
                                              };
                    // Entries accumulate in the inherited list; nothing in this method clears it.
                    PostalDataChangesInfoList.Add(storeChangeInfo);
                }
                dbCmdReaderReader.Close();
            }
        }

        #endregion //overrides
    }
}
