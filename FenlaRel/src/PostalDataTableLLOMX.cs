/*
 * Compares two versions of the LLOMX table and logs, for each record, additions, deletions and
 * changes to city, state, ZIP code or record type. Rows are matched across versions on
 * OriginEntryZip plus RecType. The constructor sets the table name, the key and an eleven-column
 * map, then calls StoreSqlStatementDuplicateDataToNewVersion. GetChangeLogData appends one
 * PostalDataChangeInfo to PostalDataChangesInfoList for each row worth reporting; a call with
 * leftSideIsNewVersion true finds additions and changes, and a call with false finds deletions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using daltebex.Helpers.Misc;
using daltebex.wbPlugInX;

namespace FenlaRel
{
    public class PostalDataTableLLOMX : PostalDataTableBase
    {
        public PostalDataTableLLOMX(string postalDataVersion,
            string dataVersionCurrent)
            : base(postalDataVersion, dataVersionCurrent, "LL")
        {
            DataFileBaseName = "LLOMX";
            DBTableName = "LLOMX";
            _primaryKeyFieldName = "LLOMXID";

            // The first argument counts from 0 to 10 in order. DestZipBitMap is in the map, but
            // the change query never selects it.
            FieldNamesFieldDataMap = new System.Collections.Generic.Dictionary<string, PostalDataField>
                                         {
                                             {"PRIMARYKEY", new PostalDataField(0, "LLOMXID", SqlDbType.Int, 0)},
                                             {"RECORDTYPE", new PostalDataField(1, "RecType", SqlDbType.VarChar, 10)},
                                             {
                                                 "ORIGINENTRYZIP",
                                                 new PostalDataField(2, "OriginEntryZip", SqlDbType.VarChar, 5)
                                             },
                                             {
                                                 "DESTZIPBITMAP",
                                                 new PostalDataField(3, "DestZipBitMap", SqlDbType.VarChar, 128)
                                             },
                                             {"CITY", new PostalDataField(4, "NameCity", SqlDbType.VarChar, 30)},
                                             {"STATEID", new PostalDataField(5, "StateID", SqlDbType.VarChar, 2)},
                                             {"ZIPCODE", new PostalDataField(6, "ZipCode", SqlDbType.VarChar, 5)},
                                             {"SOURCE", new PostalDataField(7, "Source", SqlDbType.Int, 0)},
                                             {"DATESOURCE", new PostalDataField(8, "DateSource", SqlDbType.DateTime, 0)},
                                             {"VERSION", new PostalDataField(9, "LLVersion", SqlDbType.VarChar, 6)},
                                             {"Unused", new PostalDataField(10, "Concurrency", SqlDbType.DateTime, 0)}
                                         };

            // Called last, so the table name, key name and field map are already assigned.
            StoreSqlStatementDuplicateDataToNewVersion();
        }

        #region overrides

        /// <summary>
        /// With leftSideIsNewVersion true, every new row is paired with old rows that have the same
        /// origin ZIP and record type. With false, only old rows without such a partner are kept.
        /// Several distinct old rows for one key produce several result rows, and each is compared
        /// on its own.
        /// </summary>
        protected override void GetChangeLogData(SqlCommand dbCmdReader, string dataVersionLeft, string dataVersionRight,
                                                 bool leftSideIsNewVersion)
        {
            var changeLog = new StringBuilder(1024);

            // RecType is selected under the labelingList alias and OriginEntryZip under the zipKey
            // alias, and the row handling below reads those aliases. labelZip joins ZipCode and
            // RecType with a comma, so '12345' and 'A' give '12345,A'. If either part is NULL, SQL
            // Server's default setting makes the whole value NULL, which is read below as empty.
            dbCmdReader.CommandText = "Select distinct LS.RecType as labelingListLS,RS.RecType as labelingListRS," +
                                      "LS.NameCity as cityLS,RS.NameCity as cityRS,LS.StateID as stateLS,RS.StateID as stateRS," +
                                      "LS.OriginEntryZip as zipKeyLS,RS.OriginEntryZip as zipKeyRS,LS.ZipCode as zipCodeLS," +
                                      "RS.ZipCode as zipCodeRS,(LS.ZipCode+','+LS.RecType) as labelZipLS,(RS.ZipCode+','+RS.RecType) as labelZipRS" +
                                      Environment.NewLine +
                                      " from " + DBTableName + " LS left join" + Environment.NewLine +
                                      " ( Select distinct OriginEntryZip,NameCity,StateID,ZipCode,RecType from " +
                                      DBTableName + " where LLVersion=@versionRight ) RS" + Environment.NewLine +
                                      " on ( LS.OriginEntryZip=RS.OriginEntryZip and LS.RecType=RS.RecType )" +
                                      Environment.NewLine + " where LS.LLVersion=@versionLeft" +
                                      (leftSideIsNewVersion ? "" : " and RS.OriginEntryZip is null") + Environment.NewLine +
                                      " order by LS.OriginEntryZip,LS.RecType";
            // The caller's command may already hold these parameter names from an earlier call, so
            // they are removed first.
            dbCmdReader.Parameters.Clear();
            // A null version is sent as an empty string.
            dbCmdReader.Parameters.AddWithValue("@versionLeft", (object)dataVersionLeft ?? string.Empty);
            dbCmdReader.Parameters.AddWithValue("@versionRight", (object)dataVersionRight ?? string.Empty);

            using (IDataReader dbCmdReaderReader = dbCmdReader.ExecuteReader())
            {
                while (dbCmdReaderReader.Read())
                {
                    bool bFacilityWasChanged = false;
                    bool bFacilityWasAdded = false;
                    bool bFacilityWasDeleted = false;
                    // Emptied for each row, since one builder serves the whole loop.
                    changeLog.Remove(0, changeLog.Length);

                    // Right-side columns of an unmatched row are DBNull and read as empty strings.
                    var cityLS = dbCmdReaderReader["cityLS"].ToString().Trim();
                    var cityRS = dbCmdReaderReader["cityRS"].ToString().Trim();
                    var labelingListLS = dbCmdReaderReader["labelingListLS"].ToString().Trim();
                    var labelingListRS = dbCmdReaderReader["labelingListRS"].ToString().Trim();
                    var labelZipLeft = dbCmdReaderReader["labelZipLS"].ToString().Trim();
                    var labelZipRight = dbCmdReaderReader["labelZipRS"].ToString().Trim();
                    var stateIDLeft = dbCmdReaderReader["stateLS"].ToString().Trim();
                    var stateIDRight = dbCmdReaderReader["stateRS"].ToString().Trim();
                    var zipCodeLeft = dbCmdReaderReader["zipCodeLS"].ToString().Trim();
                    var zipCodeRight = dbCmdReaderReader["zipCodeRS"].ToString().Trim();
                    var zipKeyLeft = dbCmdReaderReader["zipKeyLS"].ToString().Trim();
                    var zipKeyRight = dbCmdReaderReader["zipKeyRS"].ToString().Trim();

                    // With the old version on the left, the query returns only unmatched rows, so
                    // each of them becomes a deletion.
                    if (string.IsNullOrEmpty(zipKeyRight) && !leftSideIsNewVersion)
                    {
                        changeLog.Append(RecordWasDeletedMsg);
                        bFacilityWasDeleted = true;
                    }
                    else if (string.IsNullOrEmpty(zipKeyRight) && leftSideIsNewVersion)
                    {
                        // A new-version row that is missing from the old version is an addition.
                        changeLog.Append(RecordWasAddedMsg);
                        bFacilityWasAdded = true;
                    }
                    else if (leftSideIsNewVersion)
                    {
                        // Each field that differs adds one sentence with the old value first, so
                        // several changes combine into one entry. A new city and a new state give
                        // "City changed from 'A' to 'B'. State changed from 'X' to 'Y'. "
                        if (!cityLS.EqualsIgnoreCase(cityRS))
                        {
                            changeLog.AppendFormat("City changed from '{0}' to '{1}'. ", cityRS, cityLS);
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

                        if (!labelingListLS.EqualsIgnoreCase(labelingListRS))
                        {
                            changeLog.AppendFormat("Labeling list changed from '{0}' to '{1}'. ", labelingListRS,
                                                   labelingListLS);
                            bFacilityWasChanged = true;
                        }
                    }

                    // Matched rows whose compared fields agree are skipped.
                    if (!bFacilityWasChanged && !bFacilityWasAdded && !bFacilityWasDeleted) continue;

                    // Changed entries carry the old (right) values for key, city, state, ZIP and
                    // label ZIP. Added and deleted entries carry the left values.
                    var storeChangeInfo = new PostalDataChangeInfo
                                              {
                                                  DataFileName = DBTableName,
                                                  FacilitySiteKey = (bFacilityWasChanged ? zipKeyRight : zipKeyLeft),
                            FacilityName = (bFacilityWasChanged ? cityRS : cityLS),
                            FacilityState = (bFacilityWasChanged ? stateIDRight : stateIDLeft),
                            FacilitySiteZip = (bFacilityWasChanged ? zipCodeRight : zipCodeLeft),
                            FacilityLabelZip = (bFacilityWasChanged ? labelZipRight : labelZipLeft),
                                                  Changes = changeLog.ToString()
                                              };
                    // Accumulates in the inherited list; this method never clears it.
                    PostalDataChangesInfoList.Add(storeChangeInfo);
                }
                dbCmdReaderReader.Close();
            }
        }

        #endregion //overrides
    }
}
